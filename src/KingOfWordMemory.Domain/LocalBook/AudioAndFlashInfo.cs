namespace KingOfWordMemory.Domain.LocalBook
{
    /// <summary>
    /// 单词发音：服务器上的地址和下载后的本地文件
    /// </summary>
    public class AudioInfo
    {
        /// <summary>
        /// 服务器地址，以 "|" 结尾；其中有 StaticHttp.HttpKey 时服务器上有这个发音
        /// </summary>
        public string HttpPath { get; set; }

        /// <summary>
        /// 本地文件，相对记忆文件夹
        /// </summary>
        public string FilePath { get; set; }
    }

    /// <summary>
    /// 单词动画：服务器上的地址和下载后的本地文件
    /// </summary>
    public class FlashInfo
    {
        /// <summary>
        /// 服务器地址，以 "|" 结尾
        /// </summary>
        public string HttpPath { get; set; }

        /// <summary>
        /// 本地文件，相对记忆文件夹
        /// </summary>
        public string FilePath { get; set; }
    }

    /// <summary>
    /// 服务器地址的标记
    /// </summary>
    public static class StaticHttp
    {
        /// <summary>
        /// 服务器地址的开头
        /// </summary>
        public const string HttpKey = "http://";
    }
}
