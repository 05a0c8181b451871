namespace KingOfWordMemory.Business
{
    using KingOfWordMemory.Domain.Entity;
    using System;
    using System.Net;
    using System.Net.Mail;

    public class LogService
    {
        private AppConfig _AppConfig;
        private static MailAddress mailFrom;
        private static SmtpClient client;
        private static NetworkCredential credential;
        private static LogService _Instance;

        /// <summary>
        /// Runs once before any static member is used, so every send shares one sender address,
        /// credential and SmtpClient.
        /// </summary>
        static LogService()
        {
            mailFrom = new MailAddress("logger@mail.example", "logger@mail.example");
            credential = new NetworkCredential("logger@mail.example", "YOUR_SMTP_PASSWORD");
            // With no host given, SmtpClient reads its host and port from the mailSettings section
            // of the application config.
            client = new SmtpClient();
        }

        public static LogService Instance()
        {
            return null;
        }

        public static bool SendOneMail(MailAddress mailTo, string mailSubject, string mailBody)
        {
            return true;
        }

        /// <summary>
        /// Overload without a recipient, for messages whose destination is fixed.
        /// </summary>
        public static bool SendOneMail(string mailSubject, string mailBody)
        {
            return true;
        }

        public static bool SendOneMailAsyn(string mailSubject, string mailBody)
        {
            return true;
        }

        public bool SendLogToServerAsyn(string mailBody)
        {
            return true;
        }

        /// <summary>
        /// Both overloads return nothing, so a failure to log never reaches the caller.
        /// </summary>
        public static void Log(Exception ex)
        {
        }

        public static void Log(object ex)
        {
        }

        public AppConfig AppConfig
        {
            get
            {
                return this._AppConfig;
            }
        }
    }
}
