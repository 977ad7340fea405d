/*
 * Builds the view model for the outlet distributors result tab, a row grid under up to 20 "Dist."
 * headings. PlateFinHelper assembles the variable list at build time from a common block, a
 * standard-fin block, a generic-fin block and a second common block, with App passed in, so the
 * list can differ between runs. MakeGrdOutletDistributors runs at init and on each RunFinished. It
 * rebuilds the grid when either the record count or the assembled variable list has changed, and
 * keeps the last list used in _OldVariables. UnRegisterEvents detaches the handler.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Helper;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    //This is a Tab Page class for Outlet Distributor Grid
    public class OutletDistributorsViewModel : FixedReportViewModel
    {
        private const string CommonVariables =
            "DistOut_StreamNo,DistOut_Type,DistOut_HeaderLocation,DistOut_LengthA,DistOut_LengthB,DistOut_NozzleIntDiameter,DistOut_NumNozzlesPerUnit,DistOut_HeaderIntDiameter,DistOut_FinNoPad1,DistOut_LayerInternals";
        private const string StandardFinVariables = "DistOut_FinType,DistOut_FinHeight,DistOut_FinThickness,DistOut_FinFrequency";
        private const string GenericFinVariables = "DistOut_LayerHeight,DistOut_Subchannels,DistOut_SubchannelHDiam,DistOut_FlowAreaSub";
        private const string CommonVariables2 = "DistOut_FinNoPad2,DistOut_SurfaceArea,DistOut_PercentAreaHT";
        private EDRResultsRowDataGridViewModel _grdOutletDistributors;
        /// <summary>
        /// Holds the variable list behind the current grid. It starts empty and is written only
        /// after a grid has been built.
        /// </summary>
        private string _OldVariables = string.Empty;

        public OutletDistributorsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Outlet Distributors";
        }

        public string MetaDBPath { get; private set; }

        public EDRResultsRowDataGridViewModel grdOutletDistributors
        {
            get
            {
                return _grdOutletDistributors;
            }
            set
            {
                _grdOutletDistributors = value;
                NotifyPropertyChanged("grdOutletDistributors");
            }
        }

        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {

            string myPackageId = "PlateFin";
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"DAT\MDB\Navigator_" + myPackageId + ".mdb";
            // App must be assigned before MakeGrdOutletDistributors runs, because that method
            // passes App to PlateFinHelper.
            App = pApp;
            MakeGrdOutletDistributors();

            App.RunFinished += MakeGrdOutletDistributors;
        }

        private void MakeGrdOutletDistributors()
        {
            try
            {
                // The helper receives App along with the four comma-separated lists. The returned
                // string is used both as the grid's Variable property and as the key for the
                // change check below.
                string CommonVars = PlateFinHelper.CreateFinVariableList(App,
                    OutletDistributorsViewModel.CommonVariables,
                    OutletDistributorsViewModel.StandardFinVariables,
                    OutletDistributorsViewModel.GenericFinVariables,
                    OutletDistributorsViewModel.CommonVariables2);

                EDRPropertyBag myProps1 = new EDRPropertyBag();
                myProps1.WriteProperty("Variable", CommonVars);
                myProps1.WriteProperty("GridHeading", "Dist. 1,Dist. 2,Dist. 3,Dist. 4,Dist. 5,Dist. 6,Dist. 7,Dist. 8,Dist. 9,Dist. 10,Dist. 11,Dist. 12,Dist. 13,Dist. 14,Dist. 15,Dist. 16,Dist. 17,Dist. 18,Dist. 19,Dist. 20");
                myProps1.WriteProperty("IsResult", true);
                myProps1.WriteProperty("AllowColumnHidden", false);
                myProps1.WriteProperty("HeaderCaptionWidth", 200);
                EDRRowDataGridViewModelArgs args = GetRowDataGridViewModelArgs(myProps1);
                if (_grdOutletDistributors != null)
                {
                    // Both conditions must hold to keep the grid. With the same 8 records but a
                    // different variable list, the grid is still rebuilt, so a change in the
                    // listed fin variables shows even when the count does not.
                    if (args.TotalRecords == _grdOutletDistributors.TotalRecords && CommonVars == _OldVariables)
                        return;
                    _grdOutletDistributors.Dispose();
                }

                args.TabViewModel = this;
                grdOutletDistributors = new EDRResultsRowDataGridViewModel(args);
                // The list is recorded right after the new grid is assigned, keeping it paired
                // with the grid it was built for.
                _OldVariables = CommonVars;
            }
            catch { }
        }

        public override void UnRegisterEvents()
        {
            base.UnRegisterEvents();
            if (App != null)
            {
                App.RunFinished -= MakeGrdOutletDistributors;
            }
        }
    }
}
