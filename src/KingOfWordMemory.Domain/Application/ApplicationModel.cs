/*
 * Entity Framework context over a SQLite connection that stores login history, resource download
 * logs and their detail rows. Every Add and Delete helper changes its set and then calls
 * SaveChanges, so each call is saved on its own. Cascade deletes are switched off for the whole
 * model. For that reason, the bulk delete for download logs removes each log's detail rows itself
 * before removing the log.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SQLite;
using System.Linq;

namespace KingOfWordMemory.Domain.Application
{
    /// <summary>
    /// KingOfWord 应用程序实体数据库模型
    /// </summary>
    public partial class ApplicationModel : System.Data.Entity.DbContext
    {
        #region Cons
        /// <summary>
        /// 尚未指定数据库文件：调用方随后设置 Database.Connection.ConnectionString
        /// </summary>
        public ApplicationModel()
            : this(string.Empty)
        {
        }

        /// <summary>
        /// 以 SQLite 连接字符串（如 "Data Source=文件路径"）打开应用程序数据库
        /// </summary>
        public ApplicationModel(string connectionString)
            : base(new SQLiteConnection(connectionString), true)
        {
        }
        #endregion

        /// <summary>
        /// 创建模型
        /// </summary>
        /// <param name="modelBuilder"></param>
        protected override void OnModelCreating(System.Data.Entity.DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            // With the one-to-many cascade convention removed, deleting a parent no longer deletes
            // its dependents by itself. Dependents must be removed explicitly, as the bulk
            // download-log delete does.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.OneToManyCascadeDeleteConvention>(); 

            // Each download log must reference a SoftVersionInfo, and many logs may share one.
            // Deleting that version info does not cascade to the logs.
            modelBuilder.Entity<UnitResourceDownloadLog>()
              .HasRequired(c => c.SoftVersionInfo)
              .WithMany()
              .WillCascadeOnDelete(false);

        }
        /// <summary>
        /// 用户登录历史日志
        /// </summary>
        public DbSet<LoginHistory> LoginHistories { get; set; }

        /// <summary>
        /// 缺失资源下载日志
        /// </summary>
        public DbSet<UnitResourceDownloadLog> UnitResourceDownloadLogs { get; set; }

        /// <summary>
        /// 资源下载日志的明细
        /// </summary>
        public DbSet<DownloadLogInfo> DownloadLogInfos { get; set; }
        /// <summary>
        /// 删除登录历史或者登录历史集合
        /// </summary>
        /// <param name="_LoginHistory"></param>
        public void Delete(LoginHistory _LoginHistory)
        {
            this.LoginHistories.Remove(_LoginHistory);
            this.SaveChanges(); //激活上下文中所挂起的所有更改
        }

        public void Delete(System.Linq.IQueryable<LoginHistory> _LoginHistory)
        {
            // ToList runs the query once before any removal, so the query is not enumerated while
            // the set is being changed.
            _LoginHistory.ToList().ForEach(u => this.LoginHistories.Remove(u));
            this.SaveChanges(); //激活上下文中所挂起的所有更改
        }

        public void Add(LoginHistory _LoginHistory)
        {
            this.LoginHistories.Add(_LoginHistory);
            this.SaveChanges(); //激活上下文中所挂起的所有更改
        }

        /// <summary>
        /// 删除资源下载日志或者资源下载日志集合
        /// </summary>
        /// <param name="_UnitResourceDownloadLog"></param>
        public void Delete(UnitResourceDownloadLog _UnitResourceDownloadLog)
        {
            this.UnitResourceDownloadLogs.Remove(_UnitResourceDownloadLog);
            this.SaveChanges(); //激活上下文中所挂起的所有更改
        }

        public void Delete(System.Linq.IQueryable<UnitResourceDownloadLog> _UnitResourceDownloadLog)
        {
            _UnitResourceDownloadLog.ToList().ForEach(u => {
                // Detail rows are removed before their parent log because cascade delete is off.
                // The loop runs over a copy of the navigation collection.
                u.DownloadLogInfo.ToList().ForEach(
                    d => {this.DownloadLogInfos.Remove(d); 
                }); 
                this.UnitResourceDownloadLogs.Remove(u);
            });
           
            // A single save commits the whole batch. If the query is empty, it saves with nothing
            // pending.
            this.SaveChanges(); //激活上下文中所挂起的所有更改
        }

        public void Add(UnitResourceDownloadLog _UnitResourceDownloadLog)
        {
           
            this.UnitResourceDownloadLogs.Add(_UnitResourceDownloadLog);
            this.SaveChanges(); //激活上下文中所挂起的所有更改
        }
    }
}
