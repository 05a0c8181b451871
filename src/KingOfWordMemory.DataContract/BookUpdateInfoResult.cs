/*
 * Adds a serialized list of book update entries to the members inherited from ResultBase.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class BookUpdateInfoResult : ResultBase
    {
        /// <summary>
        /// Null until set, not an empty list.
        /// </summary>
        private List<BookUpdateInfo> bookUpdateInfos = default(List<BookUpdateInfo>);

        [DataMember]
        public List<BookUpdateInfo> BookUpdateInfos
        {
            get { return this.bookUpdateInfos; }
            set { this.bookUpdateInfos = value; }
        }
    }
}
