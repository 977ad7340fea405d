/*
 * A string grid cell. With no items source, any text is accepted and stored as typed. With an
 * items source, text must match an item ignoring case under the current culture, unless the combo
 * box is editable. A match stores the item's own spelling.
 */
using System;
using System.Linq;

namespace BelneLia.Engineering.GridControls
{
    public sealed class DataCellText : DataCell<string>
    {
        #region Constructors

        public DataCellText()
            : base()
        {
        }

        public DataCellText(string value)
            : base(value)
        {
        }

        public DataCellText(string value, CellUIType uiType)
            : base(value, uiType)
        {
        }

        #endregion Constructors

        #region Base Overrides

        protected override bool CanParseInternal(string value)
        {
            // The items source is loaded before matching so the comparison runs against the
            // current list.
            if (this.ItemsSource != null)
                this.EnsureItemsSource();

            return (this.ItemsSource == null
                    || this.IsComboEditable
                    || this.ItemsSource.Contains(value, StringComparer.CurrentCultureIgnoreCase));
        }

        protected override void ParseInternal(string value)
        {
            if (this.ItemsSource != null)
            {
                // Case-insensitive lookup returns the stored item, so typing "abc" against an item
                // "ABC" stores "ABC".
                string itemsSourceItem = 
                    this.ItemsSource.FirstOrDefault(x => string.Equals(x, value, StringComparison.CurrentCultureIgnoreCase));
                    
                if (itemsSourceItem != null)
                {
                    this.Value = itemsSourceItem;
                    return;
                }

                // An editable combo keeps free text that matches no item. When the combo is not
                // editable and nothing matches, Value is left unchanged.
                if (this.IsComboEditable)
                {
                    this.Value = value;
                    return;
                }
            }
            else
            {
                this.Value = value;
            }
        }

        #endregion //Base Overrides
    }
}
