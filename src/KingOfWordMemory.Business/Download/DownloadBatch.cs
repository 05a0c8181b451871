using System;
using System.Collections.Generic;
using System.IO;
using KingOfWordMemory.Business;
using KingOfWordMemory.Business.LoginServiceReference;
using KingOfWordMemory.Domain.LocalBook;

namespace KingOfWordMemory.Common.Core.Download
{
    /// <summary>
    /// 一批单词发音或动画的下载：逐个单词向登录服务下载（DownloadAudio、DownloadFlash），存到 folder 下
    /// 各自的 FilePath；每个单词下载完以 completed（单词，是否下载到）报告
    /// </summary>
    public class DownloadBatch
    {
        private readonly List<KeyValuePair<string, string>> _Files = new List<KeyValuePair<string, string>>();
        private readonly Func<LoginServiceClient, string, byte[]> _Download;
        private readonly Action<string, bool> _Completed;

        /// <summary>
        /// A failed result yields null, which Download reports as not downloaded.
        /// </summary>
        public DownloadBatch(string title, int count, string folder, List<KeyValuePair<string, AudioInfo>> words, Action<string, bool> completed)
            : this(title, count, completed, (client, word) => { var result = client.DownloadAudio(word); return result.Result ? result.Content : null; })
        {
            // Each key is the word sent to the service, and its file is FilePath under folder.
            words.ForEach(e => _Files.Add(new KeyValuePair<string, string>(e.Key, Path.Combine(folder, e.Value.FilePath))));
        }

        public DownloadBatch(string title, int count, string folder, List<KeyValuePair<string, FlashInfo>> words, Action<string, bool> completed)
            : this(title, count, completed, (client, word) => { var result = client.DownloadFlash(word); return result.Result ? result.Content : null; })
        {
            words.ForEach(e => _Files.Add(new KeyValuePair<string, string>(e.Key, Path.Combine(folder, e.Value.FilePath))));
        }

        private DownloadBatch(string title, int count, Action<string, bool> completed, Func<LoginServiceClient, string, byte[]> download)
        {
            Title = title;
            Count = count;
            _Completed = completed;
            _Download = download;
        }

        /// <summary>
        /// 显示给用户的标题，如“正在下载单词发音”
        /// </summary>
        public string Title { get; private set; }

        /// <summary>
        /// 本批的单词数
        /// </summary>
        public int Count { get; private set; }

        public void Download()
        {
            // One client serves the whole batch and is closed after the last word.
            LoginServiceClient client = AppConfigManager.Instance.GetLoginServiceClient();

            foreach (KeyValuePair<string, string> file in _Files)
            {
                byte[] content = _Download(client, file.Key);
                if (content != null)
                {
                    // FilePath may contain subfolders, so the file's own directory is created.
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file.Value)));
                    File.WriteAllBytes(file.Value, content);
                }

                // completed is optional and is called for every word in list order, whether or not
                // it was downloaded.
                if (_Completed != null)
                {
                    _Completed(file.Key, content != null);
                }
            }

            client.AutoClose();
        }
    }
}
