using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace KingOfWordMemory.Core
{
    /// <summary>
    /// 用户文件夹（UserSettings.UserFolder）中的文件：查词历史 History.txt（每行一个词，最新的在最后）、
    /// 记忆日志 MemoryLog.txt（每行一个数）、例句说明 Sample.txt
    /// </summary>
    public static class UserFileManager
    {
        private static string GetFile(string name)
        {
            return Path.Combine(UserSettings.UserFolder, name);
        }

        /// <summary>
        /// 查词历史：(行号, 单词)，按查询的先后
        /// </summary>
        public static List<KeyValuePair<int, string>> UserHistory
        {
            get
            {
                string file = GetFile("History.txt");
                if (!File.Exists(file))
                {
                    return new List<KeyValuePair<int, string>>();
                }

                return File.ReadAllLines(file).Select((x, i) => new KeyValuePair<int, string>(i, x.Trim()))
                    .Where(x => x.Value.Length > 0).ToList();
            }
        }

        /// <summary>
        /// 记忆日志中最大的数；没有日志时为 0
        /// </summary>
        public static long GetMemoryLogInMax()
        {
            string file = GetFile("MemoryLog.txt");
            if (!File.Exists(file))
            {
                return 0;
            }

            long value;
            return File.ReadAllLines(file).Select(x => long.TryParse(x.Trim(), out value) ? value : 0).DefaultIfEmpty(0).Max();
        }

        /// <summary>
        /// 把程序目录下的例句说明 Sample.txt 拷到用户文件夹（已有时不拷）
        /// </summary>
        public static void CopySampleTxt()
        {
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sample.txt");
            string target = GetFile("Sample.txt");
            if (File.Exists(source) && !File.Exists(target))
            {
                Directory.CreateDirectory(UserSettings.UserFolder);
                File.Copy(source, target);
            }
        }
    }

    /// <summary>
    /// 本次运行中用户词书记录的状态
    /// </summary>
    public static class UserBookRecord
    {
        /// <summary>“点确定继续”的提醒本次运行是否已出过</summary>
        public static bool WarningHasAlreadChecked { get; set; }
    }
}
