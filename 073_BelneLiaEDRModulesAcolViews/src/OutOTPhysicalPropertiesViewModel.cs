/*
 * Builds a second Physical Properties tab with the same row-grid approach as
 * OutDetTSPhysicalPropertiesViewModel. InitViewModel describes eleven result arrays as rows, each
 * with a key, a caption and, for all but the quality row, a read-only units view model. It hands
 * them to a row data grid view model published through grdbOTPhysicalProperties. Captions come
 * from GetCaption with a shared by-ref flag, and the grid also receives explicit width settings.
 * The grid setter is private, so only this class replaces the grid; UnRegisterEvents disposes it
 * before base cleanup.
 */
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OutOTPhysicalPropertiesViewModel : FixedReportViewModel
    {
        #region Private member variables
        /// <summary>
        /// Null until InitViewModel runs, and again after UnRegisterEvents.
        /// </summary>
        private EDRResultsRowDataGridViewModel _grdbOTPhysicalProperties;
        #endregion

        #region Constructor

        public OutOTPhysicalPropertiesViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Physical Properties";
        }

        public EDRResultsRowDataGridViewModel grdbOTPhysicalProperties
        {
            get
            {
                return _grdbOTPhysicalProperties;
            }
            // The private setter keeps replacement of the grid inside this class; every assignment
            // raises the change notification.
            private set
            {
                _grdbOTPhysicalProperties = value;
                Notify("grdbOTPhysicalProperties");
            }
        }
        #endregion
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;

            EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs();
            // One variable is passed by ref to every GetCaption call below. Whatever value a call
            // writes into it is what the next call receives; it starts as true.
            bool isArrayName = true;
            // arQualityOT has no UOMViewModel. The others get theirs from the base indexer with an
            // as-cast, so a lookup of another type leaves the value null.
            RowDataInfo arTempPropOT = new RowDataInfo()
            {
                Key = "arTempPropOT",
                Header = pApp.GetCaption("arTempPropOT", ref isArrayName) as string,
                UOMViewModel = this["UomarTempPropOT|true|true"] as EDRReadOnlyUOMViewModel
            }, arPressurePropOT = new RowDataInfo()
            {
                Key = "arPressurePropOT",
                Header = pApp.GetCaption("arPressurePropOT", ref isArrayName) as string,
                UOMViewModel = this["UomarPressurePropOT|true|true"] as EDRReadOnlyUOMViewModel
            }, arQualityOT = new RowDataInfo()
            {
                Key = "arQualityOT",
                Header = pApp.GetCaption("arQualityOT", ref isArrayName) as string
            }, arDensVapOT = new RowDataInfo()
            {
                Key = "arDensVapOT",
                Header = pApp.GetCaption("arDensVapOT", ref isArrayName) as string,
                UOMViewModel = this["UomarDensVapOT|true|true"] as EDRReadOnlyUOMViewModel
            }, arSpecHtVapOT = new RowDataInfo()
            {
                Key = "arSpecHtVapOT",
                Header = pApp.GetCaption("arSpecHtVapOT", ref isArrayName) as string,
                UOMViewModel = this["UomarSpecHtVapOT|true|true"] as EDRReadOnlyUOMViewModel
            }, arThermCondVapOT = new RowDataInfo()
            {
                Key = "arThermCondVapOT",
                Header = pApp.GetCaption("arThermCondVapOT", ref isArrayName) as string,
                UOMViewModel = this["UomarThermCondVapOT|true|true"] as EDRReadOnlyUOMViewModel
            }, arViscBulkVapOT = new RowDataInfo()
            {
                Key = "arViscBulkVapOT",
                Header = pApp.GetCaption("arViscBulkVapOT", ref isArrayName) as string,
                UOMViewModel = this["UomarViscBulkVapOT|true|true"] as EDRReadOnlyUOMViewModel
            }, arDensLiqOT = new RowDataInfo()
            {
                Key = "arDensLiqOT",
                Header = pApp.GetCaption("arDensLiqOT", ref isArrayName) as string,
                UOMViewModel = this["UomarDensLiqOT|true|true"] as EDRReadOnlyUOMViewModel
            }, arSpecHtLiqOT = new RowDataInfo()
            {
                Key = "arSpecHtLiqOT",
                Header = pApp.GetCaption("arSpecHtLiqOT", ref isArrayName) as string,
                UOMViewModel = this["UomarSpecHtLiqOT|true|true"] as EDRReadOnlyUOMViewModel
            }, arThermCondLiqOT = new RowDataInfo()
            {
                Key = "arThermCondLiqOT",
                Header = pApp.GetCaption("arThermCondLiqOT", ref isArrayName) as string,
                UOMViewModel = this["UomarThermCondLiqOT|true|true"] as EDRReadOnlyUOMViewModel
            }, arViscBulkLiqOT = new RowDataInfo()
            {
                Key = "arViscBulkLiqOT",
                Header = pApp.GetCaption("arViscBulkLiqOT", ref isArrayName) as string,
                UOMViewModel = this["UomarViscBulkLiqOT|true|true"] as EDRReadOnlyUOMViewModel
            };
            // The Add order sets the order of entries in args.Info, and the grid receives them in
            // this sequence.
            args.Info.Add(arTempPropOT);
            args.Info.Add(arPressurePropOT);
            args.Info.Add(arQualityOT);
            args.Info.Add(arDensVapOT);
            args.Info.Add(arSpecHtVapOT);
            args.Info.Add(arThermCondVapOT);
            args.Info.Add(arViscBulkVapOT);
            args.Info.Add(arDensLiqOT);
            args.Info.Add(arSpecHtLiqOT);
            args.Info.Add(arThermCondLiqOT);
            args.Info.Add(arViscBulkLiqOT);
            args.App = pApp;
            // The row count is looked up through arTempPropOT.Key, so the key string lives in one
            // place. A size of 8 gives TotalRecords 8 for all eleven rows.
            args.TotalRecords = pApp.ResultArrays[arTempPropOT.Key].GetSize();
            // DataGridLength(75) is an absolute width of 75 device-independent pixels.
            // HeaderCaptionWidth is set to 150 next; OutDetTSPhysicalPropertiesViewModel sets
            // neither.
            args.Width = new DataGridLength(75);
            args.HeaderCaptionWidth = 150;
            args.TabViewModel = this;

            // Assigned last, through the private setter, so listeners are notified only once args
            // is complete.
            grdbOTPhysicalProperties = new EDRResultsRowDataGridViewModel(args);
        }

        #region Private methods
        public override void UnRegisterEvents()
        {
            // Skipped when InitViewModel never ran or cleanup has already happened.
            if (_grdbOTPhysicalProperties != null)
            {
                _grdbOTPhysicalProperties.Dispose();
                // Setting null through the property drops the disposed grid and notifies bindings
                // of the change.
                grdbOTPhysicalProperties = null;
            }
            base.UnRegisterEvents();
        }
        #endregion
    }
}
