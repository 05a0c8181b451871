namespace KingOfWordMemory.Common.Core
{
    /// <summary>
    /// 直接访问 SQLite 数据库（不经实体模型）：它所连接的数据库的连接串
    /// </summary>
    public class SqliteHelper
    {
        public SqliteHelper(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// Set only by the constructor; fixed for the life of the instance.
        /// </summary>
        public string ConnectionString { get; private set; }
    }
}
