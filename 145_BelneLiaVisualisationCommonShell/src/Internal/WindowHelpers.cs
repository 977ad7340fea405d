using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace BelneLia.Visualisation.CommonShell.Internal
{
    internal static class WindowHelpers
    {
        private const int GWL_STYLE = -16;
        private const int WS_MAXIMIZEBOX = 0x10000;
        private const int WS_MINIMIZEBOX = 0x20000;

        [DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hWnd, int index);

        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int index, int value);

        /// <summary>Removes the minimize and maximize buttons from the window's title bar (call once its handle exists).</summary>
        internal static void HideMinimizeAndMaximizeButtons(Window window)
        {
            IntPtr hwnd = new WindowInteropHelper(window).Handle;
            if (hwnd == IntPtr.Zero)
            {
                return;
            }
            SetWindowLong(hwnd, GWL_STYLE, GetWindowLong(hwnd, GWL_STYLE) & ~WS_MAXIMIZEBOX & ~WS_MINIMIZEBOX);
        }
    }

    /// <summary>
    /// The resource dictionary every shell main window merges into its own resources.
    /// </summary>
    internal class CommonShellWindowResourceDictionary : ResourceDictionary
    {
    }
}
