using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace BelneLia.LanroVex.MMControls.Internal
{
        // Do not change the "NativeMethods" name.
        // It follows the accepted naming convention for this type.
        internal static class NativeMethods
        {
            /// <summary>
            /// The GetActiveWindow function retrieves the window handle to the active window attached to the calling thread's message queue. 
            /// </summary>
            /// <returns>
            ///     The return value is the handle to the active window attached to the calling thread's message queue. 
            ///     Otherwise, the return value is NULL.
            /// </returns>
            [DllImport("user32.dll", EntryPoint = "GetActiveWindow", ExactSpelling = true, CharSet = CharSet.Auto)]
            private static extern IntPtr GetActiveWindow();

            /// <summary>
            /// The window's owner becomes whichever window is active on the calling thread. With
            /// none active, the handle is zero and the window has no owner.
            /// </summary>
            public static void ShowWindow(Window window, bool showAsDialog)
            {
                WindowInteropHelper windowInterop = new WindowInteropHelper(window);
                // The owner must be set before showing so the window stays above it and centers
                // correctly, and a dialog disables it.
                windowInterop.Owner = GetActiveWindow();

                if (showAsDialog)
                    window.ShowDialog();
                else
                    window.Show();
            }
        }
}
