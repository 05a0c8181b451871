namespace KingOfWordMemory.Common.FileTransfer
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using KingOfWordMemory.DataContract;

    /// <summary>
    /// Base of the update file senders: reads the file TransferFile names (FilePath\FileName, a
    /// relative path taken beside the program) in trunks for the login service's downloads.
    /// </summary>
    public abstract class FileSenderBase
    {
        /// <summary>
        /// 要发送的文件：its FilePath, FileName and the trunk asked for (Offset, TrunkLength).
        /// </summary>
        protected UpdateFileBase TransferFile { get; set; }

        /// <summary>
        /// 文件完整路径
        /// </summary>
        public string FileFullName
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, TransferFile.FilePath ?? string.Empty, TransferFile.FileName ?? string.Empty); }
        }

        /// <summary>
        /// 文件信息：the whole file's FileLength and Md5 (32 uppercase hex digits), no Data.
        /// </summary>
        public FileTrunk GetFileInfo()
        {
            using (var stream = File.OpenRead(FileFullName))
            using (var md5 = MD5.Create())
            {
                var sb = new StringBuilder();
                foreach (var b in md5.ComputeHash(stream))
                {
                    sb.AppendFormat("{0:X2}", b);
                }

                return new FileTrunk { FileName = TransferFile.FileName, FileLength = (int)stream.Length, Md5 = sb.ToString() };
            }
        }

        /// <summary>
        /// 文件块：the bytes from TransferFile.Offset, TrunkLength long or up to the file's end.
        /// </summary>
        public FileTrunk GetTrunk()
        {
            using (var stream = File.OpenRead(FileFullName))
            {
                var data = new byte[Math.Min(TransferFile.TrunkLength, stream.Length - TransferFile.Offset)];
                stream.Seek(TransferFile.Offset, SeekOrigin.Begin);
                stream.Read(data, 0, data.Length);
                return new FileTrunk
                {
                    FileName = TransferFile.FileName,
                    FileLength = (int)stream.Length,
                    Offset = TransferFile.Offset,
                    TrunkLength = data.Length,
                    Data = data
                };
            }
        }
    }
}
