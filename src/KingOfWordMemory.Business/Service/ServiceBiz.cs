/*
 * Wraps calls to the remote login service and downloads per-word media for a book unit on behalf
 * of the logged-in user. Each service method opens its own client, makes one call, closes the
 * client with AutoClose and hands back the server's result object unchanged, filling in the
 * current user's id or name where the call needs it. The unit download reads the unit's word names
 * from the local book database, looks up matching entries in the local dictionary, then fetches
 * each word's audio and flash into the memory folder. Progress and per-word outcomes are reported
 * through the public events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using KingOfWordMemory.Business.Service;
using KingOfWordMemory.Common;
using KingOfWordMemory.Common.Core;
using KingOfWordMemory.Common.Core.Download;
using KingOfWordMemory.Common.Log;
using KingOfWordMemory.Core;
using KingOfWordMemory.Domain;
using KingOfWordMemory.Domain.Dictionary;
using KingOfWordMemory.Domain.Entity;
using KingOfWordMemory.Domain.LocalBook;
using KingOfWordMemory.DataContract;
using KingOfWordMemory.Domain.LocalBook.LocalBookEngine;
using KingOfWordMemory.Domain.UserHistory;
using KingOfWordMemory.Business.UserHistory;
using KingOfWordMemory.Business.Core;
using KingOfWordMemory.Business.LoginServiceReference;
using Word = KingOfWordMemory.Domain.Dictionary.Word;

namespace KingOfWordMemory.Business.Service
{
    public partial class ServiceBiz : ServiceBizBase
    {
        #region 充值
        /// <summary>
        /// 充值,如果充值正常，服务器会更新用户的余额的
        /// </summary>
        /// <param name="rechargeInfo"></param>
        /// <returns></returns>
        public RechargeResult Recharge(RechargeInfo rechargeInfo)
        {
            // Any UserId the caller set is overwritten, so the recharge always goes to the
            // logged-in user.
            rechargeInfo.UserId = UserInfo.UserId;
            LoginServiceClient client = GetLoginServiceClient();
            RechargeResult result = client.Recharge(rechargeInfo);
            client.AutoClose();
            return result;
        }
        #endregion

        #region 下载单元资源（注意：这个方法里如果前台要调用会有问题；误改成async方法都是没用的，因为这个方法里面嵌套了其它的async方法）
        /// <summary>
        /// 进度百分点
        /// </summary>
        public event Action<double> DownloadUnitResourceProccess;

        /// <summary>
        /// 一个单词的发音下载完：单词，是否下载到
        /// </summary>
        public event Action<string, bool> AudioEvent;

        /// <summary>
        /// 一个单词的动画下载完：单词，是否下载到
        /// </summary>
        public event Action<string, bool> FlashEvent;

        /// <summary>
        /// 下载文件的存放位置
        /// </summary>
        private readonly ServerHelper _serverHelper = new ServerHelper();

        /// <summary>
        /// 下载单元资源
        /// </summary>
        /// <param name="bookIdentitiy"></param>
        /// <param name="unitId"></param>
        public void DownloadUnitResource(string bookIdentitiy, int unitId)
        {
            // 单元的单词取自本地的词书数据库（未下载时没有可下载的），单词的发音、动画地址取自本地词典
            Book.BookBiz bookBiz = BizIoc.GetInstance<Book.BookBiz>();
            // If the book database cannot be selected the method returns quietly: no progress
            // event fires and the download log is not updated.
            if (!bookBiz.SetDb(bookIdentitiy)) return;
            // Only the word names are taken from the book; the audio and flash addresses come from
            // the dictionary below.
            List<string> wordNames = bookBiz.GetUnitWords(unitId).Select(e => e.WordName).ToList();

            List<Word> words;
            string dictionaryFile = AppConfig.DictionaryDataFilePath;
            // The dictionary context is disposed after the query, so the results are copied into a
            // list with ToList before the using block ends.
            using (DictionaryModel dictionaryDb = new DictionaryModel(GetSQLiteEntityConnectionString(typeof(DictionaryModel).FullName, dictionaryFile, GetConnPassword(dictionaryFile))))
            {
                // Book words missing from the dictionary are dropped here, so words.Count can be
                // smaller than the unit's word count, and progress is measured against the found
                // words only.
                words = dictionaryDb.Words.Where(e => wordNames.Contains(e.WordName)).ToList();
            }

            // Words are handled one at a time, with each word's audio fetched before its flash.
            for (int i = 0; i < words.Count; i++)
            {
                DownloadAudio(words[i]);
                DownloadFlash(words[i]);

                if (DownloadUnitResourceProccess != null)
                {
                    // The value is a percentage of found words done, for example 4 words give 25,
                    // 50, 75 and 100; with no words found the loop never runs and no progress is
                    // reported.
                    DownloadUnitResourceProccess((i + 1) * 100.0 / words.Count);
                }
            }

            // The unit is logged as downloaded once every word has been processed, even when no
            // dictionary words matched.
            BC.AppBC.LoginHistoryBiz.UpdateUnitResourceDownloadLog(unitId);
        }

        /// <summary>
        /// 下载单词发音
        /// </summary>
        public void DownloadAudio(Word word)
        {
            // The text between StaticHttp.HttpKey and "|" in the audio path is taken; a null or
            // empty result means there is nothing to download, so the word is skipped before any
            // refresh.
            var audio = BaseUtility.GetStringBetweenTokens(word.AudioInfo.HttpPath, StaticHttp.HttpKey, "|");
            if (audio != "" && audio != null)
            {
                // A word marked not valid gets its audio info refreshed before the batch is built
                // from it.
                if (word.Valid == false)
                    word.RefreshAudioInfo();
                var worddic = new List<KeyValuePair<string, AudioInfo>>();

                KeyValuePair<string, AudioInfo> valuepair = new KeyValuePair<string, AudioInfo>(word.WordName, word.AudioInfo);
                worddic.Add(valuepair);

                // A batch of one entry keyed by the word name is saved into the memory folder;
                // AudioEvent is passed as its current delegate value, so handlers added after this
                // point are not called for this batch.
                new Common.Core.Download.DownloadBatch(BaseUtility.GetString("DownloadingWordAudio"), 1, _serverHelper.MemoryFolder, worddic, AudioEvent).Download();
            }
        }

        /// <summary>
        /// Downloads a word's flash the same way as its audio, but skips only when FlashInfo is
        /// null; there is no path check.
        /// </summary>
        public void DownloadFlash(Word word)
        {
            if (word.FlashInfo == null) return;

            if (word.Valid == false)
                word.RefreshFlashInfo();

            var worddic = new List<KeyValuePair<string, FlashInfo>>();

            var valuepair = new KeyValuePair<string, FlashInfo>(word.WordName, word.FlashInfo);
            worddic.Add(valuepair);

            new Common.Core.Download.DownloadBatch(BaseUtility.GetString("DownloadingWordFlash"), 1, _serverHelper.MemoryFolder, worddic, FlashEvent).Download();
        }
        #endregion

        #region 获取Rank信息
        /// <summary>
        /// 获取Rank信息
        /// </summary>
        /// <returns></returns>
        public RankInfo GetRankInfo()
        {
            // Uses the logged-in user's username.
            return GetRankInfo(UserInfo.Username);
        }

        /// <summary>
        /// 获取Rank信息
        /// </summary>
        /// <returns></returns>
        public RankInfo GetRankInfo(string username)
        {
            LoginServiceClient client = GetLoginServiceClient();
            RankInfo rankInfo = client.GetRankInfo(username);
            client.AutoClose();
            return rankInfo;
        }

        #endregion

        /// <summary>
        /// 兑换库币记忆豆，返回值有：1、需要充值；2、库币余额不足；这个方法返回后前台需要刷新下用户个人信息数据
        /// </summary>
        /// <param name="paymentBlance"></param>
        /// <returns></returns>
        public ResultBase ExchangeMemoryCoinToMemoryBean(decimal paymentBlance)
        {
            LoginServiceClient client = GetLoginServiceClient();
            // Sends the current user's id and the amount to the service's
            // ExchangeBlanceToMemoryCoin operation; the result says whether a recharge is needed
            // or the balance is too low.
            ResultBase result = client.ExchangeBlanceToMemoryCoin(UserInfo.UserId, paymentBlance);
            client.AutoClose();
            return result;
        }

        /// <summary>
        /// 兑换记忆豆到库币
        /// </summary>
        /// <param name="paymentBlance"></param>
        /// <returns></returns>
        public ResultBase ExchangeMemoryBeanToMemoryCoin(decimal paymentBlance)
        {
            LoginServiceClient client = GetLoginServiceClient();
            ResultBase result = client.ExchangeMemoryBeanToMemoryCoin(UserInfo.UserId, paymentBlance);
            client.AutoClose();
            return result;
        }

        /// <summary>
        /// 向服务器报告单词错误
        /// </summary>
        /// <returns></returns>
        public ReportWordErrorResult ReportWordError(ErrorReportInfo info)
        {
            // As with Recharge, the report is always tied to the logged-in user.
            info.UserId = UserInfo.UserId;
            LoginServiceClient client = GetLoginServiceClient();
            ReportWordErrorResult result = client.ReportWordError(info);
            client.AutoClose();
            return result;
        }

        /// <summary>
        /// 获取用户的动态
        /// </summary>
        /// <returns></returns>
        public UserDynamicResult GetUserDynamics()
        {
            LoginServiceClient client = GetLoginServiceClient();
            UserDynamicResult result = client.GetUserDynamics();
            client.AutoClose();
            return result;
        }

        /// <summary>
        /// 获取最新App信息
        /// </summary>
        /// <returns></returns>
        public ServerAppInfosResult GetServerAppInfosResult()
        {
            LoginServiceClient client = GetLoginServiceClient();
            ServerAppInfosResult result = client.GetServerAppInfos();
            client.AutoClose();
            return result;
        }

        #region 发送验证邮件到激活用户
        /// <summary>
        /// Asks the server to resend the validation email for the given username; no user id is
        /// added, so it also works for an account that is not logged in.
        /// </summary>
        public SendValidateEmailResult SendValidateEmail(string username)
        {
            LoginServiceClient client = GetLoginServiceClient();
            SendValidateEmailResult result = client.ReSendValidateEmail(username);
            client.AutoClose();
            return result;
        }
        #endregion
    }
}
