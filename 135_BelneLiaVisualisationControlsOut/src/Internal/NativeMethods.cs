/*
 * Shows a WPF window, modal or modeless, owned by whichever window is currently active on the
 * calling thread, so the new window opens tied to that window.
 */
using System;
using System.Runtime.InteropServices;

using System.Windows;
using System.Windows.Interop;

namespace BelneLia.Visualisation.Controls.OutlookDateAxis.Internal
{
    static class NativeMethods
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern IntPtr GetActiveWindow();

        public static void ShowWindow(Window window, bool showAsDialog)
        {
            WindowInteropHelper helper = new WindowInteropHelper(window);
            // The owner must be set before showing to take effect.
            helper.Owner = GetActiveWindow();

            if (showAsDialog) { window.ShowDialog(); } else { window.Show(); }
        }
    }
}
