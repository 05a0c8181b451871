/*
 * Data contract describing an update. It holds an assembly version string, a list of UpdateFile
 * entries and a VersionControl of per-table version numbers. Two force flags stay independent: one
 * for client files and one for word books. It only stores these values, and no member checks them
 * or relates them to each other.
 */
using System.Collections.Generic;

namespace KingOfWordMemory.DataContract
{
    /// <summary>
    /// 更新信息
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class UpdateInfo
    {
        /// <summary>
        /// This is a plain string that is never parsed here, so its format is whatever the sender
        /// writes.
        /// </summary>
        private string assemblyVersion;
        /// <summary>
        /// It is not initialised, so it is null unless set or carried in the received message,
        /// which differs from an empty list.
        /// </summary>
        private List<UpdateFile> updateFileList;
        private bool isUpdateFileNeedForcedUpdate;
        private VersionControl versionControl;
        private bool isUpdateBookNeedForcedUpdate;

        /// <summary>
        /// 得到或设置程序集版本号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string AssemblyVersion
        {
            get { return assemblyVersion; }
            set { assemblyVersion = value; }
        }
        /// <summary>
        /// 得到或设置更新文件列表
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<UpdateFile> UpdateFileList
        {
            get { return updateFileList; }
            set { updateFileList = value; }
        }
        /// <summary>
        /// 得到或设置是否强制更新客户端文件
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool IsUpdateFileNeedForcedUpdate
        {
            get { return isUpdateFileNeedForcedUpdate; }
            set { isUpdateFileNeedForcedUpdate = value; }
        }
        /// <summary>
        /// 得到或设置版本控制
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public VersionControl VersionControl
        {
            get { return versionControl; }
            set { versionControl = value; }
        }
        /// <summary>
        /// 得到或设置是否强制更新词书
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool IsUpdateBookNeedForcedUpdate
        {
            get { return isUpdateBookNeedForcedUpdate; }
            set { isUpdateBookNeedForcedUpdate = value; }
        }
    }
}
