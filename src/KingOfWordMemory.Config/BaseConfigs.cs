/*
 * Keeps one BaseConfigInfo per process, read from an XML file beside the program on first use and
 * written back with XmlSerializer. GetBaseConfig reads through the private BaseConfigInfo
 * property. SaveConfig writes the file and then makes the saved object the shared one, so later
 * reads skip the disk.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace KingOfWordMemory.Config
{
    /// <summary>
    /// Not marked Serializable; only the BaseConfigInfo it loads and saves is.
    /// </summary>
    public class BaseConfigs
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BaseConfigs() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static BaseConfigInfo GetBaseConfig()
        {
            // Returns the shared instance itself, so one caller's edits are seen by all callers
            // but reach the file only through SaveConfig.
            return BaseConfigInfo;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveConfig(BaseConfigInfo baseconfiginfo)
        {
            using (var stream = File.Create(ConfigFilePath))
            {
                // File.Create empties an existing file first, and if Serialize throws, the
                // exception propagates before m_configinfo is replaced.
                new XmlSerializer(typeof(BaseConfigInfo)).Serialize(stream, baseconfiginfo);
            }

            m_configinfo = baseconfiginfo;
            return true;
        }

        /// <summary>
        /// 配置文件：BaseConfig.config beside the program.
        /// </summary>
        private static string ConfigFilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BaseConfig.config"); }
        }

        /// <summary>
        /// Static, so one reference is shared by every caller in the process, not one per
        /// BaseConfigs instance.
        /// </summary>
        static BaseConfigInfo m_configinfo;

        private static BaseConfigInfo BaseConfigInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // 第一次读取时从文件加载；没有文件时用默认值。
                if (m_configinfo == null)
                {
                    if (File.Exists(ConfigFilePath))
                    {
                        using (var stream = File.OpenRead(ConfigFilePath))
                        {
                            // If the file holds invalid XML, Deserialize throws and m_configinfo
                            // stays null, so the next read tries the file again.
                            m_configinfo = (BaseConfigInfo)new XmlSerializer(typeof(BaseConfigInfo)).Deserialize(stream);
                        }
                    }
                    else
                    {
                        m_configinfo = new BaseConfigInfo();
                    }
                }

                return m_configinfo;
            }
        }
    }
}
