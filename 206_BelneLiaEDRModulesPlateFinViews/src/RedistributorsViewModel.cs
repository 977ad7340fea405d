/*
 * Shows a results grid of redistributor data with twenty fixed column headings. InitViewModel
 * records the navigator database path and the application, builds the grid, and subscribes
 * MakeGrdRedistributors to RunFinished so that each finished run may rebuild it. A rebuild is
 * skipped when both the record count and the variable list match the current grid, the list being
 * tracked in _OldVariables. UnRegisterEvents removes the RunFinished handler.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Helper;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class RedistributorsViewModel : FixedReportViewModel
    {
        /// <summary>
        /// Comma-separated variable groups; the standard-fin and generic-fin groups are passed
        /// separately to PlateFinHelper.CreateFinVariableList alongside the two common groups.
        /// </summary>
        private const string CommonVariables =
             "Redist_StreamNo,Redist_Type,Redist_HeaderLocation,Redist_FlowFraction,Redist_LengthA,Redist_LengthB,Redist_NozzleIntDiameter,Redist_NumNozzlesPerUnit,Redist_FinNoPad1,Redist_LayerInternals";
        private const string StandardFinVariables = "Redist_FinType,Redist_FinHeight,Redist_FinThickness,Redist_FinFrequency";
        private const string GenericFinVariables = "Redist_LayerHeight,Redist_Subchannels,Redist_SubchannelHDiam,Redist_FlowAreaSub";
        private const string CommonVariables2 = "Redist_FinNoPad2,Redist_FinNoPad3,Redist_MainFlowSurfaceArea,Redist_MainFlowPercentAreaHT,Redist_HeaderFlowSurfaceArea,Redist_HeaderFlowPercentAreaHT";

        #region Fields
        private EDRResultsRowDataGridViewModel _grdRedistributors;

        #endregion

        #region constructor
        public RedistributorsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Redistributors";
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the MetaDBPath
        /// </summary>
        public string MetaDBPath { get; private set; }

        public EDRResultsRowDataGridViewModel grdRedistributors
        {
            get { return _grdRedistributors; }
            set
            {
                _grdRedistributors = value;
                NotifyPropertyChanged("grdRedistributors");
            }
        }
        #endregion

        #region IFormTabViewModel implementation
        // (optional) this method allows for additional initialization beyond the constructor
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            var metColType = "PlateFin";
            // The service path is concatenated with DAT\MDB\Navigator_PlateFin.mdb without adding
            // a separator.
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"DAT\MDB\Navigator_" + metColType + ".mdb";
            App = pApp;


            // The grid is built once here and again after every run, since the same method is the
            // RunFinished handler.
            MakeGrdRedistributors();
            App.RunFinished += MakeGrdRedistributors;

        }

        private void MakeGrdRedistributors()
        {
            try
            {
                var Variable = BelneLia.EDR.Infrastructure.Helper.PlateFinHelper.CreateFinVariableList(this.App, CommonVariables, StandardFinVariables, GenericFinVariables, CommonVariables2);
                EDRPropertyBag oProp = new EDRPropertyBag();
                oProp.WriteProperty("Variable", Variable);
                oProp.WriteProperty("GridHeading", "Spec.Dist. 1,Spec.Dist. 2,Spec.Dist. 3,Spec.Dist. 4,Spec.Dist. 5,Spec.Dist. 6,Spec.Dist. 7,Spec.Dist. 8,Spec.Dist. 9,Spec.Dist. 10,Spec.Dist. 11,Spec.Dist. 12,Spec.Dist. 13,Spec.Dist. 14,Spec.Dist. 15,Spec.Dist. 16,Spec.Dist. 17,Spec.Dist. 18,Spec.Dist. 19,Spec.Dist. 20");
                oProp.WriteProperty("IsResult", true);
                oProp.WriteProperty("AllowColumnHidden", false);
                oProp.WriteProperty("HeaderCaptionWidth", 220);
                // The base class turns the property bag into grid arguments; their TotalRecords is
                // compared below to decide whether a rebuild is needed.
                EDRRowDataGridViewModelArgs args = base.GetRowDataGridViewModelArgs(oProp);

                if (_grdRedistributors != null)
                {
                    // The existing grid is kept only when its record count equals the new one and
                    // the variable list equals the one from the last successful build; otherwise
                    // it is disposed and replaced.
                    if (!(args.TotalRecords != _grdRedistributors.TotalRecords))
                        if (Variable == _OldVariables)
                            return;
                    _grdRedistributors.Dispose();
                }

                args.TabViewModel = this;
                grdRedistributors = new EDRResultsRowDataGridViewModel(args);
                // Recorded only after the new grid is created, so a failed construction leaves the
                // previous list for the next comparison.
                _OldVariables = Variable;
            }
            catch
            { }
        }

        /// <summary>
        /// Last variable list used to build a grid; empty until the first successful build.
        /// </summary>
        string _OldVariables = string.Empty;

        public override void UnRegisterEvents()
        {
            base.UnRegisterEvents();
            if (App != null)
                App.RunFinished -= MakeGrdRedistributors;
        }
        #endregion Methods
    }
}
