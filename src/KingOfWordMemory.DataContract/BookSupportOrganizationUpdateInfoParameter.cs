/*
 * Carries a user id and a list of book support organization version entries, both marked for
 * data-contract serialization; each property only reads and writes its backing field.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class BookSupportOrganizationUpdateInfoParameter
    {
        private int userId = default(int);
        /// <summary>
        /// Starts as null rather than an empty list, so callers must assign it before adding
        /// entries.
        /// </summary>
        private List<BookSupportOrganizationVersionInfo> bookSupportOrganizationVersionInfos = default(List<BookSupportOrganizationVersionInfo>);

        [DataMember]
        public int UserId
        {
            get { return this.userId; }
            set { this.userId = value; }
        }

        [DataMember]
        public List<BookSupportOrganizationVersionInfo> BookSupportOrganizationVersionInfos
        {
            get { return this.bookSupportOrganizationVersionInfos; }
            set { this.bookSupportOrganizationVersionInfos = value; }
        }
    }
}
