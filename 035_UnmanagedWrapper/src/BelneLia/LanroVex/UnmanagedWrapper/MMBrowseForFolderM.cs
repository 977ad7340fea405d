/*
 * Holds the options and the result path for a folder browse as plain properties with no logic. The
 * three flags marshal as one-byte bools so native code can read and set them. Unset strings stay
 * null and the owner handle stays IntPtr.Zero. Nothing here opens a window or fills SelectedPath;
 * callers set and read every value.
 */
using System;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public class MMBrowseForFolderM
    {
        private bool _showNewFolderButton;
        private bool _showEditBox;
        private bool _showHelpContext;
        /// <summary>
        /// Window handle of the owner; defaults to IntPtr.Zero until a caller sets it.
        /// </summary>
        private IntPtr _hwndOwner;
        private string _initialFolder;
        private string _caption;
        private string _description;
        /// <summary>
        /// Only ever changes through its property setter; this class never fills it itself.
        /// </summary>
        private string _selectedPath;

        public MMBrowseForFolderM() { }

        /// <summary>
        /// U1 on both the getter return and the setter parameter keeps the bool one byte wide in
        /// both directions across the native boundary.
        /// </summary>
        public bool ShowNewFolderButton
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _showNewFolderButton; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _showNewFolderButton = value; }
        }

        public bool ShowEditBox
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _showEditBox; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _showEditBox = value; }
        }

        public bool ShowHelpContext
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _showHelpContext; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _showHelpContext = value; }
        }

        public IntPtr HwndOwner
        {
            get { return _hwndOwner; }
            set { _hwndOwner = value; }
        }

        public string InitialFolder
        {
            get { return _initialFolder; }
            set { _initialFolder = value; }
        }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string SelectedPath
        {
            get { return _selectedPath; }
            set { _selectedPath = value; }
        }
    }
}
