using System;
using System.IO;
using System.Reflection;
using KingOfWordMemory.Config;
using Xunit;

namespace KingOfWordMemory.Tests
{
    public class ConfigTests
    {
        /// <summary>
        /// The file lies beside the test binaries, so every test run from that folder shares it.
        /// </summary>
        private static readonly string ConfigFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BaseConfig.config");

        // a new run: the settings loaded in this process are forgotten
        private static void NewRun()
        {
            // The static m_configinfo caches the settings; clearing it makes the next
            // GetBaseConfig read the file. Renaming the field breaks this helper.
            typeof(BaseConfigs).GetField("m_configinfo", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        [Fact]
        public void BaseConfigs_KeepSettingsAcrossRuns()
        {
            // Without a file the defaults load: IsAlreadyUpdateDb false, ServerList null.
            File.Delete(ConfigFile);
            NewRun();
            var first = BaseConfigs.GetBaseConfig();
            Assert.False(first.IsAlreadyUpdateDb);
            Assert.Null(first.ServerList);

            var time = new DateTime(2020, 5, 6, 7, 8, 9);
            first.IsAlreadyUpdateDb = true;
            first.WordLineEachLearnCount = 12;
            first.BookCenterAdLastShowTime = time;
            first.CustomerServiceQq = "10000";
            first.ServerList = new ServerList { Server1 = new Server { ServerLive = new ServerAddress { Name = "live", Address = "http://127.0.0.1:8733/" } } };
            first.ServerUrls = new ServerUrls { ServerTest = new ServerUrl { ClientPageRoot = "http://127.0.0.1/client" } };
            Assert.True(BaseConfigs.SaveConfig(first));
            NewRun();

            var loaded = BaseConfigs.GetBaseConfig();
            // A different instance proves the values came back from the file, not the cache.
            Assert.NotSame(first, loaded);
            Assert.True(loaded.IsAlreadyUpdateDb);
            Assert.Equal(12, loaded.WordLineEachLearnCount);
            Assert.Equal(time, loaded.BookCenterAdLastShowTime);
            Assert.Equal("10000", loaded.CustomerServiceQq);
            Assert.Equal("http://127.0.0.1:8733/", loaded.ServerList.Server1.ServerLive.Address);
            Assert.Equal("http://127.0.0.1/client", loaded.ServerUrls.ServerTest.ClientPageRoot);
            // Removes both file and cache so no other test sees these settings.
            File.Delete(ConfigFile);
            NewRun();
        }
    }
}
