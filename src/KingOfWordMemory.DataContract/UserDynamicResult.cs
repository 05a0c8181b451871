/*
 * Wraps a list of UserDynamic entries in a ResultBase-derived result so activity data can pass
 * through the data contract serializer.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    /// <summary>
    /// 用户动态返回结果
    /// </summary>
    [DataContract]
    public class UserDynamicResult : ResultBase
    {
        /// <summary>
        /// Stays null until a list is assigned.
        /// </summary>
        private List<UserDynamic> _userDynamics;
        /// <summary>
        /// 获取或设置 用户动态列表
        /// </summary>
        [DataMember]
        public List<UserDynamic> UserDynamics
        {
            get { return _userDynamics; }
            set { _userDynamics = value; }
        }
    }
}
