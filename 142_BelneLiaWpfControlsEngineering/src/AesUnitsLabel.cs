using System.Collections.Generic;
using System.Windows;

namespace BelneLia.WpfControls.Engineering
{

    /// <summary>
    /// Displays ResolvedUnitToDisplay, which is recalculated whenever Unit or UnitRow changes.
    /// </summary>
    public class AesUnitsLabel : AesVariableControlBase
    {
        /// <summary>
        /// Gets or sets hold the units value for the label displayed in the column.
        /// </summary>
        /// <returns>The units for display in the label.</returns>
        /// <remarks>
        /// A case is considered for label controls in data grid for units.
        /// For units display in labels cannot display in respect to variable, so we add this property for explicit binding 
        /// from variable to display the units for a label in page, graph object etc.
        /// </remarks>
        public string Unit
        {
            get { return (string)GetValue(UnitProperty); }
            set { SetValue(UnitProperty, value); }
        }

        public string ResolvedUnitToDisplay
        {
            get { return (string)GetValue(ResolvedUnitToDisplayProperty); }
            private set { SetValue(ResolvedUnitToDisplayPropertyKey, value); }
        }

        /// <summary>
        /// Gets or sets the row index of the units displayed in the label.
        /// </summary>
        /// <returns>The row where the units are to be displayed.</returns>
        public int UnitRow
        {
            get { return (int)GetValue(UnitRowProperty); }
            set { SetValue(UnitRowProperty, value); }
        }

        /// <summary>
        /// Recalculates the units shown when Unit or UnitRow change
        /// </summary>
        protected void RefreshResolvedUnitToDisplay()
        {
            ResolvedUnitToDisplay = CalculateResolvedUnitToDisplay();
        }

        /// <summary>
        /// The base result ignores UnitRow; an override may use it. This is called only when Unit
        /// or UnitRow changes, so an override that reads other state is not rerun when that state
        /// changes.
        /// </summary>
        protected virtual string CalculateResolvedUnitToDisplay()
        {
            return Unit;
        }

        /// <summary>
        /// Binds the variable's "Units" and "UnitRow" members into Unit and UnitRow. When items is
        /// null these are skipped, but the base is still called with null.
        /// </summary>
        protected override void GenerateVariableToValueBindingItems(IList<VariableToValueBindingItem> items)
        {
            if (items != null)
            {
                items.Add(new VariableToValueBindingItem(VariableProperty, UnitProperty, "Units"));
                items.Add(new VariableToValueBindingItem(VariableProperty, UnitRowProperty, "UnitRow"));
            }

            base.GenerateVariableToValueBindingItems(items);
        }

        private static void OnUnitPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as AesUnitsLabel).RefreshResolvedUnitToDisplay();
        }

        private static void OnUnitRowPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as AesUnitsLabel).RefreshResolvedUnitToDisplay();
        }
        /// <summary>
        /// Unit defaults to null, and ResolvedUnitToDisplay stays at its default until Unit or
        /// UnitRow first changes.
        /// </summary>
        public static readonly DependencyProperty UnitProperty = DependencyProperty.Register("Unit", typeof(string), typeof(AesUnitsLabel), new FrameworkPropertyMetadata(OnUnitPropertyChanged));

        private static readonly DependencyPropertyKey ResolvedUnitToDisplayPropertyKey = DependencyProperty.RegisterReadOnly("ResolvedUnitToDisplay", typeof(string), typeof(AesUnitsLabel), new FrameworkPropertyMetadata());
        public static readonly DependencyProperty ResolvedUnitToDisplayProperty = ResolvedUnitToDisplayPropertyKey.DependencyProperty;

        /// <summary>
        /// No default is given, so UnitRow starts at 0. Setting it to 0 raises no change callback
        /// and does not refresh the display.
        /// </summary>
        public static readonly DependencyProperty UnitRowProperty = DependencyProperty.Register("UnitRow", typeof(int), typeof(AesUnitsLabel), new FrameworkPropertyMetadata(OnUnitRowPropertyChanged));

    }
}
