namespace KingOfWordMemory.Control.Audio
{
    /// <summary>
    /// 取得、播放一个单词的发音所用的目录与文件
    /// </summary>
    public class PassParameter
    {
        /// <summary>用户自定义发音的目录</summary>
        public string CustomAudioPath { get; set; }

        /// <summary>所选播放方式的目录；AudioDownComplier 下载后改为其中的发音文件</summary>
        public string CustomAudioPlayPath { get; set; }

        /// <summary>下载的发音保存的目录</summary>
        public string AudioDownBasePath { get; set; }

        public string SourceAudioDownBasePath { get; set; }

        public string UserDouwnAudioBasePath { get; set; }

        /// <summary>已取得的发音文件</summary>
        public string ServerAudioPath { get; set; }

        /// <summary>
        /// Used by AudioDownComplier both as the key sent to the service and as the file name, e.g.
        /// "apple" gives apple.mp3.
        /// </summary>
        public string WordName { get; set; }
    }
}
