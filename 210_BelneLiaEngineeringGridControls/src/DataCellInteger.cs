/*
 * A nullable integer grid cell whose content is right-aligned. When the base resolves no mask, it
 * falls back to "g6". Text is accepted when it is blank or parses as an Int32, and when the cell
 * has an items source it must also be one of those items. Anything that fails to parse is stored
 * as null.
 */
using System.Linq;
using System.Windows;

namespace BelneLia.Engineering.GridControls
{
    public sealed class DataCellInteger : DataCell<int?>
    {
        #region Constants

        private const string MaskG6 = "g6";

        #endregion Constants

        #region Properties
        
        protected override string ResolvedMask
        {
            get
            {
                string resolvedMask = base.ResolvedMask;
                if (!string.IsNullOrEmpty(resolvedMask))
                    return resolvedMask;

                return MaskG6;
            }
        }

        #endregion Properties

        #region Constructors

        static DataCellInteger()
        {
            DataCell<int?>.ContentHorizontalAlignmentProperty.OverrideMetadata(typeof(DataCellInteger), new PropertyMetadata(HorizontalAlignment.Right));
        }

        public DataCellInteger()
            : base()
        {
        }

        public DataCellInteger(int? value)
            : base(value)
        {
        }

        public DataCellInteger(int? value, CellUIType uiType)
            : base(value, uiType)
        {
        }

        #endregion //Constructors

        #region Base Overrides

        protected override bool CanParseInternal(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return true;

            int intValue;
            // int.TryParse rejects decimals such as "2.5" and numbers outside the Int32 range such
            // as "3000000000", so both count as invalid.
            bool couldParse = int.TryParse(value, out intValue);

            if (couldParse && this.ItemsSource != null)
            {
                // EnsureItemsSource may swap the list, so the null check is repeated before
                // testing whether the parsed number is one of the items.
                this.EnsureItemsSource();
                if (this.ItemsSource != null)
                    return this.ItemsSource.Contains(intValue);
            }

            return couldParse;
        }

        protected override void ParseInternal(string value)
        {
            int intValue;
            if (int.TryParse(value, out intValue))
            {
                this.Value = intValue;
                return;
            }

            // Blank or unparseable text clears the cell to null rather than keeping the previous
            // value.
            this.Value = null;
        }

        #endregion //Base Overrides
    }
}
