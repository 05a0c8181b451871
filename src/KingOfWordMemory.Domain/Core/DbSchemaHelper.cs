using System;
using System.IO;
using System.Data.SQLite;

namespace KingOfWordMemory.Domain.Core
{
    /// <summary>
    /// 数据库结构：每个上下文的 SQLite 数据库结构以 SQL 脚本随本程序集发布（嵌入资源，名为
    /// 上下文类型全名 + ".sql"）。打开数据库的代码先调用 EnsureDbFile，文件不存在时由脚本建库。
    /// </summary>
    public static class DbSchemaHelper
    {
        /// <summary>
        /// 数据库文件不存在时，用 modelType（如 typeof(ApplicationModel)）的脚本建立它
        /// </summary>
        /// <returns>是否新建了文件</returns>
        public static bool EnsureDbFile(Type modelType, string dbFilePath)
        {
            // An existing file is kept as it is, even if it is empty or was built by an older
            // script.
            if (File.Exists(dbFilePath))
            {
                return false;
            }

            // GetFullPath comes first, so a bare file name resolves against the current directory
            // and a folder is always found.
            string folder = Path.GetDirectoryName(Path.GetFullPath(dbFilePath));
            Directory.CreateDirectory(folder);

            string sql;
            // The resource must sit in this assembly under "<full type name>.sql". A missing one
            // gives a null stream, and StreamReader then throws.
            using (Stream stream = typeof(DbSchemaHelper).Assembly.GetManifestResourceStream(modelType.FullName + ".sql"))
            using (StreamReader reader = new StreamReader(stream))
            {
                sql = reader.ReadToEnd();
            }

            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
            builder.DataSource = dbFilePath;
            using (SQLiteConnection connection = new SQLiteConnection(builder.ConnectionString))
            {
                // Open creates the file. If the script then fails, the file stays and later calls
                // return false.
                connection.Open();
                using (SQLiteCommand command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    // The whole script runs as one command, and System.Data.SQLite executes its
                    // statements in turn.
                    command.ExecuteNonQuery();
                }
            }

            return true;
        }
    }
}
