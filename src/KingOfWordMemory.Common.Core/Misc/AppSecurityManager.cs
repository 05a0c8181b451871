using System;

namespace KingOfWordMemory.Common.Misc
{
    /// <summary>
    /// 应用程序安全相关的小工具
    /// </summary>
    public static class AppSecurityManager
    {
        /// <summary>
        /// Stand-in for the client's hidden-string decoder: it decodes nothing and returns the text
        /// it got, so no plain text is made here.
        /// </summary>
        public static string Decrypt(string encrypted)
        {
            return encrypted;
        }

        /// <summary>
        /// 今天的日期，格式 yyyyMMdd（签名串用）
        /// </summary>
        public static string GetDateString_yyyyMMdd()
        {
            return DateTime.Now.ToString("yyyyMMdd");
        }
    }
}
