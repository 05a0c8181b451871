/*
 * Adds a serialized list of book support organization update entries to the members inherited from
 * ResultBase.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class BookSupportOrganizationUpdateInfoResult : ResultBase
    {
        /// <summary>
        /// Stays null until assigned, which callers must tell apart from an empty list.
        /// </summary>
        private List<BookSupportOrganizationUpdateInfo> bookSupportOrganizationUpdateInfos = default(List<BookSupportOrganizationUpdateInfo>);

        [DataMember]
        public List<BookSupportOrganizationUpdateInfo> BookSupportOrganizationUpdateInfos
        {
            get { return this.bookSupportOrganizationUpdateInfos; }
            set { this.bookSupportOrganizationUpdateInfos = value; }
        }
    }
}
