/*
 * Shows a read-only results grid of inlet distributor data, with up to twenty columns headed
 * "Dist. 1" to "Dist. 20". PlateFinHelper.CreateFinVariableList builds the row variable list from
 * a leading common group, a standard-fin group, a generic-fin group and a trailing common group.
 * The grid is built in InitViewModel and again after every run, but a rebuild is skipped when both
 * the record count and the variable list match the current grid. UnRegisterEvents detaches the run
 * handler.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Helper;
using Microsoft.Practices.Unity;
using System;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class InletDistributorsViewModel : FixedReportViewModel
    {
		/// <summary>
		/// The variable list behind the current grid, compared on the next rebuild to decide
		/// whether the grid can be kept.
		/// </summary>
		private String _OldVariables = String.Empty;
		private const String CommonVariables = "DistIn_StreamNo,DistIn_Type,DistIn_HeaderLocation,DistIn_LengthA,DistIn_LengthB,DistIn_NozzleIntDiameter,DistIn_NumNozzlesPerUnit,DistIn_HeaderIntDiameter,DistIn_FinNoPad1,DistIn_LayerInternals";
		/// <summary>
		/// Passed with GenericFinVariables; which fin group ends up in the list is decided by the
		/// helper.
		/// </summary>
		private const String StandardFinVariables = "DistIn_FinType,DistIn_FinHeight,DistIn_FinThickness,DistIn_FinFrequency";
		private const String GenericFinVariables = "DistIn_LayerHeight,DistIn_Subchannels,DistIn_SubchannelHDiam,DistIn_FlowAreaSub";
		private const String CommonVariables2 = "DistIn_FinNoPad2,DistIn_SurfaceArea,DistIn_PercentAreaHT";
        public string MetaDBPath { get; private set; }
		private EDRResultsRowDataGridViewModel _grdInletDistributors;

		public InletDistributorsViewModel(IUnityContainer unityContainer) : base(unityContainer)
		{
			TabCaptionDefault = "Inlet Distributors";
        }

        public EDRResultsRowDataGridViewModel grdInletDistributors
        {
            get
            {
                return _grdInletDistributors;
            }
            set
            {
                _grdInletDistributors = value;
                NotifyPropertyChanged("grdInletDistributors");
            }
        }

        public override void InitViewModel(IATVApp pApp)
        {
            String Designtype = "PlateFin"; ;
            MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + @"DAT\MDB\Navigator_" + Designtype + ".mdb";
            App = pApp;
            MakeGrdInletDistributors();
            // The builder itself is the handler, so every finished run goes through the same
            // skip-or-rebuild check.
            App.RunFinished += MakeGrdInletDistributors;
        }

        private void MakeGrdInletDistributors()
        {
            try
            {
                // Computed inside the try, so a helper failure is swallowed and the existing grid
                // stays.
                string Variables = PlateFinHelper.CreateFinVariableList(App, CommonVariables, StandardFinVariables, GenericFinVariables, CommonVariables2);

                EDRPropertyBag ModelInfobag = new EDRPropertyBag();
                ModelInfobag.WriteProperty("Variable", Variables);
                ModelInfobag.WriteProperty("GridHeading", "Dist. 1,Dist. 2,Dist. 3,Dist. 4,Dist. 5,Dist. 6,Dist. 7,Dist. 8,Dist. 9,Dist. 10,Dist. 11,Dist. 12,Dist. 13,Dist. 14,Dist. 15,Dist. 16,Dist. 17,Dist. 18,Dist. 19,Dist. 20");
                ModelInfobag.WriteProperty("IsResult", true);
                ModelInfobag.WriteProperty("AllowColumnHidden", false);
                ModelInfobag.WriteProperty("HeaderCaptionWidth", 200);

                // The args are built before the comparison so the new TotalRecords can be checked
                // against the current grid.
                EDRRowDataGridViewModelArgs args = GetRowDataGridViewModelArgs(ModelInfobag);
                if (_grdInletDistributors != null)
                {
                    // For example, 4 records and the same list both times keep the grid as it is;
                    // going from 4 to 5 records disposes it and builds a new one.
                    if (args.TotalRecords == grdInletDistributors.TotalRecords && Variables == _OldVariables)
                    {
                        return;
                    }
                    _grdInletDistributors.Dispose();
                }
                // TabViewModel is set on the args object, not written into the property bag.
                args.TabViewModel = this;
                grdInletDistributors = new EDRResultsRowDataGridViewModel(args);
                // Recorded only after the new grid has been assigned.
                _OldVariables = Variables;
            }
            catch
            {

            }
        }

        public override void UnRegisterEvents()
        {
            base.UnRegisterEvents();

            if (App != null)
            {
                App.RunFinished -= MakeGrdInletDistributors;
            }
        }
    }
}
