using System;
using System.Data.SQLite;
using System.IO;
using KingOfWordMemory.Common.Core;
using Xunit;

namespace KingOfWordMemory.Tests
{
    public class CommonTests
    {
        [Fact]
        public void SqliteFastMode_ExecutesParameterisedSqlAndQueuedTransaction()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            var helper = new SqliteFastModeHelper("Data Source=" + file);
            helper.Open();
            helper.ExecuteSql("CREATE TABLE Word (Name TEXT, Level INTEGER)");
            Assert.Equal(1, helper.ExecuteSql("INSERT INTO Word VALUES (@n, @l)",
                new SQLiteParameter("@n", "apple"), new SQLiteParameter("@l", 1)));
            foreach (var name in new[] { "pear", "plum" })
            {
                helper.AddSQLiteTransactionItem(new SQLiteTransactionItem
                {
                    Sql = "INSERT INTO Word VALUES (@n, 2)",
                    SQLiteParameters = new[] { new SQLiteParameter("@n", name) }
                });
            }
            helper.ExecuteSqlTran();
            helper.Close();

            using (var conn = new SQLiteConnection("Data Source=" + file))
            {
                conn.Open();
                var cmd = new SQLiteCommand("SELECT group_concat(Name || Level, ',') FROM Word", conn);
                Assert.Equal("apple1,pear2,plum2", cmd.ExecuteScalar());
            }
        }
    }
}
