using System;

namespace BelneLia.InContextGuidance.ContentFetchingService.Extensions
{
    internal static class QueryExtensions
    {
        /// <summary>
        /// Appends an escaped query parameter; blank values are left out.
        /// </summary>
        public static string AppendQuery(this string url, string name, string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return url;
            }

            return url + (url.Contains("?") ? "&" : "?") + name + "=" + Uri.EscapeDataString(value);
        }
    }
}
