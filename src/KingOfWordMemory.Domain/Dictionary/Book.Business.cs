using System;
using System.Collections.Generic;

namespace KingOfWordMemory.Domain.Dictionary
{
    /// <summary>
    /// 词书在词典业务中用到的列（IsDelete、BookLevel 等，随表保存）以及经关联表得到的成员
    /// （CategoryIdentity、BookSupportOrganization，不入表，由 DictionaryEfContainer.BookSet 填上）
    /// </summary>
    public partial class Book
    {
        /// <summary>
        /// BookType 的取值：基础版词书
        /// </summary>
        public const long BaseVersionBookType = 1;

        /// <summary>是否已删除，0 表示未删除</summary>
        public Int64 IsDelete { get; set; }
        /// <summary>版别（如 人教版）</summary>
        public String BookEdition { get; set; }
        /// <summary>版本（如 上册）</summary>
        public String BookVersion { get; set; }
        /// <summary>已学(背)习的单词数</summary>
        public Int64 CurrentRecord { get; set; }
        public String BookImgPath { get; set; }
        /// <summary>词书的介绍</summary>
        public String BookInfo { get; set; }
        public String BookSampleWord { get; set; }
        /// <summary>版本类型，见 BaseVersionBookType</summary>
        public Int64 BookType { get; set; }
        public String BookLineChart { get; set; }
        /// <summary>
        /// Decimal keeps prices in exact base-10 values, with no binary rounding.
        /// </summary>
        public Decimal PricePerWord { get; set; }
        /// <summary>使用本书所需的用户级别</summary>
        public Int64 BookLevel { get; set; }
        /// <summary>
        /// Null when no state date is stored.
        /// </summary>
        public DateTime? StateDate { get; set; }

        /// <summary>所属目录（BookCategoryXref 中的第一个）</summary>
        public String CategoryIdentity { get; set; }
        /// <summary>可以使用本书的机构</summary>
        public List<BookSupportOrganization> BookSupportOrganization { get; set; }
    }
}
