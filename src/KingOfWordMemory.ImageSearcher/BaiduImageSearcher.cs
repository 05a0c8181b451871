using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using KingOfWordMemory.Common.Core;

namespace KingOfWordMemory.ImageSearcher
{
    /// <summary>
    /// Scrapes image addresses from a search page loaded in a hidden WinForms WebBrowser, then
    /// downloads them through a ThreadPoolWorker into DownLoadDir plus the keyword.
    /// </summary>
    public class BaiduImageSearcher : IDisposable
    {
        string SearchUrl;
        string SearchUrlFormat;
        string _Search_KeyWord;
        int MaxCheckTimes;
        int CheckTimes;
        WebBrowser WebBrowser;
        System.Windows.Forms.Timer MainTimer;
        ThreadPoolWorker ThreadPoolWorker;
        List<string> ImageUrls;
        /// <summary>
        /// Each instance has its own flag; the DocumentCompleted handler raises it and the timer
        /// tick consumes it.
        /// </summary>
        Boolean IsProcessingHtml = false;
        string DownLoadDir;
        List<IThreadPoolTask> imageTasks;

        public BaiduImageSearcher(string keyWord = "word")
        {
            // Initialize default values and settings
            Search_KeyWord = keyWord;
            // The search address format is the appSettings key BaiduImageSearchUrlFormat, else the
            // default below.
            SearchUrlFormat = ConfigurationManager.AppSettings["BaiduImageSearchUrlFormat"]
                ?? "http://image.baidu.com/search/index?tn=baiduimage&word={0}";
            SearchUrl = string.Format(SearchUrlFormat, Search_KeyWord);
            // Min against int.MaxValue leaves 100; at a 50 ms interval that is roughly five
            // seconds of ticks before downloading is forced.
            MaxCheckTimes = Math.Min(100, int.MaxValue);
            CheckTimes = 0;
            WebBrowser = new WebBrowser();
            WebBrowser.ScriptErrorsSuppressed = true;
            WebBrowser.DocumentCompleted += WebBrowser_DocumentCompleted;
            MainTimer = new System.Windows.Forms.Timer();
            // The timer is a WinForms timer, so ticks run on the UI thread, as WebBrowser.Document
            // requires.
            MainTimer.Interval = 50;
            MainTimer.Tick += MainTimer_Tick;
            ThreadPoolWorker = new ThreadPoolWorker(10);
            ImageUrls = new List<string>();
            // The image viewer lists the current directory's <keyword> folder.
            DownLoadDir = Environment.CurrentDirectory + Path.DirectorySeparatorChar;
            imageTasks = new List<IThreadPoolTask>();
        }

        #region 非UI线程调用

        public void Start()
        {
            // Start the timer and navigate to the search URL
            MainTimer.Start();
            WebBrowser.Navigate(SearchUrl);
        }
        /// <summary>
        /// Each tick consumes one pending document. After MaxCheckTimes ticks the timer stops for
        /// good and a download runs even if no page was parsed.
        /// </summary>
        private void MainTimer_Tick(object sender, EventArgs e)
        {
            CheckTimes++;
            if (IsProcessingHtml)
            {
                // The timer stops while the page is parsed, so one document is not handed to
                // ProcessingHtml twice.
                MainTimer.Stop();
                ProcessingHtml();
                IsProcessingHtml = false;
                MainTimer.Start();
            }
            if (CheckTimes > MaxCheckTimes)
            {
                MainTimer.Stop();
                DownLoadImage();
            }
        }
        private void WebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // DocumentCompleted also fires for frames; only the fully loaded top page raises the
            // flag.
            if (WebBrowser.ReadyState == WebBrowserReadyState.Complete)
            {
                IsProcessingHtml = true;
            }
        }
        #endregion

        public string Search_KeyWord
        {
            get { return _Search_KeyWord; }
            // Newlines and carriage returns are dropped because the keyword is later used as a folder
            // name, the one the image viewer looks in. A null keyword throws here.
            private set { _Search_KeyWord = value.Replace("\n", "").Replace("\r", ""); }
        }
        public event Action<string> StatusChanged;

        /// <summary>
        /// Reads the divs' markup on the UI thread, then walks it on a pool thread and starts
        /// downloading once the walk ends.
        /// </summary>
        private void ProcessingHtml()
        {
            HtmlElementCollection ElementCollection = WebBrowser.Document.GetElementsByTagName("div");
            List<string> OuterHtmls = new List<string>();
            foreach (HtmlElement div in ElementCollection) OuterHtmls.Add(div.OuterHtml);
            ThreadPool.QueueUserWorkItem(new WaitCallback(t =>
            {
                if (StatusChanged != null) StatusChanged("获取到的Div个数 : " + OuterHtmls.Count);
                if (StatusChanged != null) StatusChanged("正在获取有可能是大图的Div.. ");
                foreach (string OuterHtml in OuterHtmls)
                {
                    if (StatusChanged != null) StatusChanged("正在处理Div  ...正在抓图数 : " + ImageUrls.Count);
                    if (OuterHtml != null && OuterHtml != "")
                    {
                        if (OuterHtml.Trim().ToLower().IndexOf("bdimg") > -1)
                        {
                            // Takes the text between the first and second '=' of the div's markup
                            // as the address; a div without '=' is skipped.
                            string[] Parts = OuterHtml.Split('=');
                            if (Parts.Length < 2) continue;
                            string Img = Parts[1].Replace(">", "");
                            string ImageUrl = Img.Trim().Replace("\"", "");
                            // Protocol-relative addresses are skipped rather than given a scheme.
                            if (ImageUrl.StartsWith("//")) continue;
                            lock (ImageUrls) ImageUrls.Add(ImageUrl);
                        }
                    }
                }
                if (StatusChanged != null) StatusChanged("正在处理Div ...OK");
                DownLoadImage();
            }));

        }

        /// <summary>
        /// Creates the keyword folder even when there is nothing to fetch, then queues one
        /// ImageTask per collected address.
        /// </summary>
        private void DownLoadImage()
        {
            if (StatusChanged != null) StatusChanged("正在下载图片...");
            if (!Directory.Exists(DownLoadDir + Search_KeyWord))
            {
                Directory.CreateDirectory(DownLoadDir + Search_KeyWord);
            }

            if (ImageUrls.Count == 0)
            {
                return;

            }
            // The walk (pool thread) and the check limit (UI thread) both come here: one at a time,
            // each address is queued once and RunTaskNow skips the tasks already finished.
            lock (ImageUrls)
            {
                ImageUrls.ForEach(s => imageTasks.Add(new ImageTask() { ImageUrl = s, WaitCallBack = DownLoadImage }));
                ImageUrls.Clear();
                ThreadPoolWorker.RunTaskNow(imageTasks);
            }
        }
        /// <summary>
        /// Runs per task on a worker. The file name is the hash of the address, so the same address
        /// always maps to the same file and is downloaded only once.
        /// </summary>
        private void DownLoadImage(object state)
        {
            var task = state as ImageTask;
            if (task == null) return;
            var imgUrl = task.ImageUrl;
            string imgPath = Path.Combine(DownLoadDir + Search_KeyWord, Sha256(imgUrl) + ".jpg");
            if (DownLoadImage(imgUrl, imgPath) == false)
            {
                task.IsSuccess = false;
                return;
            }
            if (!IsImageFile(imgPath))
            {
                task.IsSuccess = false;
                return;
            }
        }
        /// <summary>
        /// Returns true without downloading when the file already exists; any exception yields
        /// false and leaves no file.
        /// </summary>
        private static bool DownLoadImage(string imgUrl, string imgPath)
        {
            FileStream fs = null;
            Stream stream = null;
            try
            {
                if (!File.Exists(imgPath))
                {
                    // The target file is created once the response has come; a download that
                    // fails part way is deleted in the catch below.
                    var req = System.Net.HttpWebRequest.CreateDefault(new Uri(imgUrl));
                    stream = req.GetResponse().GetResponseStream();
                    fs = new FileStream(imgPath, FileMode.Create, FileAccess.Write);
                    byte[] buffers = new byte[1024];
                    int k = 0;
                    while ((k = stream.Read(buffers, 0, 1024)) != 0)
                    {
                        fs.Write(buffers, 0, k);
                        fs.Flush();
                    }
                    fs.Flush();
                }

                return true;
            }
            catch
            {
                if (fs != null)
                {
                    fs.Close();
                    File.Delete(imgPath);
                }
                return false;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                }
                if (stream != null)
                {
                    stream.Close();
                    stream.Dispose();
                }
            }
        }

        /// <summary>
        /// Only checks that the file exists; the content is not inspected.
        /// </summary>
        private static bool IsImageFile(string imgPath)
        {
            return File.Exists(imgPath);
        }
        public static byte[] BitmapToBytes(System.Drawing.Bitmap Bitmap)
        {
            MemoryStream ms = null;
            try
            {
                ms = new MemoryStream();
                Bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                return ms.ToArray();
            }
            catch (ArgumentNullException ex)
            {
                throw ex;
            }
            finally
            {
                ms.Close();
            }
        }
        /// <summary>
        /// The SHA-256 hash in lowercase hex: 32 bytes give 64 characters. On any failure the
        /// input string comes back unchanged.
        /// </summary>
        public static string Sha256(string str)
        {
            #region
            try
            {
                var sha256 = new SHA256CryptoServiceProvider();
                var s = new StringBuilder(64);
                byte[] hashValue =
                    sha256.ComputeHash(Encoding.UTF8.GetBytes(str));
                foreach (byte b in hashValue)
                {
                    // Pads to two digits, so 0x0a is written as "0a" and not "a".
                    s.Append(b.ToString("x").PadLeft(2, '0'));
                }

                return s.ToString();
            }
            catch
            {
                return str;
            }
            #endregion
        }
        public void Dispose()
        {
            MainTimer.Stop();
            MainTimer.Dispose();
            WebBrowser.DocumentCompleted -= WebBrowser_DocumentCompleted;
            WebBrowser.Dispose();
        }
    }

    /// <summary>
    /// A mutable task record. The WaitCallback receives this instance as its state.
    /// </summary>
    public class ImageTask : IThreadPoolTask
    {
        bool isFinished;
        string imageUrl;
        bool isRunning;
        bool isSuccess;
        WaitCallback waitCallback;
        public bool IsFinished
        {
            get
            {
                return isFinished;
            }
            set
            {
                isFinished = value;
            }
        }

        public string ImageUrl
        {
            get
            {
                return imageUrl;
            }
            set
            {
               imageUrl = value;
            }
        }

        public bool IsRunning
        {
            get
            {
                return isRunning;
            }
            set
            {
                isRunning = value;
            }
        }

        public bool IsSuccess
        {
            get
            {
                return isSuccess;
            }
            set
            {
                isSuccess = value;
            }
        }

        public WaitCallback WaitCallBack
        {
            get
            {
                return waitCallback;
            }
            set
            {
                waitCallback = value;
            }
        }
    }
}
