using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.ServiceModel;
using GalaSoft.MvvmLight.Messaging;
using KingOfWordMemory.Common;
using KingOfWordMemory.Common.Core;
using Xunit;
using LoginServiceClient = KingOfWordMemory.Business.LoginServiceReference.LoginServiceClient;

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
            // ExecuteSql returns the affected row count.
            Assert.Equal(1, helper.ExecuteSql("INSERT INTO Word VALUES (@n, @l)",
                new SQLiteParameter("@n", "apple"), new SQLiteParameter("@l", 1)));
            foreach (var name in new[] { "pear", "plum" })
            {
                // Queued items run only at ExecuteSqlTran and in the order added; the UPDATE below
                // finds plum because its insert ran earlier in the same transaction.
                helper.AddSQLiteTransactionItem(new SQLiteTransactionItem
                {
                    Sql = "INSERT INTO Word VALUES (@n, 2)",
                    SQLiteParameters = new[] { new SQLiteParameter("@n", name) }
                });
            }
            // an item without parameters runs too
            helper.AddSQLiteTransactionItem(new SQLiteTransactionItem { Sql = "UPDATE Word SET Level = 3 WHERE Name = 'plum'" });
            helper.ExecuteSqlTran();
            helper.Close();

            using (var conn = new SQLiteConnection("Data Source=" + file))
            {
                conn.Open();
                var cmd = new SQLiteCommand("SELECT group_concat(Name || Level, ',') FROM Word", conn);
                // Each row gives name then level, e.g. apple and 1 give "apple1", joined in
                // insertion order.
                Assert.Equal("apple1,pear2,plum3", cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void MachineCode_ToStringCarriesTheIds()
        {
            var code = MachineCodeHelper.CurrentMachineCode;
            var ids = new[] { code.CpuID, code.BaseBoardID, code.BiosID, code.HardDiskID, code.Mac };
            // Every id is non-empty and appears in ToString.
            Assert.All(ids, id => Assert.False(string.IsNullOrEmpty(id)));
            Assert.All(ids, id => Assert.Contains(id, code.ToString()));
        }

        [Fact]
        public void Messenger_CommandsReachTheirReceivers()
        {
            var messenger = new Messenger();
            var owner = new object();
            var got = new List<string>();
            messenger.RegisterCmd<string>(owner, x => got.Add("typed " + x), "Refresh");
            messenger.RegisterCmd(owner, x => got.Add("named " + x), "Refresh");
            messenger.RegisterCmd<int>(owner, x => got.Add("para " + x), "Go");
            messenger.Register<string>(owner, typeof(CommonTests).FullName + MessengerKeys.Close, x => got.Add("close"));
            GC.Collect(); // registrations must outlive a collection (the messenger refers to them weakly)

            // Both "Refresh" sends reach the named receiver before the typed one; the int payload
            // 7 reaches only the int receiver of "Go".
            messenger.SendCmd(typeof(CommonTests), "Refresh");
            messenger.SendCmd("Refresh");
            messenger.SendCmd(typeof(CommonTests), "Go", 7);
            // Close sends on the key made of the type's full name plus MessengerKeys.Close.
            messenger.Close(typeof(CommonTests));

            Assert.Equal(new[] { "named Refresh", "typed Refresh", "named Refresh", "typed Refresh", "para 7", "close" }, got);
        }

        [Fact]
        public void WcfUsing_ClosesTheClientAfterWorkAndAbortsItAfterAFailure()
        {
            // Nothing listens on port 1 of this machine.
            var address = new EndpointAddress("http://127.0.0.1:1/ApiProviderService");
            var opened = new LoginServiceClient(new BasicHttpBinding(), address);
            // Opening an HTTP channel makes no connection, so Open succeeds and Using closes the
            // client after it.
            Assert.True(opened.Using(c => c.Open()).Result);
            Assert.Equal(CommunicationState.Closed, opened.State);

            var failed = new LoginServiceClient(new BasicHttpBinding(), address);
            // The failed call is captured in the result instead of thrown, and the client ends
            // Closed.
            WcfRunResult result = failed.Using(c => c.GetAppConfig());
            Assert.IsType<EndpointNotFoundException>(result.Exception);
            Assert.Equal(CommunicationState.Closed, failed.State);
        }

        private class Row
        {
            public string Name { get; set; }
            public int? Level { get; set; }
        }

        [Fact]
        public void Helpers_Work()
        {
            var list = new UpDownList<int>(new[] { 1, 2, 3 });
            // Next wraps from the last item back to the first.
            Assert.Equal(new[] { 1, 2, 3, 1 }, new[] { list.Next(), list.Next(), list.Next(), list.Next() });
            // Pre goes on from where Next stopped and wraps from the first item to the last, 1
            // then 3.
            Assert.Equal(new[] { 2, 1, 3 }, new[] { list.Pre(), list.Pre(), list.Pre() });
            list.Reset();
            Assert.Equal(0, list.CurrentIndex());
            // Asking for 5 of 3 items gives the three, in list order.
            Assert.Equal(new[] { 1, 2, 3 }, list.Random(5));
            Assert.Equal(5, 2.Add(3));
            Assert.True(((int?)null).NotHasValue());
            Assert.False(((decimal?)0).NotHasValue());

            // One column per public property in declaration order; a null Level becomes DBNull.
            var table = new List<Row> { new Row { Name = "a", Level = 1 }, new Row { Name = "b" } }.ToDataTable();
            Assert.Equal(new[] { "Name", "Level" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal(1, table.Rows[0]["Level"]);
            Assert.Equal(DBNull.Value, table.Rows[1]["Level"]);
            // An empty list gives a table without columns.
            Assert.Empty(new List<Row>().ToDataTable().Columns);
        }

        [Fact]
        public void MemoryClear_CollectsThenCallsSetProcessWorkingSetSize()
        {
            // Start collects, then trims through kernel32, which Mono on Linux lacks (a TypeLoadException).
            var collections = GC.CollectionCount(GC.MaxGeneration);
            var error = Record.Exception(() => new MemoryClearHelper().Start());
            Assert.True(GC.CollectionCount(GC.MaxGeneration) > collections);
            // On Windows Start must finish without an error.
            Assert.True(Environment.OSVersion.Platform == PlatformID.Win32NT ? error == null : error is TypeLoadException);
        }
    }
}
