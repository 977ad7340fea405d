/*
 * Lets COM callers show a message box owned by a native window given as a 64-bit handle. For a
 * nonzero handle, it creates an unshown WPF Window whose interop owner is that handle. That window
 * serves as the owner of the MMMessageBox and is closed when the box returns. A zero handle gives
 * a box with no owner. Show uses no image and passes true as the last argument; ShowEx passes the
 * caller's image.
 */
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.UnmanagedWrapper;
using System;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMDialogs
{
    [ComVisible(true)]
    [GuidAttribute("BE5E9DE7-C8E1-48C5-ABFD-4EEC4174FB69")]
    [ProgId("BelneLia.LanroVex.WpfMMDialog.MessageBoxEx.380")]
    public class MessageBoxEx : MMDialog, IMessageBoxEx
    {
        public int Show(Int64 _hwnd, String text, String caption, int nType)
        {
            // On a 32-bit process, the IntPtr constructor throws OverflowException for a value
            // that does not fit in 32 bits.
            IntPtr ptr = new IntPtr(_hwnd);
            _onwerWnd = ptr != IntPtr.Zero ? new System.Windows.Window() : null;
            if (ptr != IntPtr.Zero)
            {
                System.Windows.Interop.WindowInteropHelper helper = new System.Windows.Interop.WindowInteropHelper(this._onwerWnd);
                helper.Owner = ptr;
                // EnsureHandle creates the window's HWND without showing it, so the native owner
                // link exists before the window is used as an owner.
                helper.EnsureHandle();
            }
            _text = text;
            _caption = caption;
            _type = nType;
            // Replaces the inherited default text with the message so the box shows it.
            this.DefaultMessage = text;
            int result = (int)MMMessageBox.Show(_onwerWnd, this.DefaultMessage, _caption, (MMMessageBoxButton)_type, MMMessageBoxImage.None, true);
            // Closing the window releases the HWND created by EnsureHandle.
            if (_onwerWnd != null)
                _onwerWnd.Close();
            return result;
        }

        public int ShowEx(Int64 _hwnd, String text, String caption, int nType, int nImage)
        {
            IntPtr ptr = new IntPtr(_hwnd);
            _onwerWnd = ptr != IntPtr.Zero ? new System.Windows.Window() : null;
            if (ptr != IntPtr.Zero)
            {
                System.Windows.Interop.WindowInteropHelper helper = new System.Windows.Interop.WindowInteropHelper(this._onwerWnd);
                helper.Owner = ptr;
                helper.EnsureHandle();
            }
            _text = text;
            _caption = caption;
            _type = nType;
            _image = nImage;
            this.DefaultMessage = text;
            int result = (int)MMMessageBox.Show(_onwerWnd, this.DefaultMessage, _caption, (MMMessageBoxButton)_type, (MMMessageBoxImage)_image);
            if (_onwerWnd != null)
                _onwerWnd.Close();
            return result;
        }

        /// <summary>
        /// All these fields are overwritten by every Show or ShowEx call; _onwerWnd is null when
        /// the handle is zero.
        /// </summary>
        private System.Windows.Window _onwerWnd = null;
        private string _text = null;
        private string _caption = null;
        private int _type = 0;
        private int _image = 0;
    }
}
