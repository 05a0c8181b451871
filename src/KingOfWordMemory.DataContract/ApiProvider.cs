using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace KingOfWordMemory.DataContract
{
    /// <summary>
    /// Api提供者
    /// </summary>
    [DataContract]
    public class ApiProvider
    {
        /// <summary>
        /// 名字
        /// </summary>
        [DataMember]
        public String Name { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        [DataMember]
        public String Address { get; set; }
    }

    /// <summary>
    /// 提供者结果
    /// </summary>
    [DataContract]
    public class ApiProviderResult
    {
        /// <summary>
        /// 主服务器
        /// </summary>
        [DataMember]
        public ApiProvider Server { get; set; }

        /// <summary>
        /// 副服务器
        /// </summary>
        [DataMember]
        public ApiProvider Server1 { get; set; }

        /// <summary>
        /// Serialized like the main and secondary servers; any of the three may be null when the
        /// server omits it, so callers must check before use.
        /// </summary>
        [DataMember]
        public ApiProvider Server2 { get; set; }

        /// <summary>
        /// 网页管理根目录
        /// </summary>
        [DataMember]
        public String WebManagementPageRoot { get; set; }

        /// <summary>
        /// 客户端 Html 网页路径
        /// </summary>
        [DataMember]
        public String ClientPageRoot { get; set; }

        /// <summary>
        /// Plain string contact for customer service, serialized under this property name, so
        /// renaming it breaks existing JSON.
        /// </summary>
        [DataMember]
        public String CustomerServiceQq { get; set; }


    }
}
