using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using KingOfWordMemory.Common.Core;
using KingOfWordMemory.ImageSearcher;
using Xunit;

namespace KingOfWordMemory.Tests
{
    /// <summary>
    /// BaiduImageSearcher downloads the image addresses it found into DownLoadDir + keyword. Its
    /// constructor makes a WinForms WebBrowser, which Mono cannot make without a display (and its
    /// finalizer then ends the process), so the searcher gets the fields its constructor sets and
    /// runs DownLoadImage, the step after the page is read, against a local HTTP server.
    /// </summary>
    public class ImageSearchTests
    {
        static readonly byte[] Jpeg = { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3, 0xFF, 0xD9 };

        [Fact]
        public void DownLoadImage_SavesEachFoundAddressInTheWordsFolder()
        {
            using (var server = new ImageServer())
            {
                var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                var urls = new[] { server.Url("a.jpg"), server.Url("b.jpg") };
                DownLoadImage(NewSearcher(dir, "apple\r\n", urls));

                var wordDir = Path.Combine(dir, "apple");
                Assert.Equal(2, Directory.GetFiles(wordDir).Length);
                foreach (var url in urls)
                {
                    Assert.Equal(Jpeg, File.ReadAllBytes(Path.Combine(wordDir, BaiduImageSearcher.Sha256(url) + ".jpg")));
                }
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void DownLoadImage_FailedDownloadLeavesNoFileSoALaterRunFetchesIt()
        {
            using (var server = new ImageServer { Fail = true })
            {
                var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                var url = server.Url("a.jpg");
                var searcher = NewSearcher(dir, "pear", url);
                DownLoadImage(searcher);
                Assert.Empty(Directory.GetFiles(Path.Combine(dir, "pear")));

                server.Fail = false;
                DownLoadImage(NewSearcher(dir, "pear", url));
                Assert.Equal(Jpeg, File.ReadAllBytes(Path.Combine(dir, "pear", BaiduImageSearcher.Sha256(url) + ".jpg")));
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void DownLoadImage_CalledAgainWhileDownloading_FetchesEachAddressOnce()
        {
            // The walk of the page and the check limit both start the download, on two threads.
            using (var server = new ImageServer { Delay = 500 })
            {
                var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                var searcher = NewSearcher(dir, "plum", server.Url("a.jpg"), server.Url("b.jpg"));
                var other = new Thread(() => DownLoadImage(searcher));
                other.Start();
                DownLoadImage(searcher);
                other.Join();

                Assert.Equal(2, server.Requests);
                Assert.Equal(2, Directory.GetFiles(Path.Combine(dir, "plum")).Length);
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// The searcher as its constructor leaves it, with the addresses the page gave.
        /// </summary>
        static BaiduImageSearcher NewSearcher(string dir, string word, params string[] urls)
        {
            var searcher = (BaiduImageSearcher)FormatterServices.GetUninitializedObject(typeof(BaiduImageSearcher));
            typeof(BaiduImageSearcher).GetProperty("Search_KeyWord").SetValue(searcher, word);
            SetField(searcher, "DownLoadDir", dir + Path.DirectorySeparatorChar);
            SetField(searcher, "ImageUrls", new List<string>(urls));
            SetField(searcher, "imageTasks", new List<IThreadPoolTask>());
            SetField(searcher, "ThreadPoolWorker", new ThreadPoolWorker(10));
            return searcher;
        }

        static void SetField(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }

        static void DownLoadImage(BaiduImageSearcher searcher)
        {
            typeof(BaiduImageSearcher).GetMethod("DownLoadImage", BindingFlags.Instance | BindingFlags.NonPublic,
                null, Type.EmptyTypes, null).Invoke(searcher, null);
        }

        /// <summary>
        /// Serves Jpeg for every address on 127.0.0.1 and a free port, or 500 while Fail is set,
        /// after Delay milliseconds, one request at a time; Requests counts them.
        /// </summary>
        sealed class ImageServer : IDisposable
        {
            readonly HttpListener listener = new HttpListener();
            readonly string prefix;
            public volatile bool Fail;
            public int Delay;
            public int Requests;

            public ImageServer()
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                prefix = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
                probe.Stop();
                listener.Prefixes.Add(prefix);
                listener.Start();
                new Thread(Serve) { IsBackground = true }.Start();
            }

            public string Url(string name)
            {
                return prefix + name;
            }

            void Serve()
            {
                while (true)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    Interlocked.Increment(ref Requests);
                    Thread.Sleep(Delay);
                    if (Fail) context.Response.StatusCode = 500;
                    else context.Response.OutputStream.Write(Jpeg, 0, Jpeg.Length);
                    context.Response.Close();
                }
            }

            public void Dispose()
            {
                listener.Close();
            }
        }
    }
}
