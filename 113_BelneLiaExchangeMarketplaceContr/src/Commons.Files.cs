using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security;

namespace BelneLia.Exchange.MarketplaceControlWpf
{
    /// <summary>Opening files, folders and pages outside the marketplace.</summary>
    public static partial class Commons
    {
        private static readonly string[] _ImageExtensions = { ".bmp", ".gif", ".ico", ".jpeg", ".jpg", ".png", ".tif", ".tiff" };

        /// <summary>Opens the page in Internet Explorer, in a window of its own when asked.</summary>
        public static void OpenByIE(string url, bool newWindow)
        {
            Process.Start("iexplore.exe", (newWindow ? "-noframemerging " : "") + "\"" + url + "\"");
        }

        /// <summary>Opens the file with the program Windows associates with it.</summary>
        public static void OpenLocalFileByExploer(string path)
        {
            Process.Start("explorer.exe", "\"" + path + "\"");
        }

        public static void OpenDirectoryByExploer(string folder)
        {
            Process.Start("explorer.exe", "\"" + folder + "\"");
        }

        /// <summary>Whether the extension (with its dot) is a picture format.</summary>
        public static bool IsImageFile(string extension)
        {
            return !string.IsNullOrEmpty(extension) && _ImageExtensions.Contains(extension.ToLowerInvariant());
        }

        /// <summary>The file's bytes as Base64 text.</summary>
        public static string GenerateBase64Code(string path)
        {
            return Convert.ToBase64String(File.ReadAllBytes(path));
        }

        public static SecureString ToSecureString(string text)
        {
            var secure = new SecureString();
            foreach (char c in text ?? string.Empty) secure.AppendChar(c);
            secure.MakeReadOnly();
            return secure;
        }
    }
}
