using System.Configuration;

namespace KingOfWordMemory.ImageSearcher
{
    /// <summary>
    /// 图片搜索的设置
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// 图片搜索页的地址：appSettings 的 SearchPhotoUrl，未设置时用默认地址
        /// </summary>
        public static string SearchPhotoUrl
        {
            get { return ConfigurationManager.AppSettings["SearchPhotoUrl"] ?? "http://image.so.com/"; }
        }
    }
}
