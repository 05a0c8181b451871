using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.Data.SQLite.EF6;
using KingOfWordMemory.Domain.Application;
using KingOfWordMemory.Domain.Dictionary;
using KingOfWordMemory.Domain.Integrated.IntegratedUserHistory;
using KingOfWordMemory.Domain.UserHistory;

namespace KingOfWordMemory.Domain.Core
{
    /// <summary>
    /// Entity Framework 配置：所有上下文都建在 System.Data.SQLite 上（提供程序名 System.Data.SQLite）。
    /// Entity Framework 在本程序集中找到这个类，第一次使用任一上下文时自动采用，调用方无需配置文件。
    /// 数据库由 SQL 脚本建立（见 DbSchemaHelper），所以各上下文都不做数据库初始化。
    /// </summary>
    public class SQLiteDbConfiguration : DbConfiguration
    {
        public const string ProviderInvariantName = "System.Data.SQLite";

        public SQLiteDbConfiguration()
        {
            // Factory and services are registered under the same invariant name, which EF uses to
            // look them up.
            SetProviderFactory(ProviderInvariantName, SQLiteFactory.Instance);
            SetProviderServices(ProviderInvariantName, (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            // Lets EF get the factory of a SQLiteConnection directly.
            SetProviderFactoryResolver(new SQLiteProviderFactoryResolver());

            // null turns initialization off, so EF never creates or checks these databases. Every
            // new context needs its own line here.
            SetDatabaseInitializer<ApplicationModel>(null);
            SetDatabaseInitializer<Book.BookModel>(null);
            SetDatabaseInitializer<DictionaryModel>(null);
            SetDatabaseInitializer<UserHistoryModel>(null);
            SetDatabaseInitializer<IntegratedUserHistoryEntities>(null);
        }

        /// <summary>
        /// SQLite 连接取 SQLiteFactory，其他连接按框架的注册查找
        /// </summary>
        private class SQLiteProviderFactoryResolver : IDbProviderFactoryResolver
        {
            public DbProviderFactory ResolveProviderFactory(DbConnection connection)
            {
                if (connection is SQLiteConnection)
                {
                    return SQLiteFactory.Instance;
                }

                // Connections that are not SQLite fall back to the framework lookup.
                return DbProviderFactories.GetFactory(connection);
            }
        }
    }
}
