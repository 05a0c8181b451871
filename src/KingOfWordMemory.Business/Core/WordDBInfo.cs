using KingOfWordMemory.Common.Misc;
using KingOfWordMemory.Domain.Application;
using KingOfWordMemory.Domain.Core;
using KingOfWordMemory.Domain.Entity;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;

namespace KingOfWordMemory.Business.Core
{
    /// <summary>
    /// 单词书数据库：词书文件夹（AppConfig.BookDataFolderPath）下每本书一个文件，
    /// 文件路径为 AppConfig.BookDataFilePathTemplate 以书的标识格式化
    /// </summary>
    public class WordDBInfo
    {
        private string _FilePath;

        /// <summary>
        /// 文件名
        /// </summary>
        public string Name { get; set; }

        private static AppConfig AppConfig
        {
            get { return AppConfigManager.Instance.AppConfig; }
        }

        /// <summary>
        /// 数据库文件的密码：由文件名得出，同一个库移到别处密码不变
        /// </summary>
        public static string GetWordDbPassword(string fullName)
        {
            // Only the file name, passed through GetLower, feeds the hash, so the folder the file
            // sits in does not change the password.
            return BizBase.Md5_32_Old(Path.GetFileName(fullName).GetLower() + "MemoryKingWord");
        }

        /// <summary>
        /// 词书文件夹下的全部单词书数据库
        /// </summary>
        public static List<WordDBInfo> GetWordDBInfos()
        {
            List<WordDBInfo> wordDBInfos = new List<WordDBInfo>();
            string folder = AppConfig.BookDataFolderPath;

            // A missing folder gives an empty list instead of letting Directory.GetFiles throw.
            if (!Directory.Exists(folder))
            {
                return wordDBInfos;
            }

            // Formatting with "*" turns the identity slot into a wildcard, and only the file-name
            // part is used as the search pattern.
            string pattern = Path.GetFileName(string.Format(AppConfig.BookDataFilePathTemplate, "*"));
            foreach (string file in Directory.GetFiles(folder, pattern))
            {
                wordDBInfos.Add(new WordDBInfo { Name = Path.GetFileName(file), _FilePath = file });
            }

            return wordDBInfos;
        }

        public string GetConnString()
        {
            return GetConnString(_FilePath);
        }

        /// <summary>
        /// 数据库文件的 SQLite 连接串；BizBase.UseDbPassword 时带上它的密码
        /// </summary>
        internal static string GetConnString(string file)
        {
            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
            // Resolved to a full path, so the connection does not depend on the current directory.
            builder.DataSource = Path.GetFullPath(file);

            // The password is added only when UseDbPassword is on, so every database opened here
            // follows the same setting.
            if (BizBase.UseDbPassword)
            {
                builder.Password = GetWordDbPassword(builder.DataSource);
            }

            return builder.ConnectionString;
        }
    }

    /// <summary>
    /// 用户列表数据库：应用程序数据库（登录历史等），AppConfig.ApplicationDataFilePath
    /// </summary>
    public static class UserList
    {
        /// <summary>
        /// 文件名，以它结尾的文件即此库
        /// </summary>
        public static string GetSuffix()
        {
            return Path.GetFileName(AppConfigManager.Instance.AppConfig.ApplicationDataFilePath);
        }

        public static string GetConnString()
        {
            return WordDBInfo.GetConnString(AppConfigManager.Instance.AppConfig.ApplicationDataFilePath);
        }
    }

    /// <summary>
    /// 系统词库：词典数据库，AppConfig.DictionaryDataFilePath
    /// </summary>
    public static class SystemWordDB
    {
        /// <summary>
        /// 文件名，以它结尾的文件即此库
        /// </summary>
        public static string GetSuffix()
        {
            return Path.GetFileName(AppConfigManager.Instance.AppConfig.DictionaryDataFilePath);
        }

        public static string GetConnString()
        {
            return WordDBInfo.GetConnString(AppConfigManager.Instance.AppConfig.DictionaryDataFilePath);
        }
    }

    /// <summary>
    /// 生词收藏库：当前用户的学习历史数据库，AppConfig.UserHistoryDataFilePathTemplate 以用户名格式化
    /// </summary>
    public static class CollectionWordDB
    {
        private static string GetFilePath()
        {
            return string.Format(AppConfigManager.Instance.AppConfig.UserHistoryDataFilePathTemplate, AppConfigManager.Instance.UserInfo.Username);
        }

        public static string GetName()
        {
            return Path.GetFileName(GetFilePath());
        }

        public static string GetConnString()
        {
            return WordDBInfo.GetConnString(GetFilePath());
        }
    }

    /// <summary>
    /// 应用程序数据库（ApplicationModel）的连接
    /// </summary>
    public static class AppDbLayerUtils
    {
        /// <summary>
        /// 应用程序数据库的连接串；文件不存在时先由脚本建库
        /// </summary>
        public static string GetConnectionString_ApplicationModel()
        {
            // Must run before the connection string is used, so a missing file is first created
            // from the schema.
            DbSchemaHelper.EnsureDbFile(typeof(ApplicationModel), AppConfigManager.Instance.AppConfig.ApplicationDataFilePath);
            return UserList.GetConnString();
        }
    }
}
