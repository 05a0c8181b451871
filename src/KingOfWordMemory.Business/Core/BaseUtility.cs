using System;
using KingOfWordMemory.Business;

namespace KingOfWordMemory.Core
{
    /// <summary>
    /// 常用的小工具
    /// </summary>
    public static class BaseUtility
    {
        /// <summary>
        /// source 中 startToken 之后、其后第一个 endToken 之前的文字；两者之一找不到时为 null
        /// </summary>
        public static string GetStringBetweenTokens(string source, string startToken, string endToken)
        {
            // Ordinal matching, so the result does not depend on the current culture.
            int start = source.IndexOf(startToken, StringComparison.Ordinal);
            if (start < 0)
            {
                return null;
            }

            start += startToken.Length;
            // The end token is searched only after the start token, e.g. source "a[b]c" with "["
            // and "]" gives "b".
            int end = source.IndexOf(endToken, start, StringComparison.Ordinal);
            if (end < 0)
            {
                return null;
            }

            return source.Substring(start, end - start);
        }

        /// <summary>
        /// 本程序集的字符串资源（Properties/Resources.resx）
        /// </summary>
        public static string GetString(string name)
        {
            // ResourceManager returns null for a name that is not in the resources.
            return KingOfWordMemory.Business.Properties.Resources.ResourceManager.GetString(name, KingOfWordMemory.Business.Properties.Resources.Culture);
        }
    }

    /// <summary>
    /// 从服务器下载的文件在本机的存放位置
    /// </summary>
    public class ServerHelper
    {
        /// <summary>
        /// 记忆文件夹：下载的单词发音、动画存在它下面（AppConfig.RootFolderPath）
        /// </summary>
        public string MemoryFolder
        {
            get { return AppConfigManager.Instance.AppConfig.RootFolderPath; }
        }
    }
}
