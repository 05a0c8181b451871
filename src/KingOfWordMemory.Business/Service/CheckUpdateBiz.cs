/*
 * Brings the locally installed update app in line with the server, then reports whether the main
 * app needs an update. Each local update-app file is compared with the server by MD5. Missing or
 * differing files are downloaded again in fixed-size chunks. After that, the server's assembly
 * version is compared with the client's version. Each step opens its own LoginServiceClient and
 * closes it with AutoClose, so the service is contacted several times in one check.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using KingOfWordMemory.Business;
using KingOfWordMemory.Business.LoginServiceReference;
using KingOfWordMemory.Common.FileTransfer;
using KingOfWordMemory.DataContract;
using KingOfWordMemory.Common.Core;
using KingOfWordMemory.Domain.Entity;
using KingOfWordMemory.Common;
using KingOfWordMemory.Common.Log;
using System.Runtime.Remoting;
using KingOfWordMemory.Business.Service;

namespace KingOfWordMemory.Business.Service
{
    public class CheckUpdateBiz : ServiceBizBase
    {
        /// <summary>
        /// 检查更新，如果有就返回更新
        /// </summary>
        public CheckMainAppHasUpdateResult ChekUpdate()
        {
            // 先把校对应用程序（更新程序）校对到最新，再看主程序
            if (CheckUpdateAppHasUpdate())
            {
                // The result of RepairUpdateApp is ignored here, so the main-app check runs even
                // if the repair left files that differ.
                RepairUpdateApp();
            }

            return CheckMainAppHasUpdate();
        }

        /// <summary>
        /// 服务器上的主程序版本（UpdateInfo.AssemblyVersion）比本机的（ClientInfoManager.ClientVersion）新时有更新
        /// </summary>
        private CheckMainAppHasUpdateResult CheckMainAppHasUpdate()
        {
            LoginServiceClient client = GetLoginServiceClient();
            UpdateInfo updateInfo = client.GetUpdateInfo();
            client.AutoClose();

            CheckMainAppHasUpdateResult result = new CheckMainAppHasUpdateResult();
            result.HasUpdate = Version.Parse(updateInfo.AssemblyVersion) > Version.Parse(ClientInfoManager.Instance.ClientVersion);
            // A forced flag from the server counts only when there is also a newer version.
            result.IsForcedUpdate = result.HasUpdate && updateInfo.IsUpdateFileNeedForcedUpdate;
            return result;
        }

        /// <summary>
        /// 仅仅检查校对应用程序是否有更新。
        /// </summary>
        /// <returns></returns>
        private bool CheckUpdateAppHasUpdate()
        {
            LoginServiceClient client = GetLoginServiceClient();
            // Any stops at the first differing file. A file missing locally counts as differing.
            bool hasUpdate = client.GetUpdateAppInfo().UpdateAppFileList.Any(e => !IsSameFile(client, e));
            client.AutoClose();
            return hasUpdate;
        }

        /// <summary>
        /// 校对数据应用程序：把与服务器不同的校对应用程序文件分块下载到 AppConfig.UpdateAppFilePath，
        /// 返回校对后是否与服务器一致
        /// </summary>
        public bool RepairUpdateApp()
        {
            LoginServiceClient client = GetLoginServiceClient();

            // Where is lazy, so each file's MD5 is compared just before that file is overwritten.
            // IsSameFile also makes its own server call per file.
            foreach (UpdateAppFile updateAppFile in client.GetUpdateAppInfo().UpdateAppFileList.Where(e => !IsSameFile(client, e)))
            {
                FileTrunk fileInfo = client.GetUpdateAppDownloadFileInfo(updateAppFile);
                Directory.CreateDirectory(AppConfig.UpdateAppFilePath);

                // File.Create truncates an existing file, so the copy is rewritten from byte zero.
                using (FileStream stream = File.Create(GetLocalFile(updateAppFile)))
                {
                    updateAppFile.TrunkLength = UpdateAppTrunkLength;
                    // The offset advances by the requested chunk size. For a 40000-byte file, the
                    // chunks start at 0, 16384 and 32768, which makes three downloads.
                    for (updateAppFile.Offset = 0; updateAppFile.Offset < fileInfo.FileLength; updateAppFile.Offset += updateAppFile.TrunkLength)
                    {
                        FileTrunk trunk = client.DownloadUpdateAppFile(updateAppFile);
                        // Only trunk.TrunkLength bytes are written, so a short final chunk adds
                        // only the bytes the server sent.
                        stream.Write(trunk.Data, 0, trunk.TrunkLength);
                    }
                }
            }

            client.AutoClose();
            // This re-checks against a fresh client. It returns true only when every local file's
            // MD5 now matches the server.
            return !CheckUpdateAppHasUpdate();
        }

        /// <summary>
        /// 每次下载的块大小：登录客户端的 BasicHttpBinding 用默认配额（MaxArrayLength 16384，
        /// MaxReceivedMessageSize 65536），块及其 base64 须在其内
        /// </summary>
        private const int UpdateAppTrunkLength = 16 * 1024;

        private string GetLocalFile(UpdateAppFile updateAppFile)
        {
            return Path.Combine(AppConfig.UpdateAppFilePath, updateAppFile.FileName);
        }

        /// <summary>
        /// 本机的文件与服务器上的一样（MD5 相同）
        /// </summary>
        private bool IsSameFile(LoginServiceClient client, UpdateAppFile updateAppFile)
        {
            string file = GetLocalFile(updateAppFile);
            if (!File.Exists(file))
            {
                return false;
            }

            using (MD5 md5 = MD5.Create())
            using (FileStream stream = File.OpenRead(file))
            {
                // BitConverter gives uppercase hex with dashes. Once the dashes are removed, it is
                // compared case-insensitively with the server's MD5.
                string localMd5 = BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", string.Empty);
                return string.Equals(localMd5, client.GetUpdateAppDownloadFileInfo(updateAppFile).Md5, StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
