// Stand-in for Infragistics.Win.UltraWinEditors: numeric, text, combo and check editors over the
// WinForms NumericUpDown, TextBox, ComboBox and CheckBox, with an object Value and ValueChanged.
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraNumericEditor : NumericUpDown
    {
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        public MaskMode MaskDisplayMode { get; set; }

        /// <summary>"nnn" style mask; the number of n's limits the digits.</summary>
        public string MaskInput { get; set; }

        public char PromptChar { get; set; }

        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }

        public object MinValue
        {
            get { return ToValue(Minimum); }
            set { Minimum = Convert.ToDecimal(value, CultureInfo.InvariantCulture); }
        }

        public object MaxValue
        {
            get { return ToValue(Maximum); }
            set { Maximum = Convert.ToDecimal(value, CultureInfo.InvariantCulture); }
        }

        /// <summary>An int while the editor has no decimal places, else a double.</summary>
        public new object Value
        {
            get { return ToValue(base.Value); }
            set { base.Value = Math.Max(Minimum, Math.Min(Maximum, Convert.ToDecimal(value, CultureInfo.InvariantCulture))); }
        }

        private object ToValue(decimal value)
        {
            return DecimalPlaces == 0 ? (object)decimal.ToInt32(value) : (double)value;
        }
    }

    public class UltraTextEditor : TextBox, System.ComponentModel.ISupportInitialize
    {
        /// <summary>Designer initialization brackets; nothing is deferred here.</summary>
        public void BeginInit() { }

        public void EndInit() { }

        public object Value
        {
            get { return Text; }
            set { Text = Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        public event EventHandler ValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }
    }

    public class UltraCheckEditor : CheckBox, System.ComponentModel.ISupportInitialize
    {
        /// <summary>Designer initialization brackets; nothing is deferred here.</summary>
        public void BeginInit() { }

        public void EndInit() { }
    }

    public class UltraComboEditor : ComboBox, System.ComponentModel.ISupportInitialize
    {
        /// <summary>Designer initialization brackets; nothing is deferred here.</summary>
        public void BeginInit() { }

        public void EndInit() { }

        public UltraComboEditor()
        {
            Items = new ComboItems(this);
        }

        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        public new DropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown; }
            set { base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        /// <summary>Whether only the listed values may be entered.</summary>
        public bool LimitToList { get; set; }

        public new ComboItems Items { get; private set; }

        public new ValueListItem SelectedItem
        {
            get { return base.SelectedItem as ValueListItem; }
            set { base.SelectedItem = value; }
        }

        /// <summary>The selected item's data value, or the text typed in.</summary>
        public object Value
        {
            get { return SelectedItem != null ? SelectedItem.DataValue : Text; }
            set
            {
                foreach (ValueListItem item in Items)
                {
                    if (Equals(item.DataValue, value))
                    {
                        SelectedItem = item;
                        return;
                    }
                }
                SelectedIndex = -1;
                if (base.DropDownStyle != ComboBoxStyle.DropDownList)
                {
                    Text = Convert.ToString(value, CultureInfo.CurrentCulture);
                }
            }
        }

        public event EventHandler ValueChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            OnValueChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (SelectedIndex < 0)
            {
                OnValueChanged(e);
            }
        }

        private void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        /// <summary>The combo's value list items, kept in step with the combo box's own items.</summary>
        public class ComboItems : ValueListItemsCollection
        {
            private readonly UltraComboEditor _owner;

            internal ComboItems(UltraComboEditor owner)
            {
                _owner = owner;
            }

            protected override void InsertItem(int index, ValueListItem item)
            {
                base.InsertItem(index, item);
                _owner.BaseItems.Insert(index, item);
            }

            protected override void RemoveItem(int index)
            {
                base.RemoveItem(index);
                _owner.BaseItems.RemoveAt(index);
            }

            protected override void ClearItems()
            {
                base.ClearItems();
                _owner.BaseItems.Clear();
            }

            protected override void SetItem(int index, ValueListItem item)
            {
                base.SetItem(index, item);
                _owner.BaseItems[index] = item;
            }
        }

        private ObjectCollection BaseItems => base.Items;
    }
}
