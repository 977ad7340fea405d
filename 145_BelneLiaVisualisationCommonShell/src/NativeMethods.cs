using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media;

namespace BelneLia.Visualisation.CommonShell
{
    internal static class NativeMethods
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct POINT
        {
            public int X;
            public int Y;
        }

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool GetCursorPos(out POINT point);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// The mouse position relative to the element, read from the system cursor (Mouse.GetPosition lags
        /// while focus moves between windows); null when the element is not on screen.
        /// </summary>
        internal static Point? GetTrueMousePosition(Visual relativeTo)
        {
            POINT point;
            if (relativeTo == null || PresentationSource.FromVisual(relativeTo) == null || !GetCursorPos(out point))
            {
                return null;
            }
            return relativeTo.PointFromScreen(new Point(point.X, point.Y));
        }
    }
}
