using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace KingOfWordMemory.DataContract
{
    /// <summary>
    /// 软件产品
    /// </summary>
    [DataContract]
    public class ServerAppInfo
    {
        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public string AppName { get; set; }

        /// <summary>
        /// 注册表键
        /// </summary>
        [DataMember]
        public string RegistryKey { get; set; }

        /// <summary>
        /// 产品版本
        /// </summary>
        [DataMember]
        public Version AppVersion { get; set; }

        /// <summary>
        /// 产品状态
        /// </summary>
        [DataMember]
        public EProductStatus ProductStatus { get; set; }

        /// <summary>
        /// 下载地址
        /// </summary>
        [DataMember]
        public string DownloadAddress{get;set;}

        /// <summary>
        /// 全名
        /// </summary>
        [DataMember]
        public string FullName { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        [DataMember]
        public byte[] Image { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        [DataMember]
        public byte[] MinImage { get; set; }

        /// <summary>
        /// 说明图片
        /// </summary>
        [DataMember]
        public byte[] DescriptionImage { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// 下载模式
        /// </summary>
        [DataMember]
        public EProductDownloadMode DownloadMode { get; set; }

        /// <summary>
        /// Enum values travel as their numbers under DataContract serialization, so reordering or
        /// renumbering EProductAppType members changes what the client reads.
        /// </summary>
        [DataMember]
        public EProductAppType AppType { get; set; }

    }


    /// <summary>
    /// 软件
    /// </summary>
    [DataContract]
    public class ServerAppInfoResult
    {
        /// <summary>
        /// Null when the server sends no product; callers should check before reading its fields.
        /// </summary>
        [DataMember]
        public ServerAppInfo AppInfo { get; set; }
    }

    /// <summary>
    /// 软件
    /// </summary>
    [DataContract]
    public class ServerAppInfosResult 
    {
        /// <summary>
        /// May be null rather than empty if the server omits the list, so guard before iterating.
        /// </summary>
        [DataMember]
        public List<ServerAppInfo> AppInfos { get; set; }
    }
}
