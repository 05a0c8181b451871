/*
 * Data contract of three ranking counters; all are long, so they can hold values beyond int range
 * and default to zero when a sender omits them.
 */
namespace KingOfWordMemory.DataContract
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class RankInfo
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long UserCount
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long RunMemoryTimes
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long UserRank
        {
            get;
            set;
        }
    }
}
