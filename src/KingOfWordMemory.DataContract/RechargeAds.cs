/*
 * Data contract carrying two ads, each as raw content bytes plus a link string.
 */
namespace KingOfWordMemory.DataContract
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class RechargeAds
    {
        //广告1内容
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Ad1Content
        {
            get;
            set;
        }
        //广告1链接
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ad1 = null;

        //广告2内容
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Ad2Content
        {
            get;
            set;
        }
        //广告2链接
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ad2 = null;
    }
}
