using System.Diagnostics;

namespace BelneLia.ColumnAnalysis.UserInterfaces
{
    /// <summary>
    /// Calls into the Windows shell.
    /// </summary>
    public static class NativeHelper
    {
        /// <summary>Opens Windows Explorer on the file's folder with the file selected.</summary>
        public static void OpenFileInWindowsExplorerWithSelection(string fileName)
        {
            Process.Start("explorer.exe", string.Format("/select,\"{0}\"", fileName));
        }
    }
}
