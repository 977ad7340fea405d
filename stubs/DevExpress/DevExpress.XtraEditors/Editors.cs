// Stand-in for DevExpress.XtraEditors (namespace DevExpress.XtraEditors): the editors as plain WinForms controls.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }

    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class SimpleButton : Button
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string ToolTip { get; set; }
    }

    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class GroupControl : GroupBox, System.ComponentModel.ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitGroupPanel : Panel
    {
        public int MinSize { get; set; }
        public bool ShowCaption { get; set; }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
    }

    /// <summary>Two panels side by side, over the WinForms split container.</summary>
    public class SplitContainerControl : SplitContainer
    {
        /// <summary>The two sides: group panels filling the split container's own panels.</summary>
        public new SplitGroupPanel Panel1 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };
        public new SplitGroupPanel Panel2 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };
        public SplitContainerControl() { base.Panel1.Controls.Add(Panel1); base.Panel2.Controls.Add(Panel2); }
        public System.Drawing.Rectangle SplitterBounds { get { return SplitterRectangle; } }

        public SplitFixedPanel FixedPanel { get; set; }
        public bool Horizontal { get { return Orientation == Orientation.Vertical; } set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; } }
        public int SplitterPosition { get { return SplitterDistance; } set { SplitterDistance = value; } }
        public string Text1 { get; set; }
        public string Text2 { get; set; }
    }

    /// <summary>An editor whose settings live in its repository item.</summary>
    public class BaseEdit : TextBox
    {
        public virtual object EditValue { get { return Text; } set { Text = value == null ? "" : value.ToString(); } }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public event EventHandler EditValueChanged { add { TextChanged += value; } remove { TextChanged -= value; } }
    }

    public class TextEdit : BaseEdit
    {
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
    }

    /// <summary>A drop-down list editor over the items of its repository item.</summary>
    public class ComboBoxEdit : ButtonEdit
    {
        public new RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();
        public ComboBoxEdit() { Properties.OwnerEdit = this; }
        private int _selectedIndex = -1;
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set { _selectedIndex = value; EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; Properties.OnSelectedIndexChanged(this); }
        }
    }

    public class ButtonEdit : TextEdit
    {
        public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }

        public new RepositoryItemButtonEdit Properties { get; } = new RepositoryItemButtonEdit();
    }

    public class HyperLinkEdit : TextEdit
    {
        public event OpenLinkEventHandler OpenLink;
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            OpenLink?.Invoke(this, new OpenLinkEventArgs(EditValue));
        }
    }

    public class SpinEdit : NumericUpDown
    {
        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();
        public bool EnterMoveNextControl { get; set; }
        public event EventHandler EditValueChanged { add { ValueChanged += value; } remove { ValueChanged -= value; } }

        public object EditValue { get { return Value; } set { Value = Convert.ToDecimal(value); } }
    }

    public class CheckEdit : CheckBox
    {
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
    }

    /// <summary>Radio buttons for the items in Properties.Items; EditValue is the chosen item's value.</summary>
    public class RadioGroup : Panel
    {
        /// <summary>Raised when EditValue picks another item.</summary>
        public event EventHandler SelectedIndexChanged;
        public void OnSelectedIndexChanged() { SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }

        public RadioGroupProperties Properties { get; } = new RadioGroupProperties();
        public object EditValue { get; set; }
        public int SelectedIndex
        {
            get { return Properties.Items.FindIndex(i => Equals(i.Value, EditValue)); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; OnSelectedIndexChanged(); }
        }
    }

    public class RadioGroupProperties : System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public System.Collections.Generic.List<RadioGroupItem> Items { get; } = new System.Collections.Generic.List<RadioGroupItem>();
    }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButtonType type) { Button = new NavigatorButton(type); }
        public NavigatorButton Button { get; }
        public bool Handled { get; set; }
    }

    public class NavigatorButton
    {
        public NavigatorButton(NavigatorButtonType type) { ButtonType = type; }
        public NavigatorButtonType ButtonType { get; }
    }

    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);
}
