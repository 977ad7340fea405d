/*
 * Builds a Physical Properties tab as a row-oriented results grid. InitViewModel stores the
 * application, then describes thirteen result arrays as grid rows. Each row gets a key, a caption
 * looked up from the application and, for all but the quality row, a read-only units view model
 * taken from the base class indexer. The rows are wrapped in a row data grid view model exposed
 * through grdbTSPhysicalProperties, which stays null until InitViewModel has run. UnRegisterEvents
 * disposes that grid and clears the property before letting the base class do its own cleanup.
 */
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OutDetTSPhysicalPropertiesViewModel : FixedReportViewModel
    {
        #region Private member variables
        /// <summary>
        /// Backing field for the grid; it is null before InitViewModel and again after
        /// UnRegisterEvents.
        /// </summary>
        private EDRResultsRowDataGridViewModel _grdbTSPhysicalProperties;
        #endregion

        #region Constructor

        public OutDetTSPhysicalPropertiesViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Physical Properties";
        }

        public EDRResultsRowDataGridViewModel grdbTSPhysicalProperties
        {
            get
            {
                return _grdbTSPhysicalProperties;
            }
            set
            {
                _grdbTSPhysicalProperties = value;
                // Raising the change notification lets anything bound to this property pick up the
                // new grid, including the null assigned during UnRegisterEvents.
                Notify("grdbTSPhysicalProperties");
            }
        }
        #endregion
        public override void InitViewModel(IATVApp pApp)
        {
            // Kept in the base App property; the rows below read captions and result arrays
            // through pApp directly.
            App = pApp;

            EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs();
            // Each RowDataInfo pairs a result array key with its caption and units. The units view
            // model is fetched by a pipe-separated key and cast with as, so a lookup that returns
            // another type leaves UOMViewModel null. arQualityTS is built without a UOMViewModel.
            RowDataInfo arTempPropTS = new RowDataInfo()
            {
                Key = "arTempPropTS",
                Header = pApp.GetCaptionByValue("arTempPropTS") as string,
                UOMViewModel = this["UomarTempPropTS|true|true"] as EDRReadOnlyUOMViewModel
            }, arPressurePropTS = new RowDataInfo()
            {
                Key = "arPressurePropTS",
                Header = pApp.GetCaptionByValue("arPressurePropTS") as string,
                UOMViewModel = this["UomarPressurePropTS|true|true"] as EDRReadOnlyUOMViewModel
            }, arQualityTS = new RowDataInfo()
            {
                Key = "arQualityTS",
                Header = pApp.GetCaptionByValue("arQualityTS") as string
            }, arDensLiqTS = new RowDataInfo()
            {
                Key = "arDensLiqTS",
                Header = pApp.GetCaptionByValue("arDensLiqTS") as string,
                UOMViewModel = this["UomarDensLiqTS|true|true"] as EDRReadOnlyUOMViewModel
            }, arSpecHtLiqTS = new RowDataInfo()
            {
                Key = "arSpecHtLiqTS",
                Header = pApp.GetCaptionByValue("arSpecHtLiqTS") as string,
                UOMViewModel = this["UomarSpecHtLiqTS|true|true"] as EDRReadOnlyUOMViewModel
            }, arThermCondLiqTS = new RowDataInfo()
            {
                Key = "arThermCondLiqTS",
                Header = pApp.GetCaptionByValue("arThermCondLiqTS") as string,
                UOMViewModel = this["UomarThermCondLiqTS|true|true"] as EDRReadOnlyUOMViewModel
            }, arViscBulkLiqTS = new RowDataInfo()
            {
                Key = "arViscBulkLiqTS",
                Header = pApp.GetCaptionByValue("arViscBulkLiqTS") as string,
                UOMViewModel = this["UomarViscBulkLiqTS|true|true"] as EDRReadOnlyUOMViewModel
            }, arSurfTensLiqTS = new RowDataInfo()
            {
                Key = "arSurfTensLiqTS",
                Header = pApp.GetCaptionByValue("arSurfTensLiqTS") as string,
                UOMViewModel = this["UomarSurfTensLiqTS|true|true"] as EDRReadOnlyUOMViewModel
            }, arLatentHeatTS = new RowDataInfo()
            {
                Key = "arLatentHeatTS",
                Header = pApp.GetCaptionByValue("arLatentHeatTS") as string,
                UOMViewModel = this["UomarLatentHeatTS|true|true"] as EDRReadOnlyUOMViewModel
            }, arDensVapTS = new RowDataInfo()
            {
                Key = "arDensVapTS",
                Header = pApp.GetCaptionByValue("arDensVapTS") as string,
                UOMViewModel = this["UomarDensVapTS|true|true"] as EDRReadOnlyUOMViewModel
            }, arSpecHtVapTS = new RowDataInfo()
            {
                Key = "arSpecHtVapTS",
                Header = pApp.GetCaptionByValue("arSpecHtVapTS") as string,
                UOMViewModel = this["UomarSpecHtVapTS|true|true"] as EDRReadOnlyUOMViewModel
            }, arThermCondVapTS = new RowDataInfo()
            {
                Key = "arThermCondVapTS",
                Header = pApp.GetCaptionByValue("arThermCondVapTS") as string,
                UOMViewModel = this["UomarThermCondVapTS|true|true"] as EDRReadOnlyUOMViewModel
            }, arViscBulkVapTS = new RowDataInfo()
            {
                Key = "arViscBulkVapTS",
                Header = pApp.GetCaptionByValue("arViscBulkVapTS") as string,
                UOMViewModel = this["UomarViscBulkVapTS|true|true"] as EDRReadOnlyUOMViewModel
            };
            // The Add calls set the order of entries in args.Info. A RowDataInfo declared above
            // but left out here never reaches the grid.
            args.Info.Add(arTempPropTS);
            args.Info.Add(arPressurePropTS);
            args.Info.Add(arQualityTS);
            args.Info.Add(arDensLiqTS);
            args.Info.Add(arSpecHtLiqTS);
            args.Info.Add(arThermCondLiqTS);
            args.Info.Add(arViscBulkLiqTS);
            args.Info.Add(arSurfTensLiqTS);
            args.Info.Add(arLatentHeatTS);
            args.Info.Add(arDensVapTS);
            args.Info.Add(arSpecHtVapTS);
            args.Info.Add(arThermCondVapTS);
            args.Info.Add(arViscBulkVapTS);
            args.App = pApp;
            args.TabViewModel = this;
            // The record count for every row comes from the temperature array alone. For example,
            // a size of 10 gives TotalRecords 10 for all thirteen rows, whatever sizes the other
            // arrays have.
            args.TotalRecords = pApp.ResultArrays["arTempPropTS"].GetSize();

            // Assigned through the property, so the notification fires only once args is fully
            // filled in.
            grdbTSPhysicalProperties = new EDRResultsRowDataGridViewModel(args);
        }
        #region Private methods
        public override void UnRegisterEvents()
        {
            // The null check lets UnRegisterEvents run without error when InitViewModel never ran
            // or the grid was already released.
            if (_grdbTSPhysicalProperties != null)
            {
                _grdbTSPhysicalProperties.Dispose();
                // Cleared after Dispose so the property no longer hands out the disposed grid;
                // going through the setter also notifies bindings.
                grdbTSPhysicalProperties = null;
            }
            // Base cleanup runs last, after this tab's grid is released.
            base.UnRegisterEvents();
        }
        #endregion
    }
}
