/*
 * Static helpers that build addresses for the client's help, membership and download pages and
 * hand them to Process.Start, mostly with IExplore.exe as the program. Page addresses are built on
 * GetHomeSite, which derives from AppConfig.ApiProviderAddress, so the first call can trigger the
 * AppConfig service fetch. Information pages add a sign-in query from GetSsoString, which reads
 * the cached UserInfo; membership pages are opened without it.
 */
using KingOfWordMemory.Business.LoginServiceReference;
using KingOfWordMemory.Common.Misc;
using KingOfWordMemory.DataContract;
using KingOfWordMemory.Domain.Entity;
using System;
using System.ServiceModel;
using System.Diagnostics;

namespace KingOfWordMemory.Business
{
    public class AppManager
    {
        /// <summary>
        /// Decrypted once, when the class is first used; an exception from Decrypt there would
        /// surface as a type initialization error.
        /// </summary>
        public static string InternetExplorer = AppSecurityManager.Decrypt("ZSnvUQY7Xo+p3ixNpK/yUA1gB5tP/apujUNJSkp9yIaVK3ADLbDTjqtfD3aTtchL");
        public static AppConfig AppConfig
        {
            get
            {
                return AppConfigManager.Instance.AppConfig;
            }
        }

        public static AppConfigManager AppConfigManager
        {
            get
            {
                return AppConfigManager.Instance;
            }
        }

        public static string CustomerServiceQq()
        {
            return AppConfig.CustomerServiceQq;
        }

        public static string GetHomeSite()
        {
            // Every page address below starts from this: the API provider address run through
            // TrimEndCnt("/"), with "/Home" appended.
            return AppConfig.ApiProviderAddress.TrimEndCnt("/") + "/Home";
        }

        public static string GetHowToUseAddress()
        {
            string siteAddress = GetHomeSiteAddress();
            string ssoString = GetSsoString();
            return siteAddress + $@"/Information/HowToUse.html?{ssoString}";
        }

        /// <summary>
        /// Returns null when no UserInfo is cached or fetched. Interpolated into a URL, null
        /// becomes empty text, which leaves a bare trailing '?'.
        /// </summary>
        private static string GetSsoString()
        {
            UserInfo userInfo = AppManager.AppConfigManager.UserInfo;

            if (userInfo == null)
            {
                return null;
            }

            // The sign is taken over the username, the date string from AppSecurityManager and the
            // email joined in that order, so the same user's sign changes whenever that date
            // string changes.
            string orginString = userInfo.Username + AppSecurityManager.GetDateString_yyyyMMdd() + userInfo.Email;
            string md5 = orginString.GetMd5_32_Compatible();
            // Only the username is escaped; a null username is sent as an empty value.
            return $@"UserName={Uri.EscapeDataString(userInfo.Username ?? string.Empty)}&Sign={md5}";
        }

        public static void ContactCustomerServiceQq()
        {
            // Opened through the shell's default handler for the link rather than through a named
            // browser.
            Process.Start(
                @"http://wpa.qq.com/msgrd?v=3&uin=100000001&site=qq&menu=yes");
        }

        public static void OpenHomeSite()
        {
            string siteAddress = GetHomeSiteAddress();
            string ssoString = GetSsoString();

            // The query goes straight onto the home address, giving the home address, then
            // '?UserName=...&Sign=...'.
            Process.Start("IExplore.exe", siteAddress + $@"?{ssoString}");
        }

        private static string GetHomeSiteAddress()
        {
            return GetHomeSite();
        }

        public static void HowToUse()
        {
            Process.Start("IExplore.exe", GetHowToUseAddress());
        }

        public static void HowToEarnedMemoryCoin()
        {
            Process.Start("IExplore.exe", GetHowToEarnedMemoryCoin());
        }

        private static string GetHowToEarnedMemoryCoin()
        {
            string siteAddress = GetHomeSiteAddress();
            string ssoString = GetSsoString();
            return siteAddress + $@"/Information/HowToEarnMemoryCoin.html?{ssoString}";
        }

        public static void HowToExchangeBookByMemoryCoin()
        {
            Process.Start("IExplore.exe", GetHowToExchangeBookByMemoryCoin());
        }

        private static string GetHowToExchangeBookByMemoryCoin()
        {
            string siteAddress = GetHomeSiteAddress();
            string ssoString = GetSsoString();
            return siteAddress + $@"/Information/HowToExchangeBookByMemoryCoin.html?{ssoString}";
        }

        public static void OneKeyShareToEarnMemoryCoin()
        {
            Process.Start("IExplore.exe", GetHowToShareToEarnMemoryCoin());
        }

        private static string GetHowToShareToEarnMemoryCoin()
        {
            string siteAddress = GetHomeSiteAddress();
            string ssoString = GetSsoString();
            return siteAddress + $@"/Information/OneKeyShareToEarnMemoryCoin.html?{ssoString}";
        }

        public static void Register()
        {
            Process.Start("IExplore.exe", GetRegister());
        }

        private static string GetRegister()
        {
            // Membership pages carry no sign query, unlike the information pages.
            return GetHomeSite() + "/Membership/Register.html";
        }

        public static void ForgetPassword()
        {
            Process.Start("IExplore.exe", GetForgetPassword());
        }

        private static string GetForgetPassword()
        {
            return GetHomeSite() + "/Membership/ForgetPassword.html";
        }

        public static void FreeBookingBook()
        {
            Process.Start("IExplore.exe", GetFreeBookingBook());
        }

        private static string GetFreeBookingBook()
        {
            string siteAddress = GetHomeSiteAddress();
            string ssoString = GetSsoString();
            return siteAddress + $@"/Information/FreeBookingBook.html?{ssoString}";
        }

        public static void StartUpdateApp()
        {
            // Started by bare file name with no directory, so which file runs depends on how that
            // name resolves at run time.
            Process.Start("Update.exe");
        }

        public static void ModifyProfile()
        {
            Process.Start("IExplore.exe", GetModifyProfile());
        }

        private static string GetModifyProfile()
        {
            return GetHomeSite() + "/Membership/ModifyProfile.html";
        }

        public static void AccountDetail()
        {
            Process.Start("IExplore.exe", GetAccountDetail());
        }

        private static string GetAccountDetail()
        {
            return GetHomeSite() + "/Membership/AccountDetail.html";
        }

        public static void NormalQuestionAnswer()
        {
            // Opens an .mht document under ClientDownloadAddress through its shell association
            // rather than through IExplore.exe.
            Process.Start(AppConfigManager.Instance.AppConfig.ClientDownloadAddress.TrimEndCnt(@"/") + @"/MemoryKing/Web/NormalQuestionAnswer.mht");
        }

        public static void OpenBuyRechargeCardAddress()
        {
            // Passes the configured address through unchanged, with no TrimEndCnt call or sign
            // query.
            Process.Start("IExplore.exe", AppConfigManager.Instance.AppConfig.BuyRechargeCardAddress);
        }

        public static void AndroidVersionDownload()
        {
            Process.Start("IExplore.exe", AppConfigManager.Instance.AppConfig.AndroidVersionDownload);
        }

        public static void AppleVersionDownload()
        {
            Process.Start("IExplore.exe", AppConfigManager.Instance.AppConfig.AppleVersionDownload);
        }
    }
}
