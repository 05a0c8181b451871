using System.IO;
using KingOfWordMemory.Business;
using KingOfWordMemory.Business.LoginServiceReference;
using KingOfWordMemory.DataContract;

namespace KingOfWordMemory.Control.Audio
{
    /// <summary>
    /// 从服务端（登录服务的 DownloadAudio）取得单词的发音
    /// </summary>
    public class AudioDownComplier
    {
        /// <summary>
        /// 单词发音的文件名：单词加上服务端地址的扩展名（没有时为 .mp3）
        /// </summary>
        public static string GetAudioFileName(string wordName, string serverAudioPath)
        {
            string extension = string.IsNullOrEmpty(serverAudioPath) ? null : Path.GetExtension(serverAudioPath);
            return wordName + (string.IsNullOrEmpty(extension) ? ".mp3" : extension);
        }

        /// <summary>
        /// 下载 pp.WordName 的发音，存入 pp.AudioDownBasePath，再拷一份到播放目录 pp.CustomAudioPlayPath，
        /// 并把 pp.CustomAudioPlayPath 改为其中的发音文件（服务端没有发音时该文件不存在）
        /// </summary>
        public void FromAzure(string serverAudioPath, PassParameter pp)
        {
            string fileName = GetAudioFileName(pp.WordName, serverAudioPath);
            string playPath = Path.Combine(pp.CustomAudioPlayPath, fileName);

            LoginServiceClient client = AppConfigManager.Instance.GetLoginServiceClient();
            AudioResult result = client.DownloadAudio(pp.WordName);
            client.AutoClose();

            if (result != null && result.Result && result.Content != null)
            {
                string downPath = Path.Combine(pp.AudioDownBasePath, fileName);
                Directory.CreateDirectory(pp.AudioDownBasePath);
                File.WriteAllBytes(downPath, result.Content);
                Directory.CreateDirectory(pp.CustomAudioPlayPath);
                File.Copy(downPath, playPath, true);
            }

            pp.CustomAudioPlayPath = playPath;
        }
    }
}
