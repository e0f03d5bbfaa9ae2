/*
 * A named list of streams that adds nothing to List of YouTubeVideoQuality.
 */
using System.Collections.Generic;

namespace YouTupeConverter
{
    public class YoutubeitemCollection : List<YouTubeVideoQuality>
    {
    }
}
