using System.IO;

namespace BelneLia.IntegratedUI.Controls.Support
{
    /// <summary>
    /// Support utilities for the integrated UI controls.
    /// </summary>
    public static class Support
    {
        /// <summary>
        /// Ensure the named folder exists, creating missing parents first.
        /// </summary>
        public static void EnsureFolder(string folder)
        {
            if (!Directory.Exists(folder))
            {
                string parent = Path.GetDirectoryName(folder);
                if (!string.IsNullOrEmpty(parent))
                {
                    EnsureFolder(parent);
                }
                Directory.CreateDirectory(folder);
            }
        }
    }
}
