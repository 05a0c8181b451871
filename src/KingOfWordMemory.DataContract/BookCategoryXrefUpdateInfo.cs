/*
 * Carries one book-to-category link as a serializable data contract: a link number, the book and
 * category identity strings, and a version number.
 */
using System;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    /// <summary>
    /// Each property carries DataMember, so the serializer reads and writes all four values.
    /// </summary>
    [DataContract]
    public class BookCategoryXrefUpdateInfo
    {
        /// <summary>
        /// 词典分类关系编号
        /// </summary>
        [DataMember]
        public int BookCategoryXrefId { get; set; }

        /// <summary>
        /// 词典唯一标识符
        /// </summary>
        [DataMember]
        public string BookIdentity { get; set; }

        /// <summary>
        /// 词典分类唯一标识符
        /// </summary>
        [DataMember]
        public string CategoryIdentity { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        [DataMember]
        public int Version { get; set; }
    }
}
