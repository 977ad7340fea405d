// Stand-in for DevExpress.XtraNavBar: a navigation bar of groups holding item links; clicking a link selects it.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public enum NavBarDragDrop { Default, None, AllowDrag, AllowDrop }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarSelectedLinkChangedEventArgs : EventArgs
    {
        public NavBarSelectedLinkChangedEventArgs(NavBarGroup group, NavBarItemLink link) { Group = group; Link = link; }
        public NavBarGroup Group { get; }
        public NavBarItemLink Link { get; }
    }
    public delegate void NavBarSelectedLinkChangedEventHandler(object sender, NavBarSelectedLinkChangedEventArgs e);

    public class NavElement : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string Hint { get; set; }
        public bool Visible { get; set; } = true;
        public int SmallImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public object Tag { get; set; }
        public NavBarControl NavBar { get; internal set; }
    }

    public class NavBarItem : NavElement
    {
        public NavBarItem() { }
        public NavBarItem(string caption) { Caption = caption; }
        public bool Enabled { get; set; } = true;
        public Collection<NavBarItemLink> Links { get; } = new Collection<NavBarItemLink>();
        public event NavBarLinkEventHandler LinkClicked;
        internal void RaiseLinkClicked(NavBarItemLink link) { LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); }
    }

    public class NavBarItemLink
    {
        public string ItemName { get { return Item.Name; } }

        public NavBarItemLink(NavBarItem item) { Item = item; item.Links.Add(this); }
        public NavBarItem Item { get; }
        public NavBarGroup Group { get; internal set; }
        public string Caption { get { return Item.Caption; } }
        public bool Visible { get { return Item.Visible; } }
        public bool Enabled { get { return Item.Enabled; } }
        public NavBarControl NavBar { get { return Group?.NavBar; } }
    }

    public class NavItemLinkCollection : Collection<NavBarItemLink>
    {
        private readonly NavBarGroup _group;
        public NavItemLinkCollection(NavBarGroup group) { _group = group; }
        public NavBarItemLink Add(NavBarItem item) { NavBarItemLink l = new NavBarItemLink(item); Add(l); return l; }
        protected override void InsertItem(int index, NavBarItemLink item) { item.Group = _group; base.InsertItem(index, item); }
    }

    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer }

    public class NavPaneOptions { public int ExpandedWidth { get; set; } }

    public class NavBarGroup : NavElement
    {
        public NavBarGroupStyle GroupStyle { get; set; }
        /// <summary>The links of visible items.</summary>
        public System.Collections.Generic.List<NavBarItemLink> VisibleItemLinks { get { System.Collections.Generic.List<NavBarItemLink> l = new System.Collections.Generic.List<NavBarItemLink>(); foreach (NavBarItemLink k in ItemLinks) if (k.Visible) l.Add(k); return l; } }

        public NavBarGroup() { ItemLinks = new NavItemLinkCollection(this); }
        public NavBarGroup(string caption) : this() { Caption = caption; }
        public NavItemLinkCollection ItemLinks { get; }
        public bool Expanded { get; set; } = true;
        public int SelectedLinkIndex { get; set; } = -1;
        public NavBarItemLink SelectedLink { get { return SelectedLinkIndex >= 0 && SelectedLinkIndex < ItemLinks.Count ? ItemLinks[SelectedLinkIndex] : null; } }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
    }

    public class NavGroupCollection : Collection<NavBarGroup>
    {
        private readonly NavBarControl _owner;
        public NavGroupCollection(NavBarControl owner) { _owner = owner; }
        public NavBarGroup Add() { NavBarGroup g = new NavBarGroup(); Add(g); return g; }
        public void AddRange(NavBarGroup[] groups) { foreach (NavBarGroup g in groups) Add(g); }
        protected override void InsertItem(int index, NavBarGroup item) { item.NavBar = _owner; base.InsertItem(index, item); }
    }

    public class NavItemCollection : Collection<NavBarItem>
    {
        private readonly NavBarControl _owner;
        public NavItemCollection(NavBarControl owner) { _owner = owner; }
        public NavBarItem Add() { NavBarItem i = new NavBarItem(); Add(i); return i; }
        public void AddRange(NavBarItem[] items) { foreach (NavBarItem i in items) Add(i); }
        protected override void InsertItem(int index, NavBarItem item) { item.NavBar = _owner; base.InsertItem(index, item); }
    }

    /// <summary>The bar; clicking a link presses it, selects it and raises LinkClicked.</summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        public bool AllowSelectedLink { get; set; }
        public string ContentButtonHint { get; set; }
        public bool EachGroupHasSelectedLink { get; set; }
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();

        private NavBarItemLink _selected;
        public NavBarControl() { Groups = new NavGroupCollection(this); Items = new NavItemCollection(this); }
        public NavGroupCollection Groups { get; }
        public NavItemCollection Items { get; }
        public NavBarGroup ActiveGroup { get; set; }
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public NavBarDragDrop DragDropFlags { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public DevExpress.XtraNavBar.ViewInfo.BaseViewInfoRegistrator View { get; set; }
        public event NavBarLinkEventHandler LinkPressed;
        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarSelectedLinkChangedEventHandler SelectedLinkChanged;
        public NavBarItemLink SelectedLink
        {
            get { return _selected; }
            set
            {
                if (_selected == value) return;
                _selected = value;
                if (value?.Group != null) value.Group.SelectedLinkIndex = value.Group.ItemLinks.IndexOf(value);
                SelectedLinkChanged?.Invoke(this, new NavBarSelectedLinkChangedEventArgs(value?.Group, value));
            }
        }
        public void ClickLink(NavBarItemLink link)
        {
            if (!link.Enabled) return;
            LinkPressed?.Invoke(this, new NavBarLinkEventArgs(link));
            SelectedLink = link;
            link.Item.RaiseLinkClicked(link);
            LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
        }
        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class BaseViewInfoRegistrator { }
    public class AdvExplorerBarViewInfoRegistrator : BaseViewInfoRegistrator { }
}
