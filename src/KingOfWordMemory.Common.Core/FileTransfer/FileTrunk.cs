namespace KingOfWordMemory.Common.FileTransfer
{
    using System.Runtime.Serialization;

    /// <summary>
    /// 文件块：one trunk of a file (Offset, TrunkLength, Data) and the whole file's length and MD5.
    /// An info answer carries no Data.
    /// </summary>
    [DataContract]
    public class FileTrunk
    {
        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string Md5 { get; set; }

        [DataMember]
        public int FileLength { get; set; }

        [DataMember]
        public int Offset { get; set; }

        [DataMember]
        public int TrunkLength { get; set; }

        [DataMember]
        public byte[] Data { get; set; }
    }
}
