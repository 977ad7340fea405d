/*
 * Shows a results grid of intermediate distributor data for the plate-fin code, with one row per
 * variable and up to twenty distributor columns. InitViewModel records the app, builds the grid
 * once and hooks the app's RunFinished event so the grid is rebuilt after every run;
 * UnRegisterEvents removes that hook. Each rebuild compares the record count and variable list
 * with those of the grid already shown and leaves that grid alone when neither has changed.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Helper;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using ATVInterfacesVB;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class IntermediateDistributorsViewModel : BelneLia.EDR.Infrastructure.FixedReportViewModel
    {
        private EDRResultsRowDataGridViewModel _grdIntermediateDistributors;

        /// <summary>
        /// Variable list used for the grid last built; the next rebuild compares against it to tell
        /// whether the set of rows changed.
        /// </summary>
        private string _OldVariables = string.Empty;

        public string MetaDBPath { get; private set; }
        /// <summary>
        /// The four lists are passed together to PlateFinHelper.CreateFinVariableList, which
        /// assembles the final comma-separated variable list for the grid.
        /// </summary>
        private const string CommonVariables = "DistInt_StreamNo,DistInt_Type,DistInt_HeaderLocation,DistInt_LengthA,DistInt_LengthB,DistInt_FinNoPad1,DistInt_LayerInternals";
        private const string StandardFinVariables = "DistInt_FinType,DistInt_FinHeight,DistInt_FinThickness,DistInt_FinFrequency";
        private const string GenericFinVariables = "DistInt_LayerHeight,DistInt_Subchannels,DistInt_SubchannelHDiam,DistInt_FlowAreaSub";
        private const string CommonVariables2 = "DistInt_FinNoPad2,DistInt_SurfaceArea,DistInt_PercentAreaHT";

        /// <summary>
        /// Replacing the grid goes through this setter so the change notification makes the view
        /// bind to the new grid.
        /// </summary>
        public EDRResultsRowDataGridViewModel grdIntermediateDistributors
        {
            get
            {
                return _grdIntermediateDistributors;
            }
            set
            {
                _grdIntermediateDistributors = value;
                NotifyPropertyChanged("grdIntermediateDistributors");
            }
        }

        public IntermediateDistributorsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Intermediate Distributors";
        }

        public override void InitViewModel(IATVApp pApp)
        {
            var pCodeName = "PlateFin";

            // The metadata path is the service's base path followed by
            // DAT\MDB\Navigator_PlateFin.mdb.
            MetaDBPath =
                ((IATVService)pApp.ATVService)
                    .GetPath() + @"DAT\MDB\Navigator_" + pCodeName + ".mdb";
            this.App = pApp;
            MakeGrdIntermediateDistributors();
            // Subscribed after the first build, so every finished run goes through the same
            // rebuild method.
            App.RunFinished += MakeGrdIntermediateDistributors;
        }

        private void MakeGrdIntermediateDistributors()
        {
            try
            {
                string variable = PlateFinHelper.CreateFinVariableList(App, CommonVariables, StandardFinVariables, GenericFinVariables, CommonVariables2);

                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("Variable", variable);
                propertyBag.WriteProperty("GridHeading", "Spec.Dist. 1,Spec.Dist. 2,Spec.Dist. 3,Spec.Dist. 4,Spec.Dist. 5,Spec.Dist. 6,Spec.Dist. 7,Spec.Dist. 8,Spec.Dist. 9,Spec.Dist. 10,Spec.Dist. 11,Spec.Dist. 12,Spec.Dist. 13,Spec.Dist. 14,Spec.Dist. 15,Spec.Dist. 16,Spec.Dist. 17,Spec.Dist. 18,Spec.Dist. 19,Spec.Dist. 20");
                propertyBag.WriteProperty("IsResult", true);
                propertyBag.WriteProperty("AllowColumnHidden", false);
                propertyBag.WriteProperty("HeaderCaptionWidth", 210);

                EDRRowDataGridViewModelArgs args = base.GetRowDataGridViewModelArgs(propertyBag);

                // On the first call there is no grid yet, so the comparison is skipped and a grid
                // is always built.
                if (_grdIntermediateDistributors != null)
                {
                    // Same record count and same variable list: keep the current grid rather than
                    // dispose and recreate it.
                    if (args.TotalRecords == _grdIntermediateDistributors.TotalRecords && variable == _OldVariables)
                    {
                        return;
                    }
                    _grdIntermediateDistributors.Dispose();
                }
                

                args.TabViewModel = this;

                grdIntermediateDistributors = new EDRResultsRowDataGridViewModel(args);

                // Stored only after the new grid is built; any exception above ends the rebuild in
                // the catch, leaving the previous grid and _OldVariables unchanged.
                _OldVariables = variable;


            }
            catch { }

        }

        public override void UnRegisterEvents()
        {
            base.UnRegisterEvents();
            if (App != null)
            {
                App.RunFinished -= MakeGrdIntermediateDistributors;
            }

        }


    }
}
