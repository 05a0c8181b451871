using System.Collections.Generic;
using System.Runtime.Serialization;


namespace KingOfWordMemory.DataContract
{
    /// <summary>
    /// 应用程序更新
    /// </summary>
    [DataContract]
    public class UpdateAppInfo
    {
        /// <summary>
        /// 程序更新文件
        /// </summary>
        [DataMember]
        public List<UpdateAppFile> UpdateAppFileList { get; set; }

        /// <summary>
        /// 该批次的更新程序是否需要强制更新
        /// </summary>
        [DataMember]
        public bool IsUpdateAppFileNeedForcedUpdate { get; set; }
    }
}
