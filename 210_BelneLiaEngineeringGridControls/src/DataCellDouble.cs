/*
 * A nullable double grid cell whose content is right-aligned. When no mask is resolved by the
 * base, it formats values with "g6". Parsing uses the current culture. If the cell has an items
 * source, a parsed number is accepted only when it appears in that source. Blank or unreadable
 * text stores null.
 */
using System.Linq;
using System.Windows;

namespace BelneLia.Engineering.GridControls
{
    public sealed class DataCellDouble : DataCell<double?>
    {
        #region Constants

        private const string MaskG6 = "g6";
        
        #endregion //Constants

        #region Properties
        
        protected override string ResolvedMask
        {
            get
            {
                // A mask resolved by the base takes precedence. Otherwise "g6" keeps six
                // significant digits, so 1234567.0 shows as 1.23457E+06.
                string resolvedMask = base.ResolvedMask;
                if (!string.IsNullOrEmpty(resolvedMask))
                    return resolvedMask;

                return MaskG6;
            }
        }

        #endregion //Properties

        #region Constructors

        static DataCellDouble()
        {
            DataCell<double?>.ContentHorizontalAlignmentProperty.OverrideMetadata(typeof(DataCellDouble), new PropertyMetadata(HorizontalAlignment.Right));
        }

        public DataCellDouble()
            : base()
        {
        }

        public DataCellDouble(double? value)
            : base(value)
        {
        }

        public DataCellDouble(double? value, CellUIType uiType)
            : base(value, uiType)
        {
        }

        #endregion //Constructors

        #region Base Overrides

        protected override bool CanParseInternal(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return true;

            double doubleValue;
            var couldParse = double.TryParse(value, out doubleValue);

            // The list is checked only when the cell already has an items source. It is read again
            // after EnsureItemsSource because that call may replace it. The match is exact, so
            // "2.50" parses to 2.5 and matches an item 2.5, but 2.5000001 does not.
            if (couldParse && this.ItemsSource != null)
            {
                this.EnsureItemsSource();
                if (this.ItemsSource != null)
                    return this.ItemsSource.Contains(doubleValue);
            }

            return couldParse;
        }

        protected override void ParseInternal(string value)
        {
            double doubleValue;
            if (double.TryParse(value, out doubleValue))
            {
                this.Value = doubleValue;
                return;
            }

            // Blank text passes CanParseInternal and ends here as null, as does any unparseable
            // text.
            this.Value = null;
        }
        
        #endregion //Base Overrides
    }
}
