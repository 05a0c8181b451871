/*
 * Builds Entity Framework connection strings for SQLite database files, works out the per-file
 * password those strings may carry, and hands out the login client, app config and user info from
 * the AppConfigManager singleton. GetSQLiteEntityConnectionString joins the metadata and provider
 * parts. When UseDbPassword is set, the password comes from a placeholder template through
 * ReplaceSQLiteConnectionPassword, or else from the caller. GetPassword derives a password from
 * the file's full path through WordDBInfo, and GetConnPassword wraps it. ChangeDbPassword finds a
 * connection string with GetConnByFileName and re-keys that database, and does nothing while
 * UseDbPassword is false.
 */
using KingOfWordMemory.Business.LoginServiceReference;
using KingOfWordMemory.Common.Misc;
using KingOfWordMemory.DataContract;
using KingOfWordMemory.Domain.Application;
using KingOfWordMemory.Domain.Entity;
using KingOfWordMemory.Domain.Enum;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SQLite;
using System.Data.Entity.Core.EntityClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;

namespace KingOfWordMemory.Business.Core
{
    public abstract partial class BizBase
    {
        /// <summary>
        /// Template for the password; when it is non-null and passwords are in use, it overrides
        /// the password argument of the connection string builders.
        /// </summary>
        protected string ConnectionStringPasswordPlaceholder;
        protected EDbLayer DbLayer;

        public static string ConnectionString_ApplicationModel;

        /// <summary>
        /// 打开的连接串是否带数据库密码。本程序所用的 System.Data.SQLite 1.0.115.5 没有加密扩展（SEE），
        /// 连接串带 Password= 即打不开，所以为 false：数据库以明文存放，连接串不带密码，ChangeDbPassword 不改密码；
        /// 密码仍按规则算出（GetPassword、GetConnPassword）。换用能加密的 SQLite 时设为 true。
        /// </summary>
        internal static readonly bool UseDbPassword = false;

        public BizBase()
        {
            DbLayer = EDbLayer.EntityFramework;
        }

        public string GetSQLiteEntityConnectionString(string edmxFullName, string dataBaseName, string password)
        {
            // Forwards the instance placeholder field, so a subclass that sets
            // ConnectionStringPasswordPlaceholder makes the password argument unused whenever
            // UseDbPassword is true.
            return GetSQLiteEntityConnectionString(edmxFullName, dataBaseName, ConnectionStringPasswordPlaceholder, password);
        }

        /// <summary>
        /// 数据库优先模型（edmx）的实体连接串：元数据为 Domain 程序集中名为 edmxFullName 的 csdl/ssdl/msl，
        /// 提供程序 System.Data.SQLite，数据库文件 dataBaseName。带密码时（UseDbPassword），
        /// 有占位符则用占位符换出的密码，否则用 password。
        /// 元数据写明程序集而不写 res://*：通配时 Entity Framework 要查是否在 ASP.NET 中，System.Web
        /// 已载入（如 WCF 服务端所载）时在 Mono 上这一查会让 System.Web 接管配置，appSettings 随之读不到。
        /// </summary>
        public string GetSQLiteEntityConnectionString(string edmxFullName, string dataBaseName, string connectionStringPasswordPlaceholder, string password)
        {
            string providerConnectionString = "data source=" + dataBaseName;
            // With UseDbPassword false the provider part is only the data source, for example
            // "data source=Book.db", and the password argument is ignored.
            if (UseDbPassword)
            {
                if (connectionStringPasswordPlaceholder != null)
                {
                    password = ReplaceSQLiteConnectionPassword(dataBaseName, connectionStringPasswordPlaceholder);
                }

                if (!password.IsNullOrEmpty())
                {
                    providerConnectionString += ";password=" + password;
                }
            }

            // {2} is the name of the assembly holding ApplicationModel; for an edmxFullName X the
            // metadata lists the X.csdl, X.ssdl and X.msl resources of that assembly.
            return string.Format("metadata=res://{2}/{0}.csdl|res://{2}/{0}.ssdl|res://{2}/{0}.msl;provider=System.Data.SQLite;provider connection string=\"{1}\"",
                edmxFullName, providerConnectionString, typeof(ApplicationModel).Assembly.GetName().Name);
        }

        /// <summary>
        /// 以占位符书写的密码：占位符是密码的模板，其中 {0} 换成 file 的密码（GetPassword）
        /// </summary>
        public string ReplaceSQLiteConnectionPassword(string file, string connectionStringPasswordPlaceholder)
        {
            // The file password replaces {0} in the template, so "pre{0}" gives "pre" followed by
            // GetPassword(file); a template without {0} returns the template unchanged.
            return string.Format(connectionStringPasswordPlaceholder, GetPassword(file));
        }

        /// <summary>
        /// With no placeholder this returns GetPassword(file) as is; otherwise it returns the same
        /// templated result as ReplaceSQLiteConnectionPassword.
        /// </summary>
        public string GetConnPassword(string file, string connectionStringPasswordPlaceholder = null)
        {
            string password;
            if (connectionStringPasswordPlaceholder == null)
            {
                password = GetPassword(file);
            }
            else
            {
                password = ReplaceSQLiteConnectionPassword(file, connectionStringPasswordPlaceholder);
            }

            return password;
        }

        public string GetPassword(string file)
        {
            // 判断是否是Debug模式
            if (AppConfigManager.Instance.RunMode == ERunMode.CompiledInDLL)
            {
                return "123";
            }

            // The path is made absolute first, so the same file gives the same password whatever
            // the current working directory is.
            string fullName = Path.GetFullPath(file);
            return WordDBInfo.GetWordDbPassword(fullName);
        }

        public string GetPassword_Old(string file)
        {
            // 判断是否是Debug模式
            if (file.GetLower().Contains(".Debug/".GetLower()))
            {
                return "123";
            }

            try
            {
                // The seed is built from characters at fixed positions of the full path, chosen by
                // its length, then gets a constant suffix and is hashed. Each length test covers
                // the largest index used in its branch, so for example length 76 or more makes
                // index 75 readable.
                string fullName = Path.GetFullPath(file);

                // 根据不同词典获取不同的密码生成加密字符串
                StringBuilder stringBuilder = new StringBuilder();
                int length = fullName.Length;
                if (length >= 76)
                {
                    stringBuilder.Append(fullName[0]);
                    stringBuilder.Append(")");
                    stringBuilder.Append(fullName[15]);
                    stringBuilder.Append("!");
                    stringBuilder.Append(fullName[31]);
                    stringBuilder.Append("@");
                    stringBuilder.Append(fullName[36]);
                    stringBuilder.Append("#");
                    stringBuilder.Append(fullName[12]);
                    stringBuilder.Append("$");
                    stringBuilder.Append(fullName[63]);
                    stringBuilder.Append("%");
                    stringBuilder.Append(fullName[75]);
                    stringBuilder.Append("^");
                }
                else if (length >= 48)
                {
                    stringBuilder.Append(fullName[0]);
                    stringBuilder.Append(")");
                    stringBuilder.Append(fullName[15]);
                    stringBuilder.Append("!");
                    stringBuilder.Append(fullName[12]);
                    stringBuilder.Append("$");
                    stringBuilder.Append(fullName[47]);
                    stringBuilder.Append("%");
                }
                else if (length >= 26)
                {
                    stringBuilder.Append(")");
                    stringBuilder.Append(fullName[25]);
                    stringBuilder.Append("!");
                }
                else
                {
                    // Paths shorter than 26 characters use their length instead of any character,
                    // so a 20-character path adds "@#20#%".
                    stringBuilder.Append("@#");
                    stringBuilder.Append(length);
                    stringBuilder.Append("#%");
                }

                // 额外添加
                stringBuilder.Append("Memory");
                stringBuilder.Append("King");
                stringBuilder.Append("Word");

                // 加密
                string seed = stringBuilder.ToString();
                return Md5_32_Old(seed);
            }
            catch (Exception ex)
            {
                // Any exception in the steps above, such as an invalid path in GetFullPath, falls
                // back to the fixed password.
                return "123";
            }
        }

        public static string Md5_32_Old(string str)
        {
            MD5 md5 = MD5.Create();
            byte[] bits = md5.ComputeHash(Encoding.UTF8.GetBytes(str));

            // MD5 gives 16 bytes and each becomes two uppercase hex digits, so the string holds
            // exactly 32 characters and ToString(0, 32) keeps all of them.
            StringBuilder sb = new StringBuilder(bits.Length * 2);
            for (int i = 0; i < bits.Length; i++)
            {
                sb.AppendFormat("{0:X2}", bits[i]);
            }
            return sb.ToString(0, 32);
        }

        /// <summary>
        /// Static, so it can be called without a business object; each call asks AppConfigManager
        /// for a client.
        /// </summary>
        public static LoginServiceClient GetLoginServiceClient()
        {
            return AppConfigManager.Instance.GetLoginServiceClient();
        }

        protected AppConfig AppConfig
        {
            get
            {
                return AppConfigManager.Instance.AppConfig;
            }
        }

        protected UserInfo UserInfo
        {
            get
            {
                return AppConfigManager.Instance.UserInfo;
            }
        }

        /// <summary>
        /// Empty here; derived classes override it to reopen their data context.
        /// </summary>
        public virtual void RefreshDb()
        {

        }

        public void ChangeDbPassword(string src, string des)
        {
            // 数据库
            string connString = GetConnByFileName(src);

            // 不带密码时（见 UseDbPassword）数据库是明文，密码不改
            if (connString == null || !UseDbPassword)
            {
                // A null connection string means GetConnByFileName did not recognise src, and the
                // call returns without any error.
                return;
            }

            using (SQLiteConnection connection = new SQLiteConnection(connString))
            {
                connection.Open();
                // The connection opens on src, but the new password is derived from des.
                connection.ChangePassword(GetConnPassword(des));
            }
        }

        public string GetConnByFileName(string des)
        {
            // The checks run in order and the first match wins: the UserList suffix, then the
            // SystemWordDB suffix, then an exact CollectionWordDB name, then the word database
            // names.
            if (des.EndsWith(UserList.GetSuffix()))
            {
                return UserList.GetConnString();
            }
            else if (des.EndsWith(SystemWordDB.GetSuffix()))
            {
                return SystemWordDB.GetConnString();
            }
            else if (des == CollectionWordDB.GetName())
            {
                return CollectionWordDB.GetConnString();
            }

            // 单词书
            List<WordDBInfo> wordDBInfos = WordDBInfo.GetWordDBInfos();
            // A linear scan in which the first WordDBInfo with an equal name wins; when none
            // matches, the method returns null.
            foreach (WordDBInfo wordDBInfo in wordDBInfos)
            {
                if (wordDBInfo.Name == des)
                {
                    return wordDBInfo.GetConnString();
                }
            }

            // 数据不合法
            return null;
        }
    }
}
