using System;
using System.Configuration;
using System.IO;
using KingOfWordMemory.Business;
using KingOfWordMemory.Control.Audio;
using KingOfWordMemory.DataContract;
using KingOfWordMemory.Domain.Entity;

namespace KingOfWordMemory.Core
{
    /// <summary>
    /// 登录用户的设置：各个音频、图片目录（由 AppConfig 的模板和用户名得出）与用户的选项
    /// </summary>
    public static class UserSettings
    {
        private static readonly InfoSettings _InfoSettings = new InfoSettings();
        /// <summary>
        /// The default accepts every word, so there is no book restriction until a filter is set.
        /// </summary>
        private static Func<string, string, bool> _UserBookFilter = (word, wordName) => true;

        private static AppConfig AppConfig
        {
            get { return AppConfigManager.Instance.AppConfig; }
        }

        private static string UserName
        {
            get { return AppConfigManager.Instance.UserInfo.Username; }
        }

        public static InfoSettings InfoSettings
        {
            get { return _InfoSettings; }
        }

        /// <summary>查词时是否同时给出相近的词</summary>
        public static bool IsOpenCloast { get; set; }

        /// <summary>
        /// 查词时按用户选定的词书筛选：(单词, 所查的词) 成立的词才保留；默认不限词书
        /// </summary>
        public static Func<string, string, bool> UserBookFilter
        {
            get { return _UserBookFilter; }
            set { _UserBookFilter = value; }
        }

        /// <summary>
        /// 保留用户没有被停用（通过标记不是 200107）的词
        /// </summary>
        public static Func<UserBoughtWord, bool> Where200107FlagIsNotDisable()
        {
            // Keeps every word whose PassFlag is anything other than
            // UserBoughtWord.PassFlagDisabled, including unbought words with a fresh record.
            return x => x.PassFlag != UserBoughtWord.PassFlagDisabled;
        }

        /// <summary>
        /// 本次会话已用的时间（分钟）
        /// </summary>
        public static double CalcUserUsedTime()
        {
            // Counted from Session.StartTime, e.g. 90 seconds gives 1.5.
            return (DateTime.Now - GlobalContext.Session.StartTime).TotalMinutes;
        }

        /// <summary>用户的文件夹</summary>
        public static string UserFolder
        {
            // Depends on the logged-in user name, so it changes when UserInfo changes.
            get { return Path.Combine(AppConfig.UserHistoryFolderPath, UserName); }
        }

        /// <summary>用户受保护的文件夹</summary>
        public static string Secure
        {
            get { return Path.Combine(UserFolder, "Secure"); }
        }

        /// <summary>下载的发音：记忆文件夹下的 Audio（ServiceBiz.DownloadAudio 也存在这里，见 Word.AudioInfo）</summary>
        public static string AudioDownBasePath
        {
            // Unlike the template-based folders below, this sits under RootFolderPath, the same
            // folder as ServerHelper.MemoryFolder.
            get { return Path.Combine(AppConfig.RootFolderPath, "Audio"); }
        }

        /// <summary>下载的原始发音</summary>
        public static string SourceAudioDownBasePath
        {
            // AudioFolderPathTemplate needs a {0} slot, filled by the fixed name "Source" here and
            // by the user name in UserDouwnAudioBasePath.
            get { return string.Format(AppConfig.AudioFolderPathTemplate, "Source"); }
        }

        /// <summary>用户下载的发音</summary>
        public static string UserDouwnAudioBasePath
        {
            get { return string.Format(AppConfig.AudioFolderPathTemplate, UserName); }
        }

        /// <summary>用户自定义的发音</summary>
        public static string CustomAudioPath
        {
            get { return string.Format(AppConfig.CustomAudioFolderPathTemplate, UserName); }
        }

        /// <summary>播放用的发音（各播放方式一个目录）</summary>
        public static string CustomAudioPlayBasePath
        {
            // All play folders sit under the current user's CustomAudioPath, one per play mode.
            get { return Path.Combine(CustomAudioPath, "Play"); }
        }

        public static string CustomeAudioPlayWordPath
        {
            get { return Path.Combine(CustomAudioPath, "PlayWord"); }
        }

        public static string CustomeAudioPlaySecondPath
        {
            get { return Path.Combine(CustomAudioPath, "PlaySecond"); }
        }

        public static string CustomeAudioPlayCustomPath
        {
            get { return Path.Combine(CustomAudioPath, "PlayCustom"); }
        }

        /// <summary>没有自己图片的词所用的图片目录</summary>
        public static string CustomBasePicPath
        {
            get { return AppConfig.PictureFileFolderPath; }
        }

        public static string CustomPicPath
        {
            get { return AppConfig.CustomPictureFileFolderPath; }
        }

        /// <summary>
        /// 单词图片的网址（appSettings "PicUrlBasePath"，默认为网站下的 /Picture）
        /// </summary>
        public static string PicUrlBasePath
        {
            // Only a missing key falls back to the site address, because ?? ignores an empty
            // value.
            get { return ConfigurationManager.AppSettings["PicUrlBasePath"] ?? AppConfig.HomeSiteAddress + "/Picture"; }
        }

        /// <summary>
        /// “无图片”图片的网址（appSettings "NoPicUrlBasePath"，默认为网站下的 /Picture/NoPic）
        /// </summary>
        public static string NoPicUrlBasePath
        {
            get { return ConfigurationManager.AppSettings["NoPicUrlBasePath"] ?? AppConfig.HomeSiteAddress + "/Picture/NoPic"; }
        }
    }

    /// <summary>
    /// 用户的选项
    /// </summary>
    public class InfoSettings
    {
        public InfoSettings()
        {
            // Starts empty rather than null, so comparisons on it need no null check.
            BookPreference = string.Empty;
        }

        /// <summary>发音的播放方式</summary>
        public VocabularySoundPlayMode SoundPlayMode { get; set; }

        /// <summary>偏好的词书种类（如 "歌曲"）</summary>
        public string BookPreference { get; set; }

        /// <summary>单词通过验证前是否隐藏例句</summary>
        public bool IsHiddenSampleBeforeCaptchaPass { get; set; }
    }
}
