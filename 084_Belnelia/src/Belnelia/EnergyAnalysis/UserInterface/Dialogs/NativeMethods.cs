/*
 * Shows a WPF window owned by the window that is active on the calling thread, either modally or
 * not. The owner handle comes from GetActiveWindow, and any exception raised while showing is
 * swallowed.
 */
using System.Windows;
using System.Windows.Interop;

namespace Belnelia.EnergyAnalysis.UserInterface.Dialogs
{
    internal class NativeMethods
    {
        [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = false, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern System.IntPtr GetActiveWindow();

        public static void ShowWindow(Window window, bool showAsDialog)
        {
            try
            {
                var handle = GetActiveWindow();
                WindowInteropHelper helper = new WindowInteropHelper(window);
                // The owner must be set before Show or ShowDialog for the new window to open above
                // it.
                helper.Owner = handle;
                if (showAsDialog)
                {
                    window.ShowDialog();
                }
                else
                {
                    window.Show();
                }
            }
            catch 
            {
            }
        }
    }
}
