/*
 * Input pairing a user number with an application identity string, serialized through its two
 * DataMember properties.
 */
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    /// <summary>
    /// 获取或设置 用户产品状态参数
    /// </summary>
    [DataContract]
    public class UserProductStatusParameter
    {
        /// <summary>
        /// Stays 0 if the caller never sets it, because int fields start at zero.
        /// </summary>
        private int _userId;

        /// <summary>
        /// 获取或设置 用户编号
        /// </summary>
        [DataMember]
        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        private string _appIdentity;

        /// <summary>
        /// 获取或设置 应用标识
        /// </summary>
        [DataMember]
        public string AppIdentity
        {
            get { return _appIdentity; }
            set { _appIdentity = value; }
        }

    }
}
