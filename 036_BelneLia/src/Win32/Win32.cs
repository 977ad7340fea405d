/*
 * Mirrors native list-view and header control constants and notification structures, so
 * window-procedure code can compare notification codes and read or write the structures behind a
 * WM_NOTIFY pointer. Struct fields are laid out in declaration order, so that order and each
 * field's width must match the native layout. Delegates pass these structures by ref so a handler
 * can change them in place. The query delegates return item text, image and indent through out
 * parameters.
 */
using System;
using System.Drawing;

namespace BelneLia.Win32
{
    /// <summary>
    /// Return flags of a custom draw handler, combined with bitwise OR. CDRF_NOTIFYITEMDRAW and
    /// CDRF_NOTIFYSUBITEMDRAW share the value 32, so a value of 32 cannot show which of the two was
    /// meant.
    /// </summary>
    [Flags]
    public enum CustomDrawFlags
    {
        CDRF_DODEFAULT         = 0,
        CDRF_NEWFONT           = 2,
        CDRF_SKIPDEFAULT       = 4,
        CDRF_NOTIFYPOSTPAINT   = 16,
        CDRF_NOTIFYITEMDRAW    = 32,
        CDRF_NOTIFYSUBITEMDRAW = 32,
        CDRF_NOTIFYPOSTERASE   = 64
    }

    /// <summary>
    /// The handler reads the draw stage and colors from item and sets flags; both are ref so the
    /// caller sees the handler's changes.
    /// </summary>
    public delegate void CustomDrawHandler(ref NMLVCUSTOMDRAW item, ref CustomDrawFlags flags);

    /// <summary>
    /// CDDS_ITEM and CDDS_SUBITEM are bits ORed onto a base stage. CDDS_ITEMPREPAINT is 65536 | 1 =
    /// 65537, and a subitem prepaint arrives as 131072 | 65536 | 1 = 196609, which matches no named
    /// member. Base stages are not single bits (CDDS_PREERASE, 3, shares bits with 1 and 2), so
    /// compare the low word by equality rather than by testing single bits.
    /// </summary>
    [Flags]
    public enum CustomDrawStage
    {
        CDDS_PREPAINT      = 1,
        CDDS_POSTPAINT     = 2,
        CDDS_PREERASE      = 3,
        CDDS_POSTERASE     = 4,
        CDDS_ITEM          = 65536,
        CDDS_ITEMPREPAINT  = 65537,
        CDDS_ITEMPOSTPAINT = 65538,
        CDDS_ITEMPREERASE  = 65539,
        CDDS_ITEMPOSTERASE = 65540,
        CDDS_SUBITEM       = 131072
    }

    public delegate void CustomSortHandler(ref NMLISTVIEW item);

    /// <summary>
    /// Each Unicode (W) code is its ANSI (A) code minus 20; for example, HDN_ITEMCLICKA is -302 and
    /// HDN_ITEMCLICKW is -322. HDN_FIRST equals HDN_ITEMCHANGINGA.
    /// </summary>
    internal enum HeaderNotificationCodes
    {
        HDN_FIRST            = -300,
        HDN_LAST             = -399,
        HDN_ITEMCHANGINGA    = -300,
        HDN_ITEMCHANGINGW    = -320,
        HDN_ITEMCHANGEDA     = -301,
        HDN_ITEMCHANGEDW     = -321,
        HDN_ITEMCLICKA       = -302,
        HDN_ITEMCLICKW       = -322,
        HDN_ITEMDBLCLICKA    = -303,
        HDN_ITEMDBLCLICKW    = -323,
        HDN_DIVIDERDBLCLICKA = -305,
        HDN_DIVIDERDBLCLICKW = -325,
        HDN_BEGINTRACKA      = -306,
        HDN_BEGINTRACKW      = -326,
        HDN_ENDTRACKA        = -307,
        HDN_ENDTRACKW        = -327,
        HDN_TRACKA           = -308,
        HDN_TRACKW           = -328,
        HDN_GETDISPINFOA     = -309,
        HDN_GETDISPINFOW     = -329,
        HDN_BEGINDRAG        = -310,
        HDN_ENDDRAG          = -311,
        HDN_FILTERCHANGE     = -312,
        HDN_FILTERBTNCLICK   = -313
    }

    /// <summary>
    /// LVITEMW has the same managed layout; only the text that pszText points to differs, ANSI here
    /// and UTF-16 there. cchTextMax counts characters, and mask says which other fields are valid.
    /// </summary>
    internal struct LVITEMA
    {
        public ListViewItemMask mask;
        public int iItem;
        public int iSubItem;
        public uint state;
        public ListViewItemStates stateMask;
        public IntPtr pszText;
        public int cchTextMax;
        public int iImage;
        public IntPtr lParam;
        public int iIndent;
        public int iGroupId;
        public uint cColumns;
        public UIntPtr puColumns;
    }

    internal struct LVITEMW
    {
        public ListViewItemMask mask;
        public int iItem;
        public int iSubItem;
        public uint state;
        public ListViewItemStates stateMask;
        public IntPtr pszText;
        public int cchTextMax;
        public int iImage;
        public IntPtr lParam;
        public int iIndent;
        public int iGroupId;
        public uint cColumns;
        public UIntPtr puColumns;
    }

    public enum ListViewImageRect
    {
        BOUNDS       = 0,
        ICON         = 1,
        LABEL        = 2,
        SELECTBOUNDS = 3
    }

    [Flags]
    internal enum ListViewItemMask : uint
    {
        LVIF_TEXT        = 1,
        LVIF_IMAGE       = 2,
        LVIF_PARAM       = 4,
        LVIF_STATE       = 8,
        LVIF_INDENT      = 16,
        LVIF_NORECOMPUTE = 2048,
        LVIF_GROUPID     = 256,
        LVIF_COLUMNS     = 512
    }

    /// <summary>
    /// LVIS_OVERLAYMASK (3840, 0xF00) and LVIS_STATEIMAGEMASK (61440, 0xF000) cover multi-bit index
    /// fields rather than single flags. A state image index i sits at i &lt;&lt; 12, so index 2
    /// reads 8192.
    /// </summary>
    [Flags]
    internal enum ListViewItemStates : uint
    {
        LVIS_FOCUSED        = 1,
        LVIS_SELECTED       = 2,
        LVIS_CUT            = 4,
        LVIS_DROPHILITED    = 8,
        LVIS_GLOW           = 16,
        LVIS_ACTIVATING     = 32,
        LVIS_OVERLAYMASK    = 3840,
        LVIS_STATEIMAGEMASK = 61440
    }

    /// <summary>
    /// Each message is LVM_FIRST plus an offset; for example, LVM_SETITEMCOUNT is 4096 + 47 = 4143.
    /// LVM_GETITEMTEXT equals LVM_GETITEMTEXTW, so the unsuffixed name sends the Unicode form.
    /// </summary>
    internal enum ListViewMessages
    {
        LVM_FIRST            = 4096,
        LVM_SETITEMCOUNT     = 4143,
        LVM_SETITEMSTATE     = 4139,
        LVM_GETITEMSTATE     = 4140,
        LVM_GETNEXTITEM      = 4108,
        LVM_GETSELECTEDCOUNT = 4146,
        LVM_SORTITEMS        = 4144,
        LVM_GETITEMTEXTA     = 4141,
        LVM_GETITEMTEXTW     = 4211,
        LVM_GETITEMTEXT      = 4211,
        LVM_GETITEMRECT      = 4110
    }

    [Flags]
    internal enum ListViewNextItemCodes
    {
        LVNI_ALL         = 0,
        LVNI_FOCUSED     = 1,
        LVNI_SELECTED    = 2,
        LVNI_CUT         = 4,
        LVNI_DROPHILITED = 8,
        LVNI_ABOVE       = 256,
        LVNI_BELOW       = 512,
        LVNI_TOLEFT      = 1024,
        LVNI_TORIGHT     = 2048
    }

    /// <summary>
    /// ANSI and Unicode codes are not a fixed distance apart here: LVN_GETDISPINFOA is -150 while
    /// LVN_GETDISPINFOW is -177.
    /// </summary>
    internal enum ListViewNotificationCodes
    {
        LVN_FIRST           = -100,
        LVN_LAST            = -199,
        LVN_ITEMCHANGING    = -100,
        LVN_ITEMCHANGED     = -101,
        LVN_INSERTITEM      = -102,
        LVN_DELETEITEM      = -103,
        LVN_DELETEALLITEMS  = -104,
        LVN_BEGINLABELEDITA = -105,
        LVN_BEGINLABELEDITW = -175,
        LVN_ENDLABELEDITA   = -106,
        LVN_ENDLABELEDITW   = -176,
        LVN_COLUMNCLICK     = -108,
        LVN_BEGINDRAG       = -109,
        LVN_BEGINRDRAG      = -111,
        LVN_ODCACHEHINT     = -113,
        LVN_ODFINDITEMA     = -152,
        LVN_ODFINDITEMW     = -179,
        LVN_ITEMACTIVATE    = -114,
        LVN_ODSTATECHANGED  = -115,
        LVN_HOTTRACK        = -121,
        LVN_GETDISPINFOA    = -150,
        LVN_GETDISPINFOW    = -177,
        LVN_SETDISPINFOA    = -151,
        LVN_SETDISPINFOW    = -178
    }

    /// <summary>
    /// Find the view mode by comparing style &amp; LVS_TYPEMASK for equality. LVS_ICON and
    /// LVS_ALIGNTOP are 0, so a HasFlag test for either of them is always true.
    /// </summary>
    [Flags]
    internal enum ListViewStyles : uint
    {
        LVS_ICON            = 0,
        LVS_REPORT          = 1,
        LVS_SMALLICON       = 2,
        LVS_LIST            = 3,
        LVS_TYPEMASK        = 3,
        LVS_SINGLESEL       = 4,
        LVS_SHOWSELALWAYS   = 8,
        LVS_SORTASCENDING   = 16,
        LVS_SORTDESCENDING  = 32,
        LVS_SHAREIMAGELISTS = 64,
        LVS_NOLABELWRAP     = 128,
        LVS_AUTOARRANGE     = 256,
        LVS_EDITLABELS      = 512,
        LVS_OWNERDATA       = 4096,
        LVS_NOSCROLL        = 8192,
        LVS_TYPESTYLEMASK   = 64512,
        LVS_ALIGNTOP        = 0,
        LVS_ALIGNLEFT       = 2048,
        LVS_ALIGNMASK       = 3072,
        LVS_OWNERDRAWFIXED  = 1024,
        LVS_NOCOLUMNHEADER  = 16384,
        LVS_NOSORTHEADER    = 32768
    }

    public struct NMCUSTOMDRAW
    {
        public NMHDR hdr;
        public CustomDrawStage dwDrawStage;
        public IntPtr hdc;
        public Rectangle rc;
        public UIntPtr dwItemSpec;
        public uint uItemState;
        public IntPtr lItemlParam;
    }

    public struct NMHDR
    {
        public IntPtr HWND;
        public IntPtr idFrom;
        public int code;
    }

    public struct NMLISTVIEW
    {
        public NMHDR hdr;
        public int iItem;
        public int iSubItem;
        public uint uNewState;
        public uint uOldState;
        public uint uChanged;
        public Point ptAction;
        public IntPtr lParam;
    }

    /// <summary>
    /// Begins with NMCUSTOMDRAW, so the same pointer can be read as either structure. clrText and
    /// clrTextBk are COLORREF values laid out as 0x00BBGGRR, so pure red is 255.
    /// </summary>
    public struct NMLVCUSTOMDRAW
    {
        public NMCUSTOMDRAW nmcd;
        public uint clrText;
        public uint clrTextBk;
        public int iSubItem;
        public uint dwItemType;
        public uint clrFace;
        public int iIconEffect;
        public int iIconPhase;
        public int iPartId;
        public int iStateId;
        public Rectangle rcText;
        public uint uAlign;
    }

    internal struct NMLVDISPINFOA
    {
        public NMHDR hdr;
        public LVITEMA item;
    }

    internal struct NMLVDISPINFOW
    {
        public NMHDR hdr;
        public LVITEMW item;
    }

    /// <summary>
    /// Reports a state change for the item range iFrom to iTo in an owner-data list.
    /// </summary>
    public struct NMLVODSTATECHANGE
    {
        public NMHDR hdr;
        public int iFrom;
        public int iTo;
        public int uNewState;
        public int uOldState;
    }

    internal enum NotificationCodes
    {
        NM_FIRST      = 0,
        NM_LAST       = -99,
        NM_CUSTOMDRAW = -12
    }

    /// <summary>
    /// The handler must assign imageIndex before it returns, since C# requires every out parameter
    /// to be set.
    /// </summary>
    public delegate void QueryItemImageHandler(int item, int subItem, out int imageIndex);

    public delegate void QueryItemIndentHandler(int item, out int itemIndent);

    public delegate void QueryItemTextHandler(int item, int subItem, out string text);
}
