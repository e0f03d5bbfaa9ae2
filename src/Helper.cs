using System;
using System.Web;

namespace YouTupeConverter
{
    public static class Helper
    {
        /// <summary>
        /// True for a well-formed absolute http or https URL.
        /// </summary>
        public static bool isValidUrl(string url)
        {
            Uri uri;
            return Uri.TryCreate(url, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// The "v" value of a watch URL, e.g. "abc" for http://www.youtube.com/watch?v=abc.
        /// </summary>
        public static string GetVideoIDFromUrl(string url)
        {
            return HttpUtility.ParseQueryString(new Uri(url).Query)["v"];
        }
    }
}
