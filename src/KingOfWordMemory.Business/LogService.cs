/*
 * Sends mail through one shared SMTP client and writes exceptions to a local log, with
 * fire-and-forget variants that run on the thread pool. The static constructor sets the sender and
 * credentials before any member is used. Each send or upload failure is routed into Log, which
 * swallows its own errors, so callers see a false result or a log entry rather than an exception.
 */
namespace KingOfWordMemory.Business
{
    using KingOfWordMemory.Business.LoginServiceReference;
    using KingOfWordMemory.Common.Core;
    using KingOfWordMemory.Domain.Entity;
    using System;
    using System.Net;
    using System.Net.Mail;
    using System.Threading.Tasks;

    public class LogService
    {
        private AppConfig _AppConfig;
        /// <summary>
        /// Used by both SendOneMail overloads as the From address, and by the two-argument overload
        /// as the recipient too.
        /// </summary>
        private static MailAddress mailFrom;
        private static SmtpClient client;
        private static NetworkCredential credential;
        private static LogService _Instance;

        static LogService()
        {
            mailFrom = new MailAddress("logger@mail.example", "logger@mail.example");
            credential = new NetworkCredential("logger@mail.example", "YOUR_SMTP_PASSWORD");
            client = new SmtpClient();
            client.Credentials = credential;
        }

        public static LogService Instance()
        {
            if (_Instance == null)
            {
                _Instance = new LogService();
            }

            return _Instance;
        }

        /// <summary>
        /// 发送一封邮件；发不出去时记日志并返回 false
        /// </summary>
        public static bool SendOneMail(MailAddress mailTo, string mailSubject, string mailBody)
        {
            try
            {
                // The using block disposes the message even when Send throws, and the exception
                // still reaches the catch below.
                using (MailMessage message = new MailMessage(mailFrom, mailTo))
                {
                    message.Subject = mailSubject;
                    message.Body = mailBody;
                    client.Send(message);
                }

                return true;
            }
            catch (Exception ex)
            {
                Log(ex);
                return false;
            }
        }

        public static bool SendOneMail(string mailSubject, string mailBody)
        {
            // Passes the sender address as the recipient, so these messages are mailed back to the
            // From address.
            return SendOneMail(mailFrom, mailSubject, mailBody);
        }

        /// <summary>
        /// 在后台发送；返回发送已开始
        /// </summary>
        public static bool SendOneMailAsyn(string mailSubject, string mailBody)
        {
            // The task and the bool from SendOneMail are both discarded, so true only means the
            // send was queued. A failed send shows up only as a log entry.
            Task.Run(() => SendOneMail(mailSubject, mailBody));
            return true;
        }

        /// <summary>
        /// 在后台把日志传给登录服务（UploadClientLog）；返回发送已开始，传不上去时记日志
        /// </summary>
        public bool SendLogToServerAsyn(string mailBody)
        {
            Task.Run(() =>
            {
                try
                {
                    LoginServiceClient loginServiceClient = AppConfigManager.Instance.GetLoginServiceClient();
                    loginServiceClient.UploadClientLog(mailBody);
                    loginServiceClient.AutoClose();
                }
                catch (Exception ex)
                {
                    Log(ex);
                }
            });
            return true;
        }

        public static void Log(Exception ex)
        {
            // The cast selects the object overload. Without it, this call would resolve to itself
            // and recurse until the stack overflows.
            Log((object)ex);
        }

        /// <summary>
        /// 写到程序目录下的 Log\yyyyMMdd.log（LogHelper）
        /// </summary>
        public static void Log(object ex)
        {
            try
            {
                LogHelper.AddLog(Convert.ToString(ex));
            }
            catch
            {
            }
        }

        public AppConfig AppConfig
        {
            get
            {
                // Reads the configuration on first access and caches it. A null result is not
                // cached, so it is fetched again on the next access.
                return this._AppConfig ?? (this._AppConfig = AppConfigManager.Instance.AppConfig);
            }
        }
    }
}
