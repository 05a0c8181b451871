/*
 * Returns a list of book-supported organization version entries as a result that extends
 * ResultBase. Only the DataMember property is serialized, and the private field just backs it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    /// <summary>
    /// 词书支持的单位版本列表返回结果
    /// </summary>
    [DataContract]
    public class BookSupportOrganizationVersionInfosResult : ResultBase
    {
        /// <summary>
        /// Never initialized here, so it stays null until a caller assigns a list.
        /// </summary>
        private List<BookSupportOrganizationVersionInfo> _bookSupportOrganizationVersionInfos;
        /// <summary>
        /// 获取或设置 词书支持的单位版本列表
        /// </summary>
        [DataMember]
        public List<BookSupportOrganizationVersionInfo> BookSupportOrganizationVersionInfos
        {
            get { return _bookSupportOrganizationVersionInfos; }
            set { _bookSupportOrganizationVersionInfos = value; }
        }
    }
}
