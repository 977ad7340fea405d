using System;
using System.Runtime.InteropServices;

namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.Win32
{
    /// <summary>
    /// Window messages the list view handles in WndProc.
    /// </summary>
    public enum Msgs
    {
        WM_NOTIFY = 0x004E,
        WM_VSCROLL = 0x0115,
        WM_REFLECT = 0x2000
    }

    /// <summary>
    /// Notification codes of the list view control.
    /// </summary>
    public class NM
    {
        public const int LVN_FIRST = -100;
        public const int LVN_ITEMCHANGING = LVN_FIRST - 0;
    }

    /// <summary>
    /// Header of a WM_NOTIFY message.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NMHDR
    {
        public IntPtr hwndFrom;
        public IntPtr idFrom;
        public int code;
    }

    /// <summary>
    /// A list view item change carried by a WM_NOTIFY message.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NMLISTVIEW
    {
        public NMHDR hdr;
        public int iItem;
        public int iSubItem;
        public uint uNewState;
        public uint uOldState;
        public uint uChanged;
        public int ptActionX;
        public int ptActionY;
        public IntPtr lParam;
    }
}
