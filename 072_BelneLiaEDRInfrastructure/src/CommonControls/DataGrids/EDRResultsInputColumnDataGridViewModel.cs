using System;
using System.Linq;
using ATVInterfacesVB;
using System.Threading.Tasks;
using BelneLia.EDR.Components.Configuration;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    /// <summary>
    /// Input Results DataGrid for 1 Column
    /// </summary>
    public class EDRResultsInputColumnDataGridViewModel : EDRResultsColumnDataGridViewModel
    {
        /// <summary>
        /// check if we need refresh
        /// </summary>
        private bool _needsRefresh = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="EDRResultsInputColumnDataGridViewModel"/> class.
        /// </summary>
        /// <param name="args">The arguments.</param>
        /// <param name="app">The application.</param>
        public EDRResultsInputColumnDataGridViewModel(EDRDataGridViewModelArgs args, IATVApp app) : base(args, app)
        {
            // Grid only shows calculated results, so editing is switched off for every cell.
            this.IsReadOnly = true;
        }

        /// <summary>
        /// Refreshes the column source.
        /// </summary>
        /// <param name="i">The i.</param>
        public override void RefreshColumnSource(int i)
        {
            //if it hasn't needs refresh yet then jsut use base method
            if (this._needsRefresh)
            {
                // Until the first full load, cells hold no prior value to convert, so the full
                // rebuild from the result arrays is needed.
                base.RefreshColumnSource(i);
                return;
            }

            //Otherwise we can optmizie it.
            var property = this.Properties[i];
            // After a load, only the displayed unit can have changed, so existing cell text is
            // converted in place instead of re-read from the arrays.
            var name = property.Name;
            var dataInfo = this.ATVArrayData[name];

            var count = this.Source.Count;
            var setter = GetPropertySetter(property.Name);
            var getter = GetPropertyGetter(property.Name);

            // Rows are converted in parallel; each iteration touches only its own row, and the
            // arrays are only read.
            Parallel.For(0, count, t =>
            {
                # region Non-changing cells
                // Text, list, check-box and vocabulary cells carry no unit, so a unit change
                // leaves them as they are.
                if (dataInfo.ValueType != CellValueType.Value)
                    return;

                //getting the data
                var value = getter(this.Source[t]);
                object data = string.Empty;

                //no UOM view model nothing to convert
                if (dataInfo.UOMViewModel == null || dataInfo.UOMViewModel.UOMTable == null) return;

                //Getting the value from the UOM table
                var valueString = (string)value;
                // Empty cells stay empty; double.Parse would throw on them.
                if (!string.IsNullOrEmpty(valueString))
                {
                    // Cell text is still in the previous unit, so it goes from OldUnit to Unit.
                    data = dataInfo.UOMViewModel.UOMTable.ConvertUnit(double.Parse(valueString),
                        (short) dataInfo.UOMViewModel.OldUnit, (short) dataInfo.UOMViewModel.Unit);

                    // Trimming to the display precision of the new unit keeps the column
                    // consistent with a full refresh.
                    data = dataInfo.UOMViewModel.UOMTable.Trim_Renamed((double) data, (short) dataInfo.UOMViewModel.Unit, false);

                    setter(this.Source[t], data.ToString());
                    this.Source[t].OnPropertyChanged(property.Name);
                }
            });
            #endregion
        }
        #region Overrides in needsUpdate handling
        /// <summary>
        /// Refreshes the source.
        /// </summary>
        protected override void RefreshSource()
        {
            base.RefreshSource();
            // From here on unit changes can take the in-place path.
            this._needsRefresh = false;
        }

        /// <summary>
        /// Handles the RunFinished event of the ContainerApp control.
        /// </summary>
        protected override void ContainerApp_RunFinished()
        {
            // New results make the cached cell text stale, so the next refresh must rebuild from
            // the arrays.
            this._needsRefresh = true;
            base.ContainerApp_RunFinished();
        }
        #endregion
    }
}
