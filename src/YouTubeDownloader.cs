/*
 * Turns watch URLs into downloadable streams. For each URL it fetches the site's get_video_info
 * reply and reads each format's pixel size from fmt_list. It then builds one YouTubeVideoQuality
 * per entry of url_encoded_fmt_stream_map, joining the two lists by itag. Each stream's byte size
 * comes from its own HEAD request, so a clip with n streams costs n plus one requests, all made in
 * turn on the calling thread.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Net;
using System.Web;

namespace YouTupeConverter
{
    public static class YouTubeDownloader
    {
        #region Variable Declaration

        /// <summary>
        /// File extensions by the media type that starts a stream's "type".
        /// </summary>
        static readonly Dictionary<string, string> extensions = new Dictionary<string, string>
        {
            { "video/mp4", "mp4" },
            { "video/x-flv", "flv" },
            { "video/3gpp", "3gp" },
            { "video/webm", "webm" }
        };

        #endregion

        #region Methods

        /// <summary>
        /// Asks the site for the streams of each watch URL, one entry per stream; a reply whose
        /// status is not "ok" throws with its reason.
        /// </summary>
        public static List<YouTubeVideoQuality> GetYouTubeVideoUrls(params string[] watchUrls)
        {
            List<YouTubeVideoQuality> qualities = new List<YouTubeVideoQuality>();
            foreach (string watchUrl in watchUrls)
            {
                NameValueCollection info;
                using (WebClient client = new WebClient())
                {
                    // The reply is itself a query string. A URL with no v parameter yields a null
                    // id, which string concatenation turns into an empty video_id.
                    info = HttpUtility.ParseQueryString(client.DownloadString("http://www.youtube.com/get_video_info?video_id=" + Helper.GetVideoIDFromUrl(watchUrl)));
                }
                if (info["status"] != "ok")
                {
                    throw new WebException(info["reason"]);
                }

                // fmt_list holds "itag/WIDTHxHEIGHT/..." per format.
                Dictionary<string, Size> dimensions = new Dictionary<string, Size>();
                // Example: the entry "18/640x360/9/0/115" maps key "18" to a Size of 640 by 360. A
                // repeated itag keeps the last size.
                foreach (string format in info["fmt_list"].Split(','))
                {
                    string[] fields = format.Split('/');
                    string[] size = fields[1].Split('x');
                    dimensions[fields[0]] = new Size(int.Parse(size[0]), int.Parse(size[1]));
                }

                foreach (string stream in info["url_encoded_fmt_stream_map"].Split(','))
                {
                    NameValueCollection fields = HttpUtility.ParseQueryString(stream);
                    YouTubeVideoQuality quality = new YouTubeVideoQuality();
                    quality.VideoTitle = info["title"];
                    // A type reads like "video/mp4; codecs=...", so only the part before the
                    // semicolon is looked up. An unlisted media type, or an itag missing from
                    // fmt_list two lines down, throws KeyNotFoundException.
                    quality.Extention = extensions[fields["type"].Split(';')[0].Trim()];
                    quality.DownloadUrl = fields["url"];
                    quality.Dimension = dimensions[fields["itag"]];
                    quality.VideoSize = GetContentLength(quality.DownloadUrl);
                    qualities.Add(quality);
                }
            }
            return qualities;
        }

        private static long GetContentLength(string url)
        {
            WebRequest request = WebRequest.Create(url);
            // HEAD returns only the headers, so no stream body is downloaded here. ContentLength
            // is -1 when the server sends no length.
            request.Method = "HEAD";
            using (WebResponse response = request.GetResponse())
            {
                return response.ContentLength;
            }
        }

        #endregion
    }
}
