// Stand-in for DevExpress.XtraBars (namespace DevExpress.XtraBars): a bar manager that keeps its bars, items and links,
// and items that raise ItemClick when clicked.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarMenuMerge { Add, Replace, MergeItems, Remove }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarStaticItemSize { None, Content, Spring }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16 }
    [Flags] public enum BarOptionFlags { None = 0, Customize = 16, OptionsButton2 = 32, DropDown = 2048 }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    /// <summary>A category of bar items; serializable, as the designer stores a form's categories in its resources.</summary>
    [Serializable]
    public class BarManagerCategory
    {
        public BarManagerCategory() { }
        public BarManagerCategory(string name, Guid guid) { Name = name; Guid = guid; }
        public string Name { get; set; }
        public Guid Guid { get; set; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ListItemClickEventArgs : EventArgs
    {
        public ListItemClickEventArgs(BarListItem item, int index) { Item = item; Index = index; }
        public BarListItem Item { get; }
        public int Index { get; }
    }
    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);

    /// <summary>A command that a bar shows through its links.</summary>
    public class BarItem : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string Hint { get; set; }
        public int Id { get; set; }
        public bool Enabled { get; set; } = true;
        public BarItemVisibility Visibility { get; set; }
        public Image Glyph { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int ImageIndexDisabled { get; set; } = -1;
        public Guid CategoryGuid { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public int MergeOrder { get; set; }
        public BarMenuMerge MergeType { get; set; }
        public BarManager Manager { get; set; }
        public object Tag { get; set; }
        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick the way a click on the item's link does; a disabled item does nothing.</summary>
        public void PerformClick()
        {
            if (Enabled)
                ItemClick?.Invoke(this, new ItemClickEventArgs(this, null));
        }
    }

    public class BarButtonItem : BarItem
    {
        public bool ActAsDropDown { get; set; }
        public System.ComponentModel.Component DropDownControl { get; set; }
        public bool DropDownEnabled { get; set; } = true;

        public BarButtonStyle ButtonStyle { get; set; }
        private bool _down;
        public bool Down { get { return _down; } set { if (_down != value) { _down = value; DownChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } } }
        public event ItemClickEventHandler DownChanged;
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; }
        public int Width { get; set; }
        public StringAlignment TextAlignment { get; set; }
    }

    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }
        public int Width { get; set; }
        private object _value;
        public object EditValue { get { return _value; } set { _value = value; EditValueChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler EditValueChanged;
    }

    public class BarItemLink
    {
        public BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string Caption { get { return Item.Caption; } }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        public BarItemLink Add(BarItem item) { BarItemLink link = new BarItemLink(item); Add(link); return link; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, bool beginGroup) : this(item, beginGroup) { UserDefine = userDefine; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, bool beginGroup, BarItem item, bool visible) : this(item, beginGroup) { UserDefine = userDefine; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width)
            : this(item, beginGroup) { UserDefine = userDefine; Width = width; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, Image glyph, BarItemPaintStyle paintStyle)
            : this(userDefine, item, caption, beginGroup, visible, mostRecentlyUsed, width) { }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public BarLinkUserDefines UserDefine { get; }
        public int Width { get; }
    }

    /// <summary>The persisted links of a bar or sub item; adding them makes the links.</summary>
    public class LinksInfo : Collection<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection _links;
        public LinksInfo(BarItemLinkCollection links) { _links = links; }
        public void AddRange(LinkPersistInfo[] infos) { foreach (LinkPersistInfo i in infos) Add(i); }
        protected override void InsertItem(int index, LinkPersistInfo item)
        {
            base.InsertItem(index, item);
            _links.Add(item.Item).BeginGroup = item.BeginGroup;
        }
    }

    public class BarLinksHolder : BarItem
    {
        public BarLinksHolder() { LinksPersistInfo = new LinksInfo(ItemLinks); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void ClearLinks() { ItemLinks.Clear(); LinksPersistInfo.Clear(); }
    }

    public class BarSubItem : BarLinksHolder { }

    /// <summary>The texts of a list item.</summary>
    public class Strings : System.Collections.Specialized.StringCollection
    {
        public void AddRange(object[] items) { foreach (object i in items) Add(System.Convert.ToString(i)); }
    }

    public class BarListItem : BarItem
    {
        public event EventHandler GetItemData;
        public event EventHandler Popup;
        /// <summary>Opens the list: its items are fetched, then it pops up.</summary>
        public void OnPopup() { GetItemData?.Invoke(this, EventArgs.Empty); Popup?.Invoke(this, EventArgs.Empty); }

        public Strings Strings { get; } = new Strings();
        public int ItemIndex { get; set; } = -1;
        public bool ShowChecks { get; set; }
        public event ListItemClickEventHandler ListItemClick;
        public void PerformListItemClick(int index) { ItemIndex = index; ListItemClick?.Invoke(this, new ListItemClickEventArgs(this, index)); }
    }

    public class BarOptions
    {
        public bool DisableClose { get; set; }

        public bool DrawDragBorder { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool DrawSizeGrip { get; set; }
        public bool DisableCustomization { get; set; }
        public bool MultiLine { get; set; }
    }

    /// <summary>A toolbar, menu bar or status bar of a BarManager.</summary>
    public class Bar
    {
        private System.Collections.Generic.List<BarItemLink> _merged = new System.Collections.Generic.List<BarItemLink>();
        /// <summary>Shows the other bar's links on this one until UnMerge.</summary>
        public void Merge(Bar bar) { if (bar == null) return; foreach (BarItemLink l in bar.ItemLinks) { ItemLinks.Add(l); _merged.Add(l); } }
        public void UnMerge() { foreach (BarItemLink l in _merged) ItemLinks.Remove(l); _merged.Clear(); }

        public Bar() { LinksPersistInfo = new LinksInfo(ItemLinks); }
        public Bar(BarManager manager, string name, BarDockStyle dockStyle, BarOptionFlags options, Rectangle floatRect, object floatSize, Point offset, int dockRow, BarCanDockStyle canDock)
            : this()
        {
            BarName = name; DockStyle = dockStyle; DockRow = dockRow; CanDockStyle = canDock;
            manager?.Bars.Add(this);
        }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public int DockRow { get; set; }
        public int DockCol { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public bool Visible { get; set; } = true;
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        public BarManager Manager { get; internal set; }
        public void ClearLinks() { ItemLinks.Clear(); LinksPersistInfo.Clear(); }
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
    }

    public class Bars : Collection<Bar>
    {
        private readonly BarManager _manager;
        public Bars(BarManager manager) { _manager = manager; }
        public void AddRange(Bar[] bars) { foreach (Bar b in bars) Add(b); }
        public Bar this[string name] { get { foreach (Bar b in this) if (b.BarName == name) return b; return null; } }
        protected override void InsertItem(int index, Bar item) { item.Manager = _manager; base.InsertItem(index, item); }
    }

    public class BarItems : Collection<BarItem>
    {
        private readonly BarManager _manager;
        public BarItems(BarManager manager) { _manager = manager; }
        public void AddRange(BarItem[] items) { foreach (BarItem i in items) Add(i); }
        public BarItem this[string name] { get { foreach (BarItem i in this) if (i.Name == name) return i; return null; } }
        protected override void InsertItem(int index, BarItem item) { item.Manager = _manager; base.InsertItem(index, item); }
    }

    public class BarManagerCategoryCollection : Collection<BarManagerCategory>
    {
        public void AddRange(BarManagerCategory[] categories) { foreach (BarManagerCategory c in categories) Add(c); }
    }

    /// <summary>The docking area a bar sits in, a plain WinForms control on the form.</summary>
    public class BarDockControl : Control { }

    public class BarDockControls : Collection<BarDockControl> { }

    /// <summary>Holds the bars and items of a form.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { Bars = new Bars(this); Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public Bars Bars { get; }
        public BarItems Items { get; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public BarManagerCategoryCollection Categories { get; } = new BarManagerCategoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Control Form { get; set; }
        public object Images { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool ShowFullMenus { get; set; }
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool AllowCustomization { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    /// <summary>A context menu of bar items.</summary>
    public class PopupMenu : BarLinksHolder, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public void ShowPopup(Point p) { }
        public void HidePopup() { }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public class DockPanel : System.Windows.Forms.Panel { }
}
