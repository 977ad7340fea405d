using System;
using System.Windows;
using System.Windows.Interop;

namespace BelneLia.Exchange.WinClientAuthenticationUtil
{
    /// <summary>
    /// Gives a WPF element's window handle as a WinForms owner for the credential pop-up.
    /// </summary>
    public class WindowWrapper : System.Windows.Forms.IWin32Window
    {
        public WindowWrapper(IntPtr handle) { Handle = handle; }

        public WindowWrapper(System.Windows.Media.Visual visual)
            : this((PresentationSource.FromVisual(visual) as HwndSource)?.Handle ?? IntPtr.Zero) { }

        public IntPtr Handle { get; private set; }
    }
}
