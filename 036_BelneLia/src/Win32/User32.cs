using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BelneLia.Win32
{
    /// <summary>
    /// The user32.dll calls the add-in makes on Excel's and its own windows, with the helpers built on them.
    /// </summary>
    public static class User32
    {
        public enum LockSetForegroundWindowFlags : uint { Lock = 1, Unlock = 2 }

        public enum SysColor { COLOR_BTNFACE = 15, COLOR_BTNSHADOW = 16, COLOR_3DLIGHT = 22 }

        public enum indices { GWL_HWNDPARENT = -8, GWL_STYLE = -16, GWL_EXSTYLE = -20 }

        [Flags]
        public enum styles : uint
        {
            WS_CHILD = 0x40000000, WS_POPUP = 0x80000000, WS_BORDER = 0x00800000, WS_SYSMENU = 0x00080000,
            WS_CAPTION = 0x00C00000, WS_MAXIMIZEBOX = 0x00010000, WS_POPUPWINDOW = WS_POPUP | WS_BORDER | WS_SYSMENU
        }

        [Flags]
        public enum exStyles : uint { WS_EX_LEFT = 0, WS_EX_TOOLWINDOW = 0x80 }

        [StructLayout(LayoutKind.Sequential)]
        private struct RECT { public int Left, Top, Right, Bottom; }

        private const int WM_SETREDRAW = 0x000B;
        private const int GW_OWNER = 4;

        [DllImport("user32.dll")] public static extern bool LockSetForegroundWindow(LockSetForegroundWindowFlags uLockCode);
        [DllImport("user32.dll")] public static extern IntPtr SetActiveWindow(IntPtr hWnd);
        [DllImport("user32.dll")] public static extern bool LockWindowUpdate(IntPtr hWndLock);
        [DllImport("user32.dll")] public static extern bool UpdateWindow(IntPtr hWnd);
        [DllImport("user32.dll")] public static extern bool IsChild(IntPtr hWndParent, IntPtr hWnd);
        [DllImport("user32.dll")] private static extern bool IsWindowEnabled(IntPtr hWnd);
        [DllImport("user32.dll")] public static extern IntPtr WindowFromPoint(Point point);
        [DllImport("user32.dll")] public static extern IntPtr SetClipboardViewer(IntPtr hWndNewViewer);
        [DllImport("user32.dll")] public static extern bool ChangeClipboardChain(IntPtr hWndRemove, IntPtr hWndNewNext);
        [DllImport("user32.dll")] public static extern IntPtr SendMessage(IntPtr hWnd, uint msg, UIntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll")] private static extern uint SetWindowLong(IntPtr hWnd, int nIndex, uint dwNewLong);
        [DllImport("user32.dll")] private static extern uint GetWindowLong(IntPtr hWnd, int nIndex);
        [DllImport("user32.dll")] private static extern bool GetWindowRect(IntPtr hWnd, out RECT rect);
        [DllImport("user32.dll")] private static extern bool MessageBeep(uint type);
        [DllImport("user32.dll")] private static extern bool EnumWindows(EnumWindowsProc callback, IntPtr lParam);
        [DllImport("user32.dll")] private static extern uint GetWindowThreadProcessId(IntPtr hWnd, out int processId);
        [DllImport("user32.dll", CharSet = CharSet.Auto)] private static extern int GetClassName(IntPtr hWnd, System.Text.StringBuilder name, int count);
        [DllImport("user32.dll")] private static extern IntPtr GetWindow(IntPtr hWnd, int cmd);

        private delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr lParam);

        public static uint SetWindowLong(IntPtr hWnd, indices index, uint value) { return SetWindowLong(hWnd, (int)index, value); }

        /// <summary>The system colour, as WinForms' SystemColors give it (user32's GetSysColor on Windows).</summary>
        public static Color GetSysColor(SysColor color)
        {
            switch (color)
            {
                case SysColor.COLOR_BTNFACE: return SystemColors.Control;
                case SysColor.COLOR_BTNSHADOW: return SystemColors.ControlDark;
                default: return SystemColors.ControlLight;
            }
        }

        public static bool IsDisabled(IntPtr hWnd) { return !IsWindowEnabled(hWnd); }

        public static void MessageBeep(MessageBoxIcon icon) { MessageBeep((uint)icon); }

        public static void SetRedraw(IntPtr hWnd, bool redraw) { SendMessage(hWnd, (uint)WM_SETREDRAW, new UIntPtr(redraw ? 1u : 0u), IntPtr.Zero); }

        /// <summary>Removes the remove styles from a window and adds the add styles.</summary>
        public static void ModifyStyle(IntPtr hWnd, styles remove, styles add)
        {
            SetWindowLong(hWnd, (int)indices.GWL_STYLE, (GetWindowLong(hWnd, (int)indices.GWL_STYLE) & ~(uint)remove) | (uint)add);
        }

        public static void ModifyStyleEx(IntPtr hWnd, exStyles remove, exStyles add)
        {
            SetWindowLong(hWnd, (int)indices.GWL_EXSTYLE, (GetWindowLong(hWnd, (int)indices.GWL_EXSTYLE) & ~(uint)remove) | (uint)add);
        }

        public static bool GetWindowRect(IntPtr hWnd, out Rectangle rect)
        {
            RECT r;
            bool ok = GetWindowRect(hWnd, out r);
            rect = Rectangle.FromLTRB(r.Left, r.Top, r.Right, r.Bottom);
            return ok;
        }

        /// <summary>Moves (and if need be shrinks) a rectangle so it lies on the screen that holds most of it.</summary>
        public static void FitRectOnDesktop(ref Rectangle r)
        {
            Rectangle area = Screen.GetWorkingArea(r);
            r.Width = Math.Min(r.Width, area.Width);
            r.Height = Math.Min(r.Height, area.Height);
            r.X = Math.Max(area.Left, Math.Min(r.X, area.Right - r.Width));
            r.Y = Math.Max(area.Top, Math.Min(r.Y, area.Bottom - r.Height));
        }

        /// <summary>The first unowned top-level window of the process with the given window class.</summary>
        public static IntPtr FindMainWindow(int processId, string className)
        {
            IntPtr found = IntPtr.Zero;
            System.Text.StringBuilder name = new System.Text.StringBuilder(256);
            EnumWindows(delegate(IntPtr hWnd, IntPtr lParam)
            {
                int pid;
                GetWindowThreadProcessId(hWnd, out pid);
                name.Length = 0;
                GetClassName(hWnd, name, name.Capacity);
                if (pid == processId && GetWindow(hWnd, GW_OWNER) == IntPtr.Zero && name.ToString() == className)
                {
                    found = hWnd;
                    return false;
                }
                return true;
            }, IntPtr.Zero);
            return found;
        }
    }

    /// <summary>Window messages the add-in handles.</summary>
    public static class WM
    {
        public const int DRAWCLIPBOARD = 0x0308;
        public const int CHANGECBCHAIN = 0x030D;
    }
}
