/*
 * Describes a recently opened file or folder; setting FilePath fills in FileName when FileName is
 * still empty.
 */
using System;

using System.IO;
using System.Windows.Media.Imaging;

namespace BelneLia.Exchange.Launcher
{
    /// <summary>
    /// This class represent the document which already opened
    /// </summary>
    public class RecentItem
    {
        private string _filePath;
        /// <summary>
        /// Could be the folder path or file path
        /// If other property is not set, it will try to retrieve for more info
        /// </summary>
        public string FilePath
        {
            get { return _filePath; }
            set
            {
                _filePath = value;
                // FileName is derived only when it is empty and the new path is not. In an object
                // initializer that sets FileName after FilePath, the explicit FileName wins.
                if (!string.IsNullOrEmpty(_filePath) && string.IsNullOrEmpty(FileName))
                {
                    string name = System.IO.Path.GetFileName(_filePath);
                    // GetFileName returns empty for a path ending in a separator, such as
                    // C:\Data\, so the whole path becomes the name.
                    if (string.IsNullOrEmpty(name))
                    {
                        name = _filePath;
                    }
                    FileName = name;
                }
            }
        }
        public string FileName { get; set; }
        public DateTime FileModifiedTime { get; set; }
        public BitmapImage FileImage { get; set; }
    }
}
