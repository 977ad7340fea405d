/*
 * Builds the column layout of one results grid of pressure-change and flow-pattern data, then
 * exposes that grid to the view through a notifying property. InitViewModel stores the app and
 * creates one DataInfo per result key. Each gets a caption from GetCaptionByValue and, for
 * dimensioned values, a read-only unit view model taken from this tab's indexer. It groups the
 * columns by super header and hands the resulting dictionary to EDRResultsColumnDataGridViewModel.
 * UnRegisterEvents disposes that grid and clears the property before the base class runs its own
 * teardown, so the grid exists only between InitViewModel and UnRegisterEvents.
 */
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class PressureChangeViewModel : FixedReportViewModel
    {
        #region Constructor

        public PressureChangeViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Pressure Change";
        }
        #endregion

        #region Instance voids

        public override void InitViewModel(IATVApp pApp)
        {
            this.App = pApp;

            #region grdbTSPressureChange

            // The first three columns share a single-space super header, kept apart from the
            // "Pressure Change" and "Flow Pattern Data" groups further down.
            DataInfo PassCol = new DataInfo()
            {
                Key = "arPassNoTSP",
                SuperHeader = " ",
                Header = pApp.GetCaptionByValue("arPassNoTSP", true) as string
            };
            DataInfo RowCol = new DataInfo()
            {
                Key = "arRowNoTSP",
                SuperHeader = " ",
                Header = pApp.GetCaptionByValue("arRowNoTSP", true) as string
            };
            // The indexer key is "Uom" plus the variable key, followed by two flags separated by
            // "|"; if the indexer returns anything other than an EDRReadOnlyUOMViewModel, the as
            // cast leaves UOMViewModel null.
            DataInfo DistCol = new DataInfo()
            {
                Key = "arDistAlongExchTSP",
                SuperHeader = " ",
                Header = pApp.GetCaptionByValue("arDistAlongExchTSP", true) as string,
                UOMViewModel = this["UomarDistAlongExchTSP|true|true"] as EDRReadOnlyUOMViewModel,
            };

            // All four pressure columns carry a unit view model, unlike the pass, row and
            // flow-pattern columns around them.
            DataInfo UomarPresDropFrictTSP = new DataInfo()
            {
                Key = "arPresDropFrictTSP",
                SuperHeader = "Pressure Change",
                Header = pApp.GetCaptionByValue("arPresDropFrictTSP", true) as string,
                UOMViewModel = this["UomarPresDropFrictTSP|true|true"] as EDRReadOnlyUOMViewModel,
            };
            DataInfo UomarPresDropMomTSP = new DataInfo()
            {
                Key = "arPresDropMomTSP",
                SuperHeader = "Pressure Change",
                Header = pApp.GetCaptionByValue("arPresDropMomTSP", true) as string,
                UOMViewModel = this["UomarPresDropMomTSP|true|true"] as EDRReadOnlyUOMViewModel,
            };
            DataInfo UomarPresDropGravityTSP = new DataInfo()
            {
                Key = "arPresDropGravityTSP",
                SuperHeader = "Pressure Change",
                Header = pApp.GetCaptionByValue("arPresDropGravityTSP", true) as string,
                UOMViewModel = this["UomarPresDropGravityTSP|true|true"] as EDRReadOnlyUOMViewModel,
            };
            DataInfo UomarPresDropTotalTSP = new DataInfo()
            {
                Key = "arPresDropTotalTSP",
                SuperHeader = "Pressure Change",
                Header = pApp.GetCaptionByValue("arPresDropTotalTSP", true) as string,
                UOMViewModel = this["UomarPresDropTotalTSP|true|true"] as EDRReadOnlyUOMViewModel,
            };

            DataInfo XCOl = new DataInfo()
            {
                Key = "arXFlowTSP",
                SuperHeader = "Flow Pattern Data",
                Header = pApp.GetCaptionByValue("arXFlowTSP", true) as string
            };
            DataInfo YCol = new DataInfo()
            {
                Key = "arYFlowTSP",
                SuperHeader = "Flow Pattern Data",
                Header = pApp.GetCaptionByValue("arYFlowTSP", true) as string
            };
            // Only the pattern and regime columns are marked as string cells; every other column
            // keeps the DataInfo default value type.
            DataInfo arFlowPatternTSP = new DataInfo()
            {
                Key = "arFlowPatternTSP",
                SuperHeader = "Flow Pattern Data",
                Header = pApp.GetCaptionByValue("arFlowPatternTSP", true) as string,
                ValueType = CellValueType.String
            };
            DataInfo arFlowRegimeTSP = new DataInfo()
            {
                Key = "arFlowRegimeTSP",
                SuperHeader = "Flow Pattern Data",
                Header = pApp.GetCaptionByValue("arFlowRegimeTSP", true) as string,
                ValueType = CellValueType.String
            };

            // The grid name and the column map travel together into the grid constructor below.
            EDRDataGridViewModelArgs args = new EDRDataGridViewModelArgs()
            {
                Info = new Dictionary<string, DataInfo>(),
                GridName = "grdbTSPressureChange"
            };
            // Set the bound declaration to load the edrvar against the data
            args.Info.Add(PassCol.Key, PassCol);
            // Each column is keyed by its own Key, and Dictionary.Add throws on a repeated key, so
            // every DataInfo here must have a distinct Key.
            args.Info.Add(RowCol.Key, RowCol);
            args.Info.Add(DistCol.Key, DistCol);
            args.Info.Add(UomarPresDropFrictTSP.Key, UomarPresDropFrictTSP);
            args.Info.Add(UomarPresDropMomTSP.Key, UomarPresDropMomTSP);
            args.Info.Add(UomarPresDropGravityTSP.Key, UomarPresDropGravityTSP);
            args.Info.Add(UomarPresDropTotalTSP.Key, UomarPresDropTotalTSP);
            args.Info.Add(XCOl.Key, XCOl);
            args.Info.Add(YCol.Key, YCol);
            args.Info.Add(arFlowPatternTSP.Key, arFlowPatternTSP);
            args.Info.Add(arFlowRegimeTSP.Key, arFlowRegimeTSP);

            // This tab is placed in the args, so the grid is built with a reference to the tab
            // that owns it as well as to pApp.
            args.TabViewModel = this;
            grdbTSPressureChange = new EDRResultsColumnDataGridViewModel(args, pApp);

            #endregion
        }

        private EDRResultsColumnDataGridViewModel _grdbTSPressureChange;
        /// <summary>
        /// The setter raises Notify with the property name, so bound views see a replacement grid,
        /// including the null that UnRegisterEvents assigns.
        /// </summary>
        public EDRResultsColumnDataGridViewModel grdbTSPressureChange
        {
            get { return _grdbTSPressureChange; }
            set
            {
                _grdbTSPressureChange = value;
                this.Notify("grdbTSPressureChange");
            }
        }

        /// <summary>
        /// The null check on the field means a call made before InitViewModel, or a second call,
        /// skips disposal. Clearing the grid through the property, not the field, makes the view
        /// receive a change notification.
        /// </summary>
        public override void UnRegisterEvents()
        {
            if (_grdbTSPressureChange != null)
            {
                _grdbTSPressureChange.Dispose();
                grdbTSPressureChange = null;
            }
            base.UnRegisterEvents();
        }

        #endregion

    }
}
