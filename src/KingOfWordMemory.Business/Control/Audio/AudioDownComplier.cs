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
        /// 单词有发音地址（serverAudioPath）时下载 pp.WordName 的发音，存入 pp.AudioDownBasePath（单词.mp3），
        /// 再拷一份到播放目录 pp.CustomAudioPlayPath，并把 pp.CustomAudioPlayPath 改为其中的发音文件
        /// （没有发音时该文件不存在）
        /// </summary>
        public void FromAzure(string serverAudioPath, PassParameter pp)
        {
            string fileName = pp.WordName + ".mp3";
            string playPath = Path.Combine(pp.CustomAudioPlayPath, fileName);
            AudioResult result = null;

            // Without an audio address the service is not called, but pp.CustomAudioPlayPath is
            // still pointed at the play file below.
            if (!string.IsNullOrEmpty(serverAudioPath))
            {
                LoginServiceClient client = AppConfigManager.Instance.GetLoginServiceClient();
                result = client.DownloadAudio(pp.WordName);
                client.AutoClose();
            }

            if (result != null && result.Result && result.Content != null)
            {
                string downPath = Path.Combine(pp.AudioDownBasePath, fileName);
                Directory.CreateDirectory(pp.AudioDownBasePath);
                File.WriteAllBytes(downPath, result.Content);
                Directory.CreateDirectory(pp.CustomAudioPlayPath);
                // Overwrites any earlier copy in the play folder, while the download folder keeps
                // its own copy.
                File.Copy(downPath, playPath, true);
            }

            // Set even when nothing was downloaded, so callers must check the file exists before
            // playing it.
            pp.CustomAudioPlayPath = playPath;
        }
    }
}
