namespace KingOfWordMemory.Common
{
    using System;
    using System.IO;
    using System.Net;

    /// <summary>
    /// 通过 HTTP 取文件
    /// </summary>
    public static class HttpWebRequestHelper
    {
        /// <summary>
        /// 由基地址和文件名组成地址
        /// </summary>
        public static string GetUrlPath(string basePath, string fileName)
        {
            return basePath.TrimEnd('/') + "/" + fileName.TrimStart('/');
        }

        /// <summary>
        /// 下载到临时目录（Temp\KingOfWordMemory\文件名），progress 收到已下载的比例（0 到 1），返回文件路径
        /// </summary>
        public static string Save(string url, Action<double> progress)
        {
            string folder = Path.Combine(Path.GetTempPath(), "KingOfWordMemory");
            Directory.CreateDirectory(folder);
            // Downloads with the same file name share one path; File.Create truncates the earlier
            // file.
            string path = Path.Combine(folder, Path.GetFileName(new Uri(url).LocalPath));

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            using (WebResponse response = request.GetResponse())
            using (Stream input = response.GetResponseStream())
            using (FileStream output = File.Create(path))
            {
                byte[] buffer = new byte[8192];
                long total = 0;
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    output.Write(buffer, 0, read);
                    total += read;
                    // ContentLength is -1 when the server sends no length, and progress then stays
                    // 0 the whole time.
                    progress(response.ContentLength > 0 ? (double)total / response.ContentLength : 0);
                }
            }

            return path;
        }
    }
}
