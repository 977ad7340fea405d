/*
 * Shows a WPF window, modal or modeless, owned by the calling thread's active Win32 window.
 */
using System;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MolecularDrawing.Helpers
{
    //  This class contains unsafe methods of Win32 native methods.
    internal static class NativeMethods
    {

        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern IntPtr GetActiveWindow();

        public static void ShowWindow(System.Windows.Window window, bool showAsDialog)
        {
            var helper = new System.Windows.Interop.WindowInteropHelper(window);
            // The owner is set before showing, so the window opens owned; GetActiveWindow returns
            // null when there is no active window.
            helper.Owner = GetActiveWindow();
            if (showAsDialog)
                window.ShowDialog();
            else
                window.Show();
        }
    }
}
