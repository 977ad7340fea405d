using System;
using System.Security.Cryptography;
using System.Text;

namespace BelneLia.Exchange.Downloader
{
    public static class Utility
    {
        /// <summary>The sort order word of the search service.</summary>
        public static string OrderString(bool ascending)
        {
            return ascending ? "asc" : "desc";
        }

        /// <summary>The object id the search index gives a relative URL: the MD5 of its UTF-8 bytes as a guid.</summary>
        public static string Hash(string text)
        {
            using (var md5 = MD5.Create())
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty))).ToString();
        }
    }
}
