/*
 * Joins a URI's string form and a path with Path.Combine, then parses the result as a new Uri.
 */
using System;
using System.IO;

namespace BelneLia.Enterprise.Integration.Extensions
{
    public static class UriExtensions
    {
        public static Uri Append(this Uri uri, string path)
        {
            return new Uri(Path.Combine(uri.ToString(),path));
        }
    }

}
