/*
 * Describes one user activity entry as a data contract: whose it is, its text, a link, when it was
 * created and its kind. Each private field backs one DataMember property, and only those
 * properties are serialized. A new field therefore needs its own DataMember property to be sent.
 */
using System;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    /// <summary>
    /// 用户动态
    /// </summary>
    [DataContract]
    public class UserDynamic
    {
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

        private string _nickname;
        /// <summary>
        /// 获取或设置 用户昵称
        /// </summary>
        [DataMember]
        public string Nickname
        {
            get { return _nickname; }
            set { _nickname = value; }
        }

        private string _info;
        /// <summary>
        /// 获取或设置 动态信息
        /// </summary>
        [DataMember]
        public string Info
        {
            get { return _info; }
            set { _info = value; }
        }

        private string _url;
        /// <summary>
        /// 获取或设置 动态地址
        /// </summary>
        [DataMember]
        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }

        /// <summary>
        /// If never set, this keeps DateTime.MinValue, and that value is serialized as is.
        /// </summary>
        private DateTime _createDate;
        /// <summary>
        /// 获取或设置 动态建立日期
        /// </summary>
        [DataMember]
        public DateTime CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }

        /// <summary>
        /// If never set, this holds the enum's zero value, whether or not EUserDynamicType names
        /// one.
        /// </summary>
        private EUserDynamicType _userDynamicType;
        /// <summary>
        /// 获取或设置 用户动态类型
        /// </summary>
        [DataMember]
        public EUserDynamicType UserDynamicType
        {
            get { return _userDynamicType; }
            set { _userDynamicType = value; }
        }


    }
}
