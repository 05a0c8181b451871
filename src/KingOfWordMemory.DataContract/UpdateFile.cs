/*
 * Data contract for one file entry in an update: it adds a file number and a batch number to
 * whatever UpdateFileBase supplies, and UpdateInfo carries a list of these.
 */
namespace KingOfWordMemory.DataContract
{
    /// <summary>
    /// 更新文件
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class UpdateFile : UpdateFileBase
    {


        private int updateFileId;


        private int updateBatchId;


        /// <summary>
        /// DataContractSerializer does not run constructors when it deserializes, so nothing put
        /// here runs for received objects.
        /// </summary>
        public UpdateFile()
            : base()
        {
        }

        /// <summary>
        /// 得到或设置更新文件编号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int UpdateFileId
        {
            get { return updateFileId; }
            set { updateFileId = value; }
        }

        /// <summary>
        /// 得到或设置更新批次编号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int UpdateBatchId
        {
            get { return updateBatchId; }
            set { updateBatchId = value; }
        }
    }
}
