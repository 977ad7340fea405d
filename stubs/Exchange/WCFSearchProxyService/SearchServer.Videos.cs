// Stand-in for the exchange search server's video service: the links and data of the videos published to it.
using System.Collections.Generic;
using WCFSearchProxyService.Solr.Results;

namespace WCFSearchProxyService
{
    public static partial class SearchServer
    {
        private static readonly Dictionary<string, string[]> _Videos = new Dictionary<string, string[]>();

        /// <summary>Publishes a video under its cdn:// link: the http link it resolves to, its data and protection.</summary>
        public static void PublishVideo(string cdnUrl, string url, string data, string securityLevel = "Lowest")
        {
            lock (_Videos) _Videos[cdnUrl] = new[] { url, data, securityLevel };
        }

        /// <summary>The video's link or data as asked; null when no video is published under the link.</summary>
        public static VideoResponse RequestVideo(string cdnUrl, ExpectedVideoType type)
        {
            string[] video;
            lock (_Videos)
                if (cdnUrl == null || !_Videos.TryGetValue(cdnUrl, out video)) return null;
            return new VideoResponse { Data = type == ExpectedVideoType.url ? video[0] : video[1], SecurityLevel = video[2], Any = new Dictionary<string, string>() };
        }
    }
}
