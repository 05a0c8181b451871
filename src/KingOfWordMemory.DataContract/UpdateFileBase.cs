using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    /// <summary>
    /// One chunk of an update file. The chunk starts at Offset and runs TrunkLength bytes within
    /// FileLength. For example, a 10000-byte file sent in 4096-byte chunks ends with a 1808-byte
    /// chunk at offset 8192.
    /// </summary>
    [DataContract]
    public class UpdateFileBase
    {
        /// <summary>
        /// 文件名称
        /// </summary>
        [DataMember]
        public string FileName { get; set; }

        /// <summary>
        /// MD5值
        /// </summary>
        [DataMember]
        public string Md5 { get; set; }

        /// <summary>
        /// 文件路径
        /// </summary>
        [DataMember]
        public string FilePath { get; set; }

        /// <summary>
        /// offset
        /// </summary>
        [DataMember]
        public int Offset { get; set; }

        /// <summary>
        /// 本块长度
        /// </summary>
        [DataMember]
        public int TrunkLength { get; set; }

        /// <summary>
        /// 文件总长度
        /// </summary>
        [DataMember]
        public int FileLength { get; set; }

        /// <summary>
        /// 记录传输的唯一标识符
        /// </summary>
        [DataMember]
        public string TransferIdentity { get; set; }

        /// <summary>
        /// 客户端上该文件完整路径，如果为空，则认为她是新文件；否则会首先检验客户端上文件的合法性
        /// </summary>
        [DataMember]
        public string ClientFileFullName { get; set; }
    }
}
