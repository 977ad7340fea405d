using System;

namespace BelneLia.Visualisation.Controls.Support
{
  #region Enums...
  /// <summary>
  /// Window Styles.
  /// The following styles can be specified wherever a window style is required. After the window is 
  /// created, the GWL_STYLE bits (window styles) can be changed only with SetWindowLong().
  /// </summary>
  [Flags]
  public enum WindowStyles : long
  {
    /// <summary>
    /// The window is an overlapped window.
    /// </summary>
    WS_OVERLAPPED = 0x00000000,

    /// <summary>
    /// The windows is a pop-up window.
    /// </summary>
    WS_POPUP = 0x80000000,

    /// <summary>
    /// The windows is a child window.
    /// </summary>
    WS_CHILD = 0x40000000,

    /// <summary>
    /// The window is initially minimized.
    /// </summary>
    WS_MINIMIZE = 0x20000000,

    /// <summary>
    /// The window is initially visible.
    /// </summary>
    WS_VISIBLE = 0x10000000,

    /// <summary>
    /// The window is initially disabled.
    /// </summary>
    WS_DISABLED = 0x08000000,

    /// <summary>
    /// Clips child windows relative to each other.
    /// </summary>
    WS_CLIPSIBLINGS = 0x04000000,

    /// <summary>
    /// Excludes the area occupied by child windows when drawing occurs within the parent window. 
    /// This style is used when creating the parent window.
    /// </summary>
    WS_CLIPCHILDREN = 0x02000000,

    /// <summary>
    /// The window is initially maximized.
    /// </summary>
    WS_MAXIMIZE = 0x01000000,

    /// <summary>
    /// The window has a border.
    /// </summary>
    WS_BORDER = 0x00800000,

    /// <summary>
    /// the window has a dialog-box border.
    /// </summary>
    WS_DLGFRAME = 0x00400000,

    /// <summary>
    /// The window has a vertical scroll bar.
    /// </summary>
    WS_VSCROLL = 0x00200000,

    /// <summary>
    /// The window has a horizontal scroll bar.
    /// </summary>
    WS_HSCROLL = 0x00100000,

    /// <summary>
    /// The window menu box is visible.
    /// </summary>
    WS_SYSMENU = 0x00080000,

    /// <summary>
    /// The window has a sizing border.
    /// </summary>
    WS_THICKFRAME = 0x00040000,

    /// <summary>
    /// The window is the first control of a group of controls.
    /// </summary>
    WS_GROUP = 0x00020000,

    /// <summary>
    /// The window can be any one of a group of controls. The user can move the keyboard focus 
    /// from one control in the group to the next control in the group by using the direction keys.
    /// </summary>
    WS_TABSTOP = 0x00010000,

    /// <summary>
    /// The window has a minimize button.
    /// </summary>
    WS_MINIMIZEBOX = 0x00020000,

    /// <summary>
    /// The window has a maximize button.
    /// </summary>
    WS_MAXIMIZEBOX = 0x00010000,

    /// <summary>
    /// The window has a title box.
    /// </summary>
    WS_CAPTION = 0x00C00000,

    /// <summary>
    /// The window is an overlapped window.
    /// </summary>
    WS_TILED = 0x00000000,

    /// <summary>
    /// The window is initially minimized.
    /// </summary>
    WS_ICONIC = 0x20000000,

    /// <summary>
    /// The window has a sizing border.
    /// </summary>
    WS_SIZEBOX = 0x00040000,

    /// <summary>
    /// The window is an overlapped window.
    /// </summary>
    WS_TILEDWINDOW = 0x00CF0000,

    /// <summary>
    /// The window is an overlapped window.
    /// </summary>
    WS_OVERLAPPEDWINDOW = 0x00CF0000,

    /// <summary>
    /// The window is a pop-up window.
    /// </summary>
    WS_POPUPWINDOW = 0x80880000,

    /// <summary>
    /// The window is a child windows.
    /// </summary>
    WS_CHILDWINDOW = 0x40000000,
  }  
  
  /// <summary>
  /// Extended window styles, applied with the GWL_EXSTYLE index rather than GWL_STYLE. Members
  /// sharing the value zero (WS_EX_LEFT, WS_EX_LTRREADING, WS_EX_RIGHTSCROLLBAR) name the default
  /// and cannot be tested with HasFlag, which is always true for zero.
  /// </summary>
  [Flags]
  public enum WindowExStyles : int
  {
    WS_EX_ACCEPTFILES = 0x00000010,
    WS_EX_APPWINDOW = 0x00040000,
    WS_EX_CLIENTEDGE = 0x00000200,
    /// <summary>
    /// Double-buffers the window and its descendants; combining this with WS_EX_LAYERED changes how
    /// the window is drawn, so test both together.
    /// </summary>
    WS_EX_COMPOSITED = 0x02000000,
    WS_EX_CONTEXTHELP = 0x00000400,
    WS_EX_CONTROLPARENT = 0x00010000,
    WS_EX_DLGMODALFRAME = 0x00000001,
    /// <summary>
    /// A layered window stays invisible until its attributes or contents are set through the
    /// layered-window calls.
    /// </summary>
    WS_EX_LAYERED = 0x00080000,
    WS_EX_LAYOUTRTL = 0x00400000,
    WS_EX_LEFT = 0x00000000,
    WS_EX_LEFTSCROLLBAR = 0x00004000,
    WS_EX_LTRREADING = 0x00000000,
    WS_EX_MDICHILD = 0x00000040,
    /// <summary>
    /// The window does not become the foreground window when clicked, so keyboard input keeps going
    /// to the window that already has focus.
    /// </summary>
    WS_EX_NOACTIVATE = 0x08000000,
    WS_EX_NOINHERITLAYOUT = 0x00100000,
    WS_EX_NOPARENTNOTIFY = 0x00000004,
    /// <summary>
    /// Combination of WS_EX_WINDOWEDGE (0x100) and WS_EX_CLIENTEDGE (0x200): 0x100 | 0x200 = 0x300.
    /// </summary>
    WS_EX_OVERLAPPEDWINDOW = 0x00000300,
    /// <summary>
    /// Combination of WS_EX_WINDOWEDGE (0x100), WS_EX_TOOLWINDOW (0x80) and WS_EX_TOPMOST (0x08):
    /// 0x100 | 0x80 | 0x08 = 0x188.
    /// </summary>
    WS_EX_PALETTEWINDOW = 0x00000188,
    WS_EX_RIGHT = 0x00001000,
    WS_EX_RIGHTSCROLLBAR = 0x00000000,
    WS_EX_RTLREADING = 0x00002000,
    WS_EX_STATICEDGE = 0x00020000,
    WS_EX_TOOLWINDOW = 0x00000080,
    WS_EX_TOPMOST = 0x00000008,
    /// <summary>
    /// Paints after the windows beneath it, so those windows show through; mouse input is not
    /// passed through unless WS_EX_LAYERED is also set.
    /// </summary>
    WS_EX_TRANSPARENT = 0x00000020,
    WS_EX_WINDOWEDGE = 0x00000100    
  }
  #endregion
}
