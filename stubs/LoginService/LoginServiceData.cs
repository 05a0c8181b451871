// Stand-in data for the login service (see LoginService.cs): the contracts it answers, read from its
// data file, and the store that reads and changes them; paid state lives only in the store's process.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using KingOfWordMemory.DataContract;
using KingOfWordMemory.Domain.Entity;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace KingOfWordMemory.Stubs
{
    /// <summary>
    /// The stand-in's data: one JSON file holding the contracts as the service answers them.
    /// Paths of update files are relative to the data file's folder.
    /// </summary>
    public class LoginServiceData
    {
        public AppConfig AppConfig { get; set; }

        /// <summary>
        /// An empty Server.Address is answered with the stand-in's own address.
        /// </summary>
        public ApiProviderResult ApiProvider { get; set; }

        public List<UserData> Users { get; set; } = new List<UserData>();

        public List<BookData> Books { get; set; } = new List<BookData>();

        public List<WordData> Words { get; set; } = new List<WordData>();

        public UpdateInfo UpdateInfo { get; set; }

        public UpdateAppInfo UpdateAppInfo { get; set; }

        public List<UserDynamic> UserDynamics { get; set; } = new List<UserDynamic>();

        public List<ServerAppInfo> ServerAppInfos { get; set; } = new List<ServerAppInfo>();

        /// <summary>
        /// What the integrated service (IIntegratedService) answers: grades, subjects, volumes.
        /// </summary>
        public BookBasicInfoResult BookBasicInfo { get; set; }

        /// <summary>
        /// Written by the service: reported word errors and uploaded client logs.
        /// </summary>
        public List<ErrorReportInfo> ErrorReports { get; set; } = new List<ErrorReportInfo>();

        public List<string> ClientLogs { get; set; } = new List<string>();

        public UserData User(int userId)
        {
            return Users.FirstOrDefault(u => u.Info.UserId == userId);
        }

        public UserData User(string username)
        {
            return Users.FirstOrDefault(u => u.Info.Username == username);
        }

        public BookData Book(string bookIdentity)
        {
            return Books.FirstOrDefault(b => b.Info.BookIdentity == bookIdentity);
        }

        public WordData Word(string wordName)
        {
            return Words.FirstOrDefault(w => w.Info.WordName == wordName);
        }
    }

    /// <summary>
    /// A user: password, the UserInfo the service answers (its paid state, IsPaymentUser, bought books
    /// and words and the service time, is not taken from the data file: see LoginServiceStore), the
    /// times the user ran memory (rank) and what the client reported as learned.
    /// </summary>
    public class UserData
    {
        public string Password { get; set; }

        public UserInfo Info { get; set; }

        public long RunMemoryTimes { get; set; }

        public List<string> LearnedWords { get; set; } = new List<string>();
    }

    /// <summary>
    /// A book: its update info (identity, name, version), price and its BookDb (units, unit words,
    /// images).
    /// </summary>
    public class BookData
    {
        public BookUpdateInfo Info { get; set; }

        public BookPriceInfo Price { get; set; }

        public BookDb BookDb { get; set; }
    }

    /// <summary>
    /// A word: its update info (id, name, translation, version), price, audio and flash bytes.
    /// </summary>
    public class WordData
    {
        public WordUpdateInfo Info { get; set; }

        public WordPriceInfo Price { get; set; }

        public byte[] Audio { get; set; }

        public byte[] Flash { get; set; }
    }

    /// <summary>
    /// Reads the data file on every call, so an edit of the file (by hand or by a test) counts at once,
    /// except the users' paid state: whatever the file says, a user is unpaid, with no bought books or
    /// words and no service time, until Change in this process sets them.
    /// </summary>
    public class LoginServiceStore
    {
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            Formatting = Formatting.Indented,
            NullValueHandling = NullValueHandling.Ignore,
            Converters = { new StringEnumConverter(), new VersionConverter() }
        };

        private readonly Dictionary<int, UserInfo> _paid = new Dictionary<int, UserInfo>();

        public LoginServiceStore(string dataFile)
        {
            DataFile = Path.GetFullPath(dataFile);
        }

        public string DataFile { get; private set; }

        public string Folder
        {
            get { return Path.GetDirectoryName(DataFile); }
        }

        public LoginServiceData Load()
        {
            lock (this)
            {
                LoginServiceData data = JsonConvert.DeserializeObject<LoginServiceData>(File.ReadAllText(DataFile), Settings);
                data.Users.ForEach(u => SetPaid(u.Info, _paid.TryGetValue(u.Info.UserId, out UserInfo paid) ? paid : new UserInfo()));
                return data;
            }
        }

        /// <summary>
        /// Loads, changes and saves the data in one step.
        /// </summary>
        public void Change(Action<LoginServiceData> change)
        {
            lock (this)
            {
                LoginServiceData data = Load();
                change(data);
                data.Users.ForEach(u => SetPaid(_paid[u.Info.UserId] = new UserInfo(), u.Info));
                File.WriteAllText(DataFile, JsonConvert.SerializeObject(data, Settings));
            }
        }

        private static void SetPaid(UserInfo to, UserInfo from)
        {
            to.IsPaymentUser = from.IsPaymentUser;
            to.UserBoughtBooks = (from.UserBoughtBooks ?? new List<UserBoughtBook>()).ToList();
            to.UserBoughtWords = (from.UserBoughtWords ?? new List<UserBoughtWord>()).ToList();
            to.ServiceExpirationTime = from.ServiceExpirationTime;
        }
    }
}
