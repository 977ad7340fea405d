using System.IO;
using System.Security;

namespace BelneLia.Exchange.Common
{
    /// <summary>
    /// Helpers shared by the Exchange connectors.
    /// </summary>
    public static class SharedUtility
    {
        /// <summary>
        /// A file path is usable when it is rooted, names a file and holds no invalid characters.
        /// </summary>
        public static bool CheckFilePath(string filePath)
        {
            if (string.IsNullOrWhiteSpace(filePath) || filePath.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
            {
                return false;
            }
            string fileName = Path.GetFileName(filePath);
            return fileName.Length > 0 && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && Path.IsPathRooted(filePath);
        }

        /// <summary>
        /// Copies the text into a read-only SecureString.
        /// </summary>
        public static SecureString ToSecureString(this string text)
        {
            var secure = new SecureString();
            foreach (char c in text ?? string.Empty)
            {
                secure.AppendChar(c);
            }
            secure.MakeReadOnly();
            return secure;
        }
    }
}
