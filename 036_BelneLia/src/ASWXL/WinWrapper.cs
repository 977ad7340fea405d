using System;
using System.Windows.Forms;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// Serves as wrapper to a native window handle.
    /// </summary>
    internal class WinWrapper : IWin32Window
    {
        /// <summary>
        /// Lets a raw native handle be passed wherever Windows Forms expects an IWin32Window, such
        /// as the owner of a dialog.
        /// </summary>
        private IntPtr hwnd;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="handle">Native window handle.</param>
        public WinWrapper(IntPtr handle)
        {
            hwnd = handle;
        }

        /// <summary>
        /// Gets the handle to the window represented by the implementer.
        /// </summary>
        /// <value>A System.IntPtr value that represents the window handle.</value>
        public IntPtr Handle => hwnd;
    }
}
