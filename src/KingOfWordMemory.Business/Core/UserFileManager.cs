using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using KingOfWordMemory.Business;
using KingOfWordMemory.Business.Core;
using KingOfWordMemory.Business.UserHistory;

namespace KingOfWordMemory.Core
{
    /// <summary>
    /// 用户的文件：学习历史库中最近用过的单词（UserHistoryBiz）、词典库中的记忆日志（MemoryLog 表）、
    /// 用户文件夹（UserSettings.UserFolder）中的例句说明 Sample.txt
    /// </summary>
    public static class UserFileManager
    {
        private static string GetFile(string name)
        {
            return Path.Combine(UserSettings.UserFolder, name);
        }

        /// <summary>
        /// 登录用户的学习历史中最近被使用的单词（UserHistoryBiz.GetRecentlyUsedWords）：(序号, 单词)，最近的在最后
        /// </summary>
        public static List<KeyValuePair<int, string>> UserHistory
        {
            get
            {
                UserHistoryBiz userHistoryBiz = BizIoc.GetInstance<UserHistoryBiz>();
                // SetDb must come first, so the query reads the logged-in user's history database.
                userHistoryBiz.SetDb(AppConfigManager.Instance.UserInfo.Username);
                // int.MaxValue asks for all recent words.
                List<string> words = userHistoryBiz.GetRecentlyUsedWords(int.MaxValue);
                // After reversal the most recent word is last; each key is its position, 0 for the
                // first.
                words.Reverse();
                return words.Select((x, i) => new KeyValuePair<int, string>(i, x)).ToList();
            }
        }

        /// <summary>
        /// 记忆日志（词典库的 MemoryLog 表）中最大的编号；没有日志时为 0
        /// </summary>
        public static long GetMemoryLogInMax()
        {
            using (var connection = new SQLiteConnection(SystemWordDB.GetConnString()))
            using (var command = new SQLiteCommand("SELECT IFNULL(MAX(MemoryLogId), 0) FROM MemoryLog", connection))
            {
                connection.Open();
                // SQLite returns integers as Int64, so the cast to long holds, and IFNULL gives 0
                // on an empty table.
                return (long)command.ExecuteScalar();
            }
        }

        /// <summary>
        /// 把程序目录下的例句说明 Sample.txt 拷到用户文件夹（已有时不拷）
        /// </summary>
        public static void CopySampleTxt()
        {
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sample.txt");
            string target = GetFile("Sample.txt");
            // An existing user copy is never overwritten, so edits to it survive.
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
