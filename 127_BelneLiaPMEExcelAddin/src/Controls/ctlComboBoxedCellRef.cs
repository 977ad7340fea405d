using System;
using System.Windows.Controls;
using System.Windows.Data;

namespace BelneLia.PME.ExcelAddin.Controls
{
    /// <summary>
    /// A cell reference that may also be picked from a list: an editable combo box whose text is
    /// either a range address or one of its items.
    /// </summary>
    public class ctlComboBoxedCellRef : ctlCellRefBase
    {
        /// <summary>
        /// Fires when the combo box loses the focus, so the owner can take the new reference.
        /// </summary>
        public event EventHandler LostFocusEventHandler;

        public readonly ctlRefEditComboBox cboItems = new ctlRefEditComboBox();

        public ctlComboBoxedCellRef()
        {
            cboItems.IsEditable = true;
            cboItems.SetBinding(ComboBox.TextProperty, new Binding("Text") { Source = this, Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            cboItems.LostFocus += (s, e) => LostFocusEventHandler?.Invoke(this, EventArgs.Empty);
            Content = cboItems;
        }

        public override ItemCollection Items { get { return cboItems.Items; } }

        protected override void OnItemsSource(System.Collections.IEnumerable value)
        {
            cboItems.ItemsSource = value;
        }
    }
}
