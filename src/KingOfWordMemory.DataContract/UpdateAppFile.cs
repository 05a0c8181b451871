using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    /// <summary>
    /// 更新文件
    /// </summary>
    /// <remarks>
    /// 更新方式：包括外部类型文件的更新，同时也可以包括应用程序文件的更新
    /// </remarks>
    [DataContract]
    public class UpdateAppFile : UpdateFileBase
    {
        /// <summary>
        /// 应用程序更新文件编号
        /// </summary>
        /// <remarks>
        /// 当传递一个网络的时候，需要用这个值来跟踪
        /// </remarks>
        [DataMemberAttribute]
        public int UpdateAppFileId { get; set; }

        /// <summary>
        /// 更新文件批次标识
        /// </summary>
        /// <remarks>
        /// 当传递一个网络的时候，需要用这个值来跟踪
        /// </remarks>
        [DataMemberAttribute]
        public int UpdateAppBatchId { get; set; }
    }
}
