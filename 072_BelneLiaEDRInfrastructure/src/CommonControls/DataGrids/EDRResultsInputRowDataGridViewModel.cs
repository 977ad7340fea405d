using System;
using System.Linq;
using ATVInterfacesVB;
using BelneLia.EDR.Components.Configuration;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    public class EDRResultsInputRowDataGridViewModel : EDRResultsRowDataGridViewModel
    {
        #region local variables
        /// <summary>
        /// check if we need refresh
        /// </summary>
        private bool _needsRefresh = true;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="EDRResultsInputRowDataGridViewModel"/> class.
        /// </summary>
        /// <param name="args">The argument.</param>
        public EDRResultsInputRowDataGridViewModel(EDRRowDataGridViewModelArgs args) : base(args)
        {
            // Grid only shows calculated results, so editing is switched off for every cell.
            this.IsReadOnly = true;
        }
        #endregion

        #region Overridable Methods
        /// <summary>
        /// Refreshes the row.
        /// </summary>
        /// <param name="item">The item.</param>
        public override void RefreshRow(IOnPropertyChanged item)
        {
            //if it hasn't needs refresh yet then jsut use base method
            if (this._needsRefresh)
            {
                // Until the first full load there is no cell text to convert, so the row is built
                // from the result arrays.
                base.RefreshRow(item);
                return;
            }

            //OPtimized Version
            var name = (string)this.GetSpecialPropertyGetter("Name")(item);
            // One row maps to one result array, so the value type and unit apply to every cell in
            // it.
            var dataInfo = this._ATVArrayData[name];
            var valueType = this._ATVArrayData[name].ValueType;

            //Filling the value
            for (int i = 0; i < this.TotalRecords; i++)
            {
                #region Non-Changing Cells
                // Only plain values depend on the unit; other cell kinds keep their text.
                if (valueType != CellValueType.Value) continue;

                //getting the data by reflection.
                var value = this.PropertyGetters[i](item);
                object data = string.Empty;

                //Checking the UOM Table
                if (dataInfo.UOMViewModel == null || dataInfo.UOMViewModel.UOMTable == null) break;

                //Getting the value from the UOM table
                var valueString = (string)value;

                // Empty cells are skipped because double.Parse would throw on them.
                if (valueString != string.Empty)
                {
                    //Converting the double back to the original unit.
                    data = dataInfo.UOMViewModel.UOMTable.ConvertUnit(double.Parse(valueString),
                        (short)dataInfo.UOMViewModel.OldUnit, (short)dataInfo.UOMViewModel.Unit);

                    // Unlike the column grid, no trimming is applied here, so converted values
                    // keep full precision.
                    this.PropertySetters[i](item, data.ToString());
                    // Cells are bound through generated properties named by column index.
                    item.OnPropertyChanged("AnonProperty" + i);
                }
                #endregion
            }
        }
        #endregion
        
        #region Overrides in needsUpdate handling
        /// <summary>
        /// Refreshes the source.
        /// </summary>
        public override void RefreshSource()
        {
            base.RefreshSource();
            // After a full load, later unit changes take the in-place conversion path.
            this._needsRefresh = false;
        }

        /// <summary>
        /// Handles the RunFinished event of the ContainerApp control.
        /// </summary>
        protected override void ContainerApp_RunFinished()
        {
            // New results make cached text stale, so the next refresh reads the arrays again.
            this._needsRefresh = true;
            base.ContainerApp_RunFinished();
        }
        #endregion
    }
}
