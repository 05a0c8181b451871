using System.Security.Cryptography;
using System.Text;

namespace KingOfWordMemory.Common.Misc
{
    /// <summary>
    /// 字符串扩展
    /// </summary>
    public static class StringExtension
    {
        /// <summary>
        /// 是否为 null 或空字符串
        /// </summary>
        public static bool IsNullOrEmpty(this string s)
        {
            return string.IsNullOrEmpty(s);
        }

        /// <summary>
        /// 去掉末尾的一段内容 cnt（只去一次；不以它结尾时原样返回），如 "http://a/".TrimEndCnt("/")
        /// </summary>
        public static string TrimEndCnt(this string s, string cnt)
        {
            // A null s throws. An empty cnt returns s unchanged, since every string ends with "".
            return s.EndsWith(cnt) ? s.Substring(0, s.Length - cnt.Length) : s;
        }

        /// <summary>
        /// 32 位 MD5（UTF-8 字节，小写十六进制，与网站端常用的 md5 结果一致）
        /// </summary>
        public static string GetMd5_32_Compatible(this string s)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder(32);
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(s)))
                {
                    // "x2" keeps leading zeros, so 16 bytes always give 32 characters.
                    sb.Append(b.ToString("x2"));
                }

                return sb.ToString();
            }
        }

        /// <summary>
        /// 小写形式
        /// </summary>
        public static string GetLower(this string s)
        {
            // Uses the current culture's rules, so the result can differ between machines.
            return s.ToLower();
        }
    }
}
