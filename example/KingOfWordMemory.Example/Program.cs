// The README's example: drives the client libraries the way the program's main window does,
// against the login service stand-in (stubs/LoginService) on 127.0.0.1:8733.
using System;
using KingOfWordMemory.Business;
using KingOfWordMemory.Business.UserHistory;
using KingOfWordMemory.Common.Core;
using KingOfWordMemory.Core;
using KingOfWordMemory.DataContract;
using KingOfWordMemory.Domain.Core;
using KingOfWordMemory.Domain.Dictionary;
using KingOfWordMemory.Domain.Entity;
using KingOfWordMemory.Domain.Enum;
using BookBiz = KingOfWordMemory.Business.Book.BookBiz;

namespace KingOfWordMemory.Example
{
    public static class Program
    {
        public static void Main()
        {
            // Sign in.
            AppConfigManager manager = AppConfigManager.Instance;
            var client = manager.GetLoginServiceClient();
            LoginResult login = client.Login(new LoginParameter { Username = "test", Password = "test" });
            Console.WriteLine("Login: " + login.Result);
            manager.UserId = login.UserId;
            manager.UserName = "test";

            // The app config and the signed-in user.
            var config = manager.AppConfig;
            Console.WriteLine("Dictionary: " + config.DictionaryDataFilePath + ", books: " + config.BookDataFilePathTemplate);
            Console.WriteLine("User: " + manager.UserInfo.Nickname + ", memory coins " + manager.UserInfo.UserWealth.MemoryCoin);

            // The dictionary file the program ships, here made from its schema and a small sample.
            if (DbSchemaHelper.EnsureDbFile(typeof(DictionaryModel), config.DictionaryDataFilePath))
            {
                var sqlite = new SqliteFastModeHelper("Data Source=" + config.DictionaryDataFilePath);
                sqlite.ExecuteSql(System.IO.File.ReadAllText("Dictionary.sample.sql"));
                sqlite.Close();
            }

            // Look up a word.
            Word word = GlobalContext.DictionaryBiz.GetWord("apple");
            Console.WriteLine("Word: " + word.WordName + " [" + word.PhoneticSymbols + "] " + word.Translation);

            // Import the book from the server, then add a plan for its first unit and list the plans.
            var bookBiz = new BookBiz();
            bookBiz.SetDb("BOOK-0001");
            bookBiz.UpdateBookDb(client.GetBookDb("BOOK-0001"));
            client.AutoClose();
            var unit = bookBiz.GetUnits("BOOK-0001", false, false)[0];
            var userHistory = new UserHistoryBiz();
            userHistory.SetDb("test");
            AddNewPlanResult added = userHistory.AddNewPlan("BOOK-0001", unit.UnitId, EPlanMode.Normal);
            Console.WriteLine("Add plan for " + unit.UnitName + ": " + (added.IsSucceed ? added.PlanName : added.ErrorMessage));
            foreach (var plan in userHistory.GetPlanNames())
            {
                Console.WriteLine("Plan: " + plan.PlanName + ", " + plan.TotalWordCount + " words, from " + plan.DateStart.ToShortDateString());
            }
        }
    }
}
