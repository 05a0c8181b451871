/*
 * Returns a user's product status as a ResultBase-derived data contract holding one enum value.
 */
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    /// <summary>
    /// 用户产品状态返回结果
    /// </summary>
    [DataContract]
    public class UserProductStatusResult : ResultBase
    {
        /// <summary>
        /// If unset, this holds the enum's zero value.
        /// </summary>
        private EUserProductStatus _productStatus;
        /// <summary>
        /// 获取或设置 产品状态
        /// </summary>
        [DataMember]
        public EUserProductStatus ProductStatus
        {
            get { return _productStatus; }
            set { _productStatus = value; }
        }
    }
}
