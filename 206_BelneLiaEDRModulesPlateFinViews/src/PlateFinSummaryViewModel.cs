/*
 * Builds a summary tab with two result grids: a scalar grid of exchanger-wide values and a row
 * grid of per-stream values. InitViewModel computes the navigator database path, stores the app,
 * builds the stream grid, then the scalar grid, and finally hooks the app's RunFinished event to
 * MakeGrdSummary2. After each run the stream grid is rebuilt only if its record count has changed.
 * UnRegisterEvents removes that hook. Errors while building either grid are swallowed, so a failed
 * grid stays null or keeps its previous instance.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

using Microsoft.Practices.Unity;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;


namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class PlateFinSummaryViewModel : FixedReportViewModel
    {
        public PlateFinSummaryViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "PlateFin Summary";
        }
        public string MetaDBPath
        {
            get;
            private set;
        }
        private EDRResultsRowDataGridViewModel _grdSummary2;
        public EDRResultsRowDataGridViewModel grdSummary2
        {
            get { return _grdSummary2; }
            set
            {
                _grdSummary2 = value;
                NotifyPropertyChanged("grdSummary2");
            }
        }
        public EDRResultsScalarRowDataGridViewModel grdSummary1
        {
            get;
            private set;
        }
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            string strEXCType = "PlateFin";
            // The path is GetPath() followed directly by DAT\MDB\Navigator_PlateFin.mdb, so if
            // GetPath() returns C:\App\ the result is C:\App\DAT\MDB\Navigator_PlateFin.mdb.
            this.MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + "DAT\\MDB\\Navigator_" + strEXCType + ".mdb";
            // App is set before the RunFinished subscription below, which reads this.App.
            this.App = pApp;
            MakeGrdSummary2();
            try
            {
                EDRPropertyBag grdSummary1Properties = new EDRPropertyBag();
                // One comma-separated string of thirteen variable names, from Calc_Mode to
                // Exch_NumParallel.
                grdSummary1Properties.WriteProperty("Variable", "Calc_Mode,Exch_Type,Exch_LayerStructure,ExchCalc_HeatLoad,ExchCalc_AreaRatio,ExchCalc_MeanTemperatureDifference,ExchCalc_UAvalue,Exch_CoreLength,Exch_CoreWidth,Exch_NumLayers,Exch_NumFinTypes,Exch_StackHeight,Exch_NumParallel");
                grdSummary1Properties.WriteProperty("IsResult", true);
                grdSummary1Properties.WriteProperty("AllowColumnHidden", false);
                grdSummary1Properties.WriteProperty("DataType", DataType.Scalar);
                grdSummary1Properties.WriteProperty("HeaderCaptionWidth", 200);
                grdSummary1Properties.WriteProperty("Width", 170);
                grdSummary1Properties.WriteProperty("TabViewModel", this);
                grdSummary1 = new EDRResultsScalarRowDataGridViewModel(GetRowDataGridViewModelArgs(grdSummary1Properties));
            }
            catch { }
            // The subscription is made after both grids, so the first rebuild can only come from a
            // later run.
            this.App.RunFinished += new ATVInterfacesVB.IATVApp.RunFinishedEventHandler(MakeGrdSummary2);
        }
        /// <summary>
        /// Builds fresh grid arguments from the per-stream variable list. If a grid already exists
        /// with the same TotalRecords, that grid is kept and nothing else happens. Otherwise the
        /// old grid is disposed and a new one is assigned. For example, an old grid of 3 records
        /// and new arguments of 3 records returns early. New arguments of 4 records dispose the old
        /// grid and build a new one.
        /// </summary>
        private void MakeGrdSummary2()
        {
            try
            {
                EDRPropertyBag grdSummary2Properties1 = new EDRPropertyBag();
                grdSummary2Properties1.WriteProperty("Variable", "Strm_StreamNo,Strm_Name,StrSpec_StreamType,Strm_FlowDirection,StrGeom_NumLayers,Strm_FlowRate,Strm_HeatLoad,Strm_LayerHeatLoad,Strm_PercentSpecLoad,Strm_AreaRatio,Strm_InletTemperature,Strm_OutletTemperature,Strm0_OutletTemperature,Strm_InletMassQuality,Strm_OutletMassQuality,Strm_InletPressure,Strm_OutletPressure,Strm_TotalPressureDrop,Strm_PressureDrop,Strm_PercentAllowedDP,Strm_MaxPressureLoss,Strm0_PressureDrop");
                grdSummary2Properties1.WriteProperty("IsResult", true);
                grdSummary2Properties1.WriteProperty("AllowColumnHidden", false);
                grdSummary2Properties1.WriteProperty("HeaderCaptionWidth", 200);
                grdSummary2Properties1.WriteProperty("Width", 110);
                var grdSummary1Args = GetRowDataGridViewModelArgs(grdSummary2Properties1);
                if (_grdSummary2 != null)
                {
                    if (grdSummary1Args.TotalRecords == _grdSummary2.TotalRecords)
                        return;
                    else
                        _grdSummary2.Dispose();
                }
                // TabViewModel is set on the arguments object here, not through the property bag
                // as the scalar grid does.
                grdSummary1Args.TabViewModel = this;
                // Assigning through the property raises the grdSummary2 change notification so the
                // view picks up the new grid.
                grdSummary2 = new EDRResultsRowDataGridViewModel(grdSummary1Args);
            }
            catch { }
        }
        /// <summary>
        /// Calls the base cleanup, then detaches from RunFinished if an app was stored.
        /// </summary>
        public override void UnRegisterEvents()
        {
            base.UnRegisterEvents();
            if (this.App != null)
            {
                // Without this, the app's event keeps a reference to this view model and would
                // keep rebuilding its grid after the tab is gone.
                this.App.RunFinished -= MakeGrdSummary2;
            }
        }
    }
}
