/*
 * Builds the Change Codes tab around one input grid with a single string column keyed "ChgCodes",
 * and disposes that grid when events are unregistered.
 */
using System;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// ViewModel for ChangeCodesChangeCodesView.
    /// </summary>
    public class ChangeCodesChangeCodesViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Initializes a new instance of the ChangeCodesChangeCodesViewModel class.
        /// </summary>
        /// <param name="unityContainer">The System.Object that contains the information about the dependency injection.</param>
        public ChangeCodesChangeCodesViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Change Codes";
        }

        /// <summary>
        /// Null until InitViewModel runs, which is why UnRegisterEvents checks it first.
        /// </summary>
        public EDRInputColumnDataGridViewModel grdbChangeCodes { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            // Set first, because the header lookup below goes through this.App.
            this.App = pApp;

            EDRDataGridViewModelArgs gridArgs = new EDRDataGridViewModelArgs();

            DataInfo dinfo = new DataInfo();
            dinfo.Key = "ChgCodes";
            dinfo.DataType = ArrayDataType.VectorZeroBased;
            dinfo.ValueType = CellValueType.String;
            dinfo.Header = this.App.GetCaptionByValue(dinfo.Key, false);
            gridArgs.Info.Add(dinfo.Key, dinfo);
           
            // SizeKey reuses the column's key; the grid has only one column, so no other key is
            // available.
            gridArgs.SizeKey = dinfo.Key;
            gridArgs.TabViewModel = this;

            gridArgs.GridName = "grdbChangeCodes";

            // Built last, once gridArgs carries the column, size key, tab and grid name.
            this.grdbChangeCodes = new EDRInputColumnDataGridViewModel(gridArgs, this.App);
        }

        /// <summary>
        /// Unregistered all events
        /// </summary>
        public override void UnRegisterEvents()
        {
            if (this.grdbChangeCodes != null)
            {
                // Disposed before base.UnRegisterEvents runs; the property still refers to the
                // disposed grid afterwards.
                this.grdbChangeCodes.Dispose();
            }

            base.UnRegisterEvents();
        }
    }
}
