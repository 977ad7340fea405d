// Stand-in for the Office core command bars (office.dll, Microsoft.Office.Core): toolbars and menus that keep
// their controls; a button raises Click when executed, a combo box raises Change when its text is chosen.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public enum MsoBarPosition { msoBarLeft = 0, msoBarTop = 1, msoBarRight = 2, msoBarBottom = 3, msoBarFloating = 4, msoBarPopup = 5, msoBarMenuBar = 6 }
    public enum MsoBarType { msoBarTypeNormal = 0, msoBarTypeMenuBar = 1, msoBarTypePopup = 2 }
    [Flags]
    public enum MsoBarProtection { msoBarNoProtection = 0, msoBarNoCustomize = 1, msoBarNoResize = 2, msoBarNoMove = 4, msoBarNoChangeVisible = 8, msoBarNoChangeDock = 16, msoBarNoVerticalDock = 32, msoBarNoHorizontalDock = 64 }
    public enum MsoControlType { msoControlCustom = 0, msoControlButton = 1, msoControlEdit = 2, msoControlDropdown = 3, msoControlComboBox = 4, msoControlPopup = 10 }
    public enum MsoButtonStyle { msoButtonAutomatic = 0, msoButtonIcon = 1, msoButtonCaption = 2, msoButtonIconAndCaption = 3 }
    public enum MsoButtonState { msoButtonUp = 0, msoButtonDown = -1, msoButtonMixed = 2 }

    /// <summary>Marks the Office accessibility base of bars and controls.</summary>
    public interface _IMsoOleAccDispObj { }

    public delegate void _CommandBarButtonEvents_ClickEventHandler(CommandBarButton Ctrl, ref bool CancelDefault);
    public delegate void _CommandBarComboBoxEvents_ChangeEventHandler(CommandBarComboBox Ctrl);

    public class CommandBarControl : _IMsoOleAccDispObj
    {
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public int Id { get; set; } = 1;
        public string Tag { get; set; }
        public string TooltipText { get; set; }
        public string OnAction { get; set; }
        public string Parameter { get; set; }
        public MsoControlType Type { get; internal set; }
        public CommandBar Parent { get; internal set; }
        public int Index { get { return Parent == null ? 0 : Parent.Controls.IndexOf(this) + 1; } }
        public void Delete(object Temporary = null) { Parent?.Controls.Remove(this); }
    }

    public class CommandBarButton : CommandBarControl
    {
        public MsoButtonStyle Style { get; set; }
        public MsoButtonState State { get; set; }
        public int FaceId { get; set; }
        public event _CommandBarButtonEvents_ClickEventHandler Click;

        /// <summary>What a click on the button does: Click, unless the button is disabled.</summary>
        public void Execute()
        {
            bool cancel = false;
            if (Enabled)
                Click?.Invoke(this, ref cancel);
        }
    }

    public partial class CommandBarComboBox : CommandBarControl
    {
        private readonly List<string> _items = new List<string>();
        public int ListIndex { get; set; }
        public int ListCount { get { return _items.Count; } }
        public string Text { get; set; }
        public int DropDownWidth { get; set; }
        public event _CommandBarComboBoxEvents_ChangeEventHandler Change;
        public void AddItem(string Text, object Index = null) { _items.Add(Text); }
        public void Clear() { _items.Clear(); ListIndex = 0; Text = null; }
        public string get_List(int Index) { return _items[Index - 1]; }

        /// <summary>Chooses the 1-based item, as the user does, and raises Change.</summary>
        public void Choose(int index)
        {
            ListIndex = index;
            Text = _items[index - 1];
            Change?.Invoke(this);
        }
    }

    public class CommandBarPopup : CommandBarControl
    {
        public CommandBarPopup() { CommandBar = new CommandBar { Type = MsoBarType.msoBarTypePopup }; }
        public CommandBar CommandBar { get; }
        public CommandBarControls Controls { get { return CommandBar.Controls; } }
    }

    public class CommandBarControls : IEnumerable
    {
        private readonly CommandBar _owner;
        private readonly List<CommandBarControl> _items = new List<CommandBarControl>();
        public CommandBarControls(CommandBar owner) { _owner = owner; }
        public int Count { get { return _items.Count; } }
        /// <summary>By 1-based index, or by caption.</summary>
        public CommandBarControl this[object Index]
        {
            get { return Index is string s ? _items.Find(c => c.Caption == s) : _items[Convert.ToInt32(Index) - 1]; }
        }

        public CommandBarControl Add(object Type = null, object Id = null, object Parameter = null, object Before = null, object Temporary = null)
        {
            MsoControlType type = Type is MsoControlType t ? t : MsoControlType.msoControlButton;
            CommandBarControl c;
            switch (type)
            {
                case MsoControlType.msoControlComboBox:
                case MsoControlType.msoControlDropdown:
                case MsoControlType.msoControlEdit:
                    c = new CommandBarComboBox(); break;
                case MsoControlType.msoControlPopup:
                    c = new CommandBarPopup(); break;
                default:
                    c = new CommandBarButton(); break;
            }
            c.Type = type;
            c.Parent = _owner;
            if (Id is int id) c.Id = id;
            if (Before is int before && before >= 1 && before <= _items.Count) _items.Insert(before - 1, c);
            else _items.Add(c);
            return c;
        }

        internal int IndexOf(CommandBarControl c) { return _items.IndexOf(c); }
        internal void Remove(CommandBarControl c) { _items.Remove(c); }
        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
    }

    public class CommandBar : _IMsoOleAccDispObj
    {
        public CommandBar() { Controls = new CommandBarControls(this); }
        public CommandBarControls Controls { get; }
        public string Name { get; set; }
        public string NameLocal { get; set; }
        public bool Visible { get; set; }
        public bool Enabled { get; set; } = true;
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int RowIndex { get; set; }
        public MsoBarPosition Position { get; set; } = MsoBarPosition.msoBarTop;
        public MsoBarProtection Protection { get; set; }
        public MsoBarType Type { get; internal set; }
        public bool BuiltIn { get; internal set; }
        internal CommandBars Owner { get; set; }
        public void Delete() { Owner?.Remove(this); }

        /// <summary>The first control (searched in popups too when Recursive) of that type, id or tag.</summary>
        public CommandBarControl FindControl(object Type = null, object Id = null, object Tag = null, object Visible = null, object Recursive = null)
        {
            foreach (CommandBarControl c in Controls)
            {
                if ((Type is MsoControlType t && c.Type != t) || (Id is int id && c.Id != id) || (Tag is string tag && c.Tag != tag))
                {
                    if (Recursive is bool r && r && c is CommandBarPopup p)
                    {
                        CommandBarControl found = p.CommandBar.FindControl(Type, Id, Tag, Visible, Recursive);
                        if (found != null) return found;
                    }
                    continue;
                }
                return c;
            }
            return null;
        }
    }

    public interface _CommandBars : IEnumerable
    {
        CommandBar Add(object Name = null, object Position = null, object MenuBar = null, object Temporary = null);
    }

    /// <summary>The command bars of the host, found by name; the worksheet menu bar is there from the start.</summary>
    public class CommandBars : _CommandBars
    {
        private readonly List<CommandBar> _items = new List<CommandBar>();
        public CommandBars() { Add("Worksheet Menu Bar", MsoBarPosition.msoBarTop, true); }
        public int Count { get { return _items.Count; } }
        public CommandBar this[object Index]
        {
            get
            {
                if (Index is string s)
                {
                    CommandBar cb = _items.Find(b => b.Name == s);
                    if (cb == null) throw new ArgumentException("No command bar named " + s + ".");
                    return cb;
                }
                return _items[Convert.ToInt32(Index) - 1];
            }
        }
        public CommandBar Add(object Name = null, object Position = null, object MenuBar = null, object Temporary = null)
        {
            CommandBar cb = new CommandBar { Name = Name as string, NameLocal = Name as string, Owner = this };
            if (Position is MsoBarPosition p) cb.Position = p;
            if (MenuBar is bool mb && mb) cb.Type = MsoBarType.msoBarTypeMenuBar;
            _items.Add(cb);
            return cb;
        }
        internal void Remove(CommandBar cb) { _items.Remove(cb); }
        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
    }
}
