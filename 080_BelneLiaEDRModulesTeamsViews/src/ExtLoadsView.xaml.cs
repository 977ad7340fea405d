/*
 * Sets up a view that works on the shared IATVApp. When it is built, it copies an older
 * ExtNozLoadMethod scalar into ExtNozLoadMethod2, renumbering the value on the way. Whenever the
 * accessories grid gets a results view model, it ties the widths of the super header's columns to
 * the grid's row header and data columns.
 */
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure;
using System.Windows;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public partial class ExtLoadsView
    {
        private readonly IATVApp _App;
        
        public ExtLoadsView(IATVApp App)
        {
            // _App has to be stored first because OldtoNewVariableTransfer reads the scalars
            // through it.
            _App = App;

            InitializeComponent();
            // This runs on every construction, so ExtNozLoadMethod2 is rewritten from the old
            // scalar each time the view is built while that scalar is non-empty.
            OldtoNewVariableTransfer();
            grdbAccessories.DataContextChanged += grdbAccessories_DataContextChanged;
        }

        /// <summary>
        /// Transfers the old ExtNozLoadMethod value to ExtNozLoadMethod2.
        /// Values from 3 upward move up by one.
        /// </summary>
        private void OldtoNewVariableTransfer()
        {
            var OldVar = _App.Scalars["ExtNozLoadMethod"];

            if (!string.IsNullOrEmpty(OldVar.szValue))
            {
                // A value that is not an integer makes int.Parse throw a FormatException.
                int val = int.Parse(OldVar.szValue);

                // 0 means the new setting holds a choice with no old equivalent; keep it.
                if (val == 0)
                    return;

                if (val >= 3)
                {
                    // Example: an old value of 3 is stored as 4, and 5 as 6.
                    _App.Scalars["ExtNozLoadMethod2"].set_Value(string.Empty, val + 1);
                }
                else
                {
                    // Example: old values 1 and 2 are stored unchanged.
                    _App.Scalars["ExtNozLoadMethod2"].set_Value(string.Empty, val);
                }

            }
        }

        void grdbAccessories_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var vm = e.NewValue as EDRResultsColumnDataGridViewModel;
            // Any other data context, including null, leaves the header widths unbound.
            if (vm == null)
                return;

            // Super header column 0 follows the row header, so data column i maps to super header
            // column i + 1. For example, grid column 0 drives header column 1. The super header
            // needs at least Columns.Count + 1 definitions.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdbAccessories, SuperHeadergrdbAccessories.ColumnDefinitions[0]);
            for (int i = 0; i < vm.Columns.Count; i++)
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(vm.Columns[i], SuperHeadergrdbAccessories.ColumnDefinitions[i + 1]);
        }
    }
}
