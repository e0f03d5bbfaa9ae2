using System.Drawing;

namespace YouTupeConverter
{
    /// <summary>
    /// One stream of a clip as the site offers it.
    /// </summary>
    public class YouTubeVideoQuality
    {
        public string VideoTitle { get; set; }
        public string Extention { get; set; }
        public string DownloadUrl { get; set; }
        /// <summary>
        /// Size in bytes.
        /// </summary>
        public long VideoSize { get; set; }
        public Size Dimension { get; set; }
    }
}
