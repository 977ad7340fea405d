/*
 * Builds the "Geometry 2" report tab, holding four grids: one baffle grid and three nozzle grids.
 * Each grid is a row-oriented grid view model built from a list of RowDataInfo entries, one per
 * named application array. InitViewModel must run first, because every Create_ method reads App
 * for captions, array sizes and the app itself. After a run completes, UpdateGrids compares each
 * grid's stored record count with the current non-empty size of its driving array and rebuilds
 * only the grids whose count changed. UnRegisterEvents undoes the subscription and disposes the
 * grids.
 */
using System;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TascViews
{
    public class Geometry2ViewModel : FixedReportViewModel
    {

        #region Private Variables

        /// <summary>
        /// Backing fields for the four grid properties. They stay null until InitViewModel runs the
        /// matching Create_ method. UpdateGrids and UnRegisterEvents both skip a grid that is still
        /// null.
        /// </summary>
        private EDRResultsInputRowDataGridViewModel _grdBaffleGeom2;
        private EDRResultsInputRowDataGridViewModel _grdNozzleSSGeom2;
        private EDRResultsInputRowDataGridViewModel _grdNozzleTS2Geom2;
        private EDRResultsInputRowDataGridViewModel _grdNozzleTSGeom2;

        #endregion

        #region Constructor

        /// <summary>
        /// The Unity container goes to the base class; the base class also supplies
        /// EventAggregator, App and the string indexer used for unit lookups.
        /// </summary>
        public Geometry2ViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // Default caption shown on the tab for this report.
            TabCaptionDefault = "Geometry 2";
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Each grid property raises NotifyPropertyChanged with its own name, so a binding in the
        /// view picks up a grid rebuilt by UpdateGrids. The string must match the property name
        /// exactly, or the view keeps showing the old, disposed grid.
        /// </summary>
        public EDRResultsInputRowDataGridViewModel grdBaffleGeom2
        {
            get { return _grdBaffleGeom2; }
            set
            {
                _grdBaffleGeom2 = value;
                NotifyPropertyChanged("grdBaffleGeom2");
            }
        }

        public EDRResultsInputRowDataGridViewModel grdNozzleSSGeom2
        {
            get { return _grdNozzleSSGeom2; }
            set
            {
                _grdNozzleSSGeom2 = value;
                NotifyPropertyChanged("grdNozzleSSGeom2");
            }
        }
        public EDRResultsInputRowDataGridViewModel grdNozzleTSGeom2
        {
            get { return _grdNozzleTSGeom2; }
            set
            {
                _grdNozzleTSGeom2 = value;
                NotifyPropertyChanged("grdNozzleTSGeom2");
            }
        }
        
        public EDRResultsInputRowDataGridViewModel grdNozzleTS2Geom2
        {
            get { return _grdNozzleTS2Geom2; }
            set
            {
                _grdNozzleTS2Geom2 = value;
                NotifyPropertyChanged("grdNozzleTS2Geom2");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Entry point that wires this tab to an application instance. It stores the app, builds
        /// all four grids from that app's arrays, then subscribes to run completion so the grids
        /// can be resized later.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            // App must be assigned before the Create_ calls, because each of them dereferences App
            // for GetCaption and Arrays.
            App = pApp;

            // Create and initialize all the data grids
            Create_grdBaffleGeom2();
            Create_grdNozzleSSGeom2();
            Create_grdNozzleTSGeom2();
            // The subscription comes after every grid exists. The first UpdateGrids call then
            // finds non-null grids to compare against, instead of skipping all four.
            Create_grdNozzleTS2Geom2();

            // Register Run complete event
            EventAggregator.GetEvent<RunCompletedEvent>().Subscribe(UpdateGrids);
        }
        /// <summary>
        /// Creates the NozzleTS2 input grid view model
        /// </summary>
        private void Create_grdNozzleTS2Geom2()
        {
            // Collects the row definitions plus the sizing and ownership settings that the grid
            // constructor reads.
            EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs();

            // Passed by ref to GetCaption and reused for every row below. Any value GetCaption
            // writes back therefore carries into the caption calls for later rows of this grid.
            bool formatEmptyStringAsZero = false;

            RowDataInfo rowInfo0 = new RowDataInfo();
            rowInfo0.Key = "NozDomDiamSS";
            rowInfo0.DataType = ArrayDataType.Double;
            // Key can be passed by ref only because it is a field of RowDataInfo, not a property.
            // GetCaption may therefore rewrite the key, and any such change is what later lines,
            // including the Arrays lookup, will use.
            rowInfo0.Header = App.GetCaption(ref rowInfo0.Key, ref formatEmptyStringAsZero) as string;
            // Unit view models come from this view model's string indexer. The "as" cast leaves
            // UOMViewModel null when the lookup returns nothing or another type. Rows that never
            // set it, like some below, keep the default.
            rowInfo0.UOMViewModel = this["UomNozDomDiamSS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rowInfo0);

            RowDataInfo rowInfo1 = new RowDataInfo();
            rowInfo1.Key = "NozVapBltDiamClrSS";
            rowInfo1.DataType = ArrayDataType.Double;
            rowInfo1.Header = App.GetCaption(ref rowInfo1.Key, ref formatEmptyStringAsZero) as string;
            rowInfo1.UOMViewModel = this["UomNozVapBltDiamClrSS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rowInfo1);

            RowDataInfo rowInfo2 = new RowDataInfo();
            rowInfo2.Key = "NozVapBltSlotAreaSS";
            rowInfo2.DataType = ArrayDataType.Double;
            rowInfo2.Header = App.GetCaption(ref rowInfo2.Key, ref formatEmptyStringAsZero) as string;
            rowInfo2.UOMViewModel = this["UomNozVapBltSlotAreaSS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rowInfo2);

            RowDataInfo rowInfo3 = new RowDataInfo();
            rowInfo3.Key = "NozVapBltAxialLengSS";
            rowInfo3.DataType = ArrayDataType.Double;
            rowInfo3.Header = App.GetCaption(ref rowInfo3.Key, ref formatEmptyStringAsZero) as string;
            rowInfo3.UOMViewModel = this["UomNozVapBltAxialLengSS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rowInfo3);

            args.App = App;
            // The record count comes from the first row's array, NozDomDiamSS. UpdateGrids
            // compares this grid against that same key, so the two must change together.
            args.TotalRecords = App.Arrays[rowInfo0.Key].GetNonEmptySize();
            // DataGridLength built from a plain double is a pixel width, here 100 for each data
            // column. The header caption column is set separately, to 200.
            args.Width = new DataGridLength(100);
            args.HeaderCaptionWidth = 200;
            args.TabViewModel = this;

            // Assigning through the property, not the field, raises the change notification for
            // the view.
            grdNozzleTS2Geom2 = (new EDRResultsInputRowDataGridViewModel(args));
        }

        /// <summary>
        /// Creates the NozzleTS input grid view model
        /// </summary>
        private void Create_grdNozzleTSGeom2()
        {
            // Builds the ten-row nozzle grid whose keys end in TS, following the same pattern as
            // the TS2 grid.
            EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs();

            bool formatEmptyStringAsZero = false;

            RowDataInfo rowInfo0 = new RowDataInfo();
            rowInfo0.Key = "NozNomSizeTS";
            rowInfo0.DataType = ArrayDataType.Double;
            // Rows marked CellValueType.Custom here, and for the orientation row, are given no
            // unit view model in this method.
            rowInfo0.ValueType = CellValueType.Custom;
            rowInfo0.Header = App.GetCaption(ref rowInfo0.Key, ref formatEmptyStringAsZero) as string;
            args.Info.Add(rowInfo0);

            RowDataInfo rowInfo1 = new RowDataInfo();
            rowInfo1.Key = "NozNomDiamTS";
            rowInfo1.DataType = ArrayDataType.Double;
            rowInfo1.Header = App.GetCaption(ref rowInfo1.Key, ref formatEmptyStringAsZero) as string;
            rowInfo1.UOMViewModel = this["UomNozNomDiamTS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rowInfo1);

            RowDataInfo rowInfo2 = new RowDataInfo();
            rowInfo2.Key = "NozActualODTS";
            rowInfo2.DataType = ArrayDataType.Double;
            rowInfo2.Header = App.GetCaption(ref rowInfo2.Key, ref formatEmptyStringAsZero) as string;
            rowInfo2.UOMViewModel = this["UomNozActualODTS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rowInfo2);

            RowDataInfo rowInfo3 = new RowDataInfo();
            rowInfo3.Key = "NozActualIDTS";
            rowInfo3.DataType = ArrayDataType.Double;
            rowInfo3.Header = App.GetCaption(ref rowInfo3.Key, ref formatEmptyStringAsZero) as string;
            rowInfo3.UOMViewModel = this["UomNozActualIDTS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rowInfo3);

            RowDataInfo rowInfo4 = new RowDataInfo();
            rowInfo4.Key = "NozWallThkTS";
            rowInfo4.DataType = ArrayDataType.Double;
            rowInfo4.Header = App.GetCaption(ref rowInfo4.Key, ref formatEmptyStringAsZero) as string;
            rowInfo4.UOMViewModel = this["UomNozWallThkTS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rowInfo4);

            RowDataInfo rowInfo5 = new RowDataInfo();
            rowInfo5.Key = "NozOrientationTS";
            rowInfo5.DataType = ArrayDataType.Double;
            rowInfo5.ValueType = CellValueType.Custom;
            rowInfo5.Header = App.GetCaption(ref rowInfo5.Key, ref formatEmptyStringAsZero) as string;
            args.Info.Add(rowInfo5);

            RowDataInfo rowInfo6 = new RowDataInfo();
            rowInfo6.Key = "NozDistToTuShtTS";
            rowInfo6.DataType = ArrayDataType.Double;
            rowInfo6.Header = App.GetCaption(ref rowInfo6.Key, ref formatEmptyStringAsZero) as string;
            rowInfo6.UOMViewModel = this["UomNozDistToTuShtTS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rowInfo6);

            RowDataInfo rowInfo7 = new RowDataInfo();
            rowInfo7.Key = "NozOnCovOffsetDistTS";
            rowInfo7.DataType = ArrayDataType.Double;
            rowInfo7.Header = App.GetCaption(ref rowInfo7.Key, ref formatEmptyStringAsZero) as string;
            rowInfo7.UOMViewModel = this["UomNozOnCovOffsetDistTS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rowInfo7);

            RowDataInfo rowInfo8 = new RowDataInfo();
            rowInfo8.Key = "NozRhoV2MaxTS";
            rowInfo8.DataType = ArrayDataType.Double;
            rowInfo8.Header = App.GetCaption(ref rowInfo8.Key, ref formatEmptyStringAsZero) as string;
            rowInfo8.UOMViewModel = this["UomNozRhoV2MaxTS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rowInfo8);

            RowDataInfo rowInfo9 = new RowDataInfo();
            rowInfo9.Key = "NozIgnoreOptionTS";
            rowInfo9.DataType = ArrayDataType.Double;
            rowInfo9.Header = App.GetCaption(ref rowInfo9.Key, ref formatEmptyStringAsZero) as string;
            // The last row has neither a unit view model nor a custom value type, so it keeps
            // whatever defaults RowDataInfo provides.
            args.Info.Add(rowInfo9);

            args.App = App;
            // Unlike the TS2 and baffle grids, this grid sizes itself from the fourth row's array,
            // NozActualIDTS, rather than the first. UpdateGrids uses the same key for its
            // comparison. For example, if NozActualIDTS has 4 non-empty entries, the grid is built
            // with TotalRecords = 4.
            args.TotalRecords = App.Arrays[rowInfo3.Key].GetNonEmptySize();
            args.Width = new DataGridLength(100);
            args.HeaderCaptionWidth = 200;
            args.TabViewModel = this;

            grdNozzleTSGeom2 = (new EDRResultsInputRowDataGridViewModel(args));
        }
        /// <summary>
        /// Creates the NozzleSS input grid view model
        /// </summary>
        private void Create_grdNozzleSSGeom2()
        {
            // Builds the thirteen-row nozzle grid whose keys end in SS. Three rows use
            // CellValueType.Custom and carry no unit view model: nominal size, orientation and the
            // NozImpTypeSS row. The same holds for NozBundleConstrSS.
            EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs();

            bool formatEmptyStringAsZero = false;

            RowDataInfo rowInfo0 = new RowDataInfo();
            rowInfo0.Key = "NozNomSizeSS";
            rowInfo0.DataType = ArrayDataType.Double;
            rowInfo0.ValueType = CellValueType.Custom;
            rowInfo0.Header = App.GetCaption(ref rowInfo0.Key, ref formatEmptyStringAsZero) as string;
            args.Info.Add(rowInfo0);

            RowDataInfo rowInfo1 = new RowDataInfo();
            rowInfo1.Key = "NozNomDiamSS";
            rowInfo1.DataType = ArrayDataType.Double;
            rowInfo1.Header = App.GetCaption(ref rowInfo1.Key, ref formatEmptyStringAsZero) as string;
            rowInfo1.UOMViewModel = this["UomNozNomDiamSS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rowInfo1);

            RowDataInfo rowInfo2 = new RowDataInfo();
            rowInfo2.Key = "NozActualODSS";
            rowInfo2.DataType = ArrayDataType.Double;
            rowInfo2.Header = App.GetCaption(ref rowInfo2.Key, ref formatEmptyStringAsZero) as string;
            rowInfo2.UOMViewModel = this["UomNozActualODSS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rowInfo2);

            RowDataInfo rowInfo3 = new RowDataInfo();
            rowInfo3.Key = "NozActualIDSS";
            rowInfo3.DataType = ArrayDataType.Double;
            rowInfo3.Header = App.GetCaption(ref rowInfo3.Key, ref formatEmptyStringAsZero) as string;
            rowInfo3.UOMViewModel = this["UomNozActualIDSS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rowInfo3);

            RowDataInfo rowInfo4 = new RowDataInfo();
            rowInfo4.Key = "NozWallThkSS";
            rowInfo4.DataType = ArrayDataType.Double;
            rowInfo4.Header = App.GetCaption(ref rowInfo4.Key, ref formatEmptyStringAsZero) as string;
            rowInfo4.UOMViewModel = this["UomNozWallThkSS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rowInfo4);

            RowDataInfo rowInfo5 = new RowDataInfo();
            rowInfo5.Key = "NozOrientationSS";
            rowInfo5.DataType = ArrayDataType.Double;
            rowInfo5.ValueType = CellValueType.Custom;
            rowInfo5.Header = App.GetCaption(ref rowInfo5.Key, ref formatEmptyStringAsZero) as string;
            args.Info.Add(rowInfo5);

            RowDataInfo rowInfo6 = new RowDataInfo();
            rowInfo6.Key = "NozDistToTuShtSS";
            rowInfo6.DataType = ArrayDataType.Double;
            rowInfo6.Header = App.GetCaption(ref rowInfo6.Key, ref formatEmptyStringAsZero) as string;
            rowInfo6.UOMViewModel = this["UomNozDistToTuShtSS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rowInfo6);

            RowDataInfo rowInfo7 = new RowDataInfo();
            rowInfo7.Key = "NozNumSS";
            rowInfo7.DataType = ArrayDataType.Double;
            rowInfo7.Header = App.GetCaption(ref rowInfo7.Key, ref formatEmptyStringAsZero) as string;
            // The count row NozNumSS is added without a unit view model, as are the last row and
            // the custom rows.
            args.Info.Add(rowInfo7);

            RowDataInfo rowInfo8 = new RowDataInfo();
            rowInfo8.Key = "NozSpacingSS";
            rowInfo8.DataType = ArrayDataType.Double;
            rowInfo8.Header = App.GetCaption(ref rowInfo8.Key, ref formatEmptyStringAsZero) as string;
            rowInfo8.UOMViewModel = this["UomNozSpacingSS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rowInfo8);

            RowDataInfo rowInfo9 = new RowDataInfo();
            rowInfo9.Key = "NozImpTypeSS";
            rowInfo9.DataType = ArrayDataType.Double;
            rowInfo9.ValueType = CellValueType.Custom;
            rowInfo9.Header = App.GetCaption(ref rowInfo9.Key, ref formatEmptyStringAsZero) as string;
            args.Info.Add(rowInfo9);

            RowDataInfo rowInfo10 = new RowDataInfo();
            rowInfo10.Key = "NozBundleConstrSS";
            rowInfo10.DataType = ArrayDataType.Double;
            rowInfo10.ValueType = CellValueType.Custom;
            rowInfo10.Header = App.GetCaption(ref rowInfo10.Key, ref formatEmptyStringAsZero) as string;
            args.Info.Add(rowInfo10);

            RowDataInfo rowInfo11 = new RowDataInfo();
            rowInfo11.Key = "NozRhoV2MaxSS";
            rowInfo11.DataType = ArrayDataType.Double;
            rowInfo11.Header = App.GetCaption(ref rowInfo11.Key, ref formatEmptyStringAsZero) as string;
            rowInfo11.UOMViewModel = this["UomNozRhoV2MaxSS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rowInfo11);

            RowDataInfo rowInfo12 = new RowDataInfo();
            rowInfo12.Key = "NozIgnoreOptionSS";
            rowInfo12.DataType = ArrayDataType.Double;
            rowInfo12.Header = App.GetCaption(ref rowInfo12.Key, ref formatEmptyStringAsZero) as string;
            args.Info.Add(rowInfo12);

            args.App = App;
            // As with the TS grid, the record count is taken from the actual inner-diameter array,
            // NozActualIDSS. UpdateGrids must keep comparing against this same key.
            args.TotalRecords = App.Arrays[rowInfo3.Key].GetNonEmptySize();
            args.Width = new DataGridLength(100);
            args.HeaderCaptionWidth = 200;
            args.TabViewModel = this;

            grdNozzleSSGeom2 = (new EDRResultsInputRowDataGridViewModel(args));
        }
        /// <summary>
        /// Creates the baffle geometry input grid view model
        /// </summary>
        private void Create_grdBaffleGeom2()
        {
            // Builds the five-row baffle grid. Only the spacing row has a unit view model; the
            // count row and the three cut rows are added without one.
            EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs();
            bool formatEmptyStringAsZero = false;

            RowDataInfo rowInfo0 = new RowDataInfo();
            rowInfo0.Key = "BafRegSpaceNum";
            rowInfo0.DataType = ArrayDataType.Double;
            rowInfo0.Header = App.GetCaption(ref rowInfo0.Key, ref formatEmptyStringAsZero) as string;
            args.Info.Add(rowInfo0);

            RowDataInfo rowInfo1 = new RowDataInfo();
            rowInfo1.Key = "BafRegBafSpace";
            rowInfo1.DataType = ArrayDataType.Double;
            rowInfo1.Header = App.GetCaption(ref rowInfo1.Key, ref formatEmptyStringAsZero) as string;
            rowInfo1.UOMViewModel = this["UomBafRegBafSpace|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rowInfo1);

            RowDataInfo rowInfo2 = new RowDataInfo();
            rowInfo2.Key = "BafRegCutPerc";
            rowInfo2.DataType = ArrayDataType.Double;
            rowInfo2.Header = App.GetCaption(ref rowInfo2.Key, ref formatEmptyStringAsZero) as string;
            args.Info.Add(rowInfo2);

            RowDataInfo rowInfo3 = new RowDataInfo();
            rowInfo3.Key = "BafRegCutPercInner";
            rowInfo3.DataType = ArrayDataType.Double;
            rowInfo3.Header = App.GetCaption(ref rowInfo3.Key, ref formatEmptyStringAsZero) as string;
            args.Info.Add(rowInfo3);

            RowDataInfo rowInfo4 = new RowDataInfo();
            rowInfo4.Key = "BafRegCutPercInterm";
            rowInfo4.DataType = ArrayDataType.Double;
            rowInfo4.Header = App.GetCaption(ref rowInfo4.Key, ref formatEmptyStringAsZero) as string;
            args.Info.Add(rowInfo4);

            args.App = App;
            // BafRegSpaceNum, the first row, sets how many records this grid shows. UpdateGrids
            // checks the same array after each run.
            args.TotalRecords = App.Arrays[rowInfo0.Key].GetNonEmptySize();
            args.Width = new DataGridLength(100);
            args.HeaderCaptionWidth = 200;
            args.TabViewModel = this;

            grdBaffleGeom2 = (new EDRResultsInputRowDataGridViewModel(args));
        }
        /// <summary>
        /// updates the grids basing on calc data availability
        /// </summary>
        /// <param name="appName"></param>
        private void UpdateGrids(string appName)
        {
            // RunCompletedEvent is shared across applications, so notifications for any other app
            // name are ignored. Without this check, another app's run would compare this tab's
            // grids against its own arrays.
            if (appName != this.App.Name)
                return;

            // A grid is rebuilt only when it already exists and its record count no longer matches
            // the array's non-empty size. For example, a grid built with TotalRecords 3 whose
            // BafRegSpaceNum array now has 5 non-empty entries gives 3 != 5, so it is disposed and
            // recreated with 5. With equal counts, this method leaves the grid instance as it is.
            if (grdBaffleGeom2 != null && grdBaffleGeom2.TotalRecords != this.App.Arrays["BafRegSpaceNum"].GetNonEmptySize())
            {
                // The old grid is disposed before Create_ replaces it through the property setter.
                // After that point the disposed instance is no longer referenced by this view
                // model.
                grdBaffleGeom2.Dispose();
                Create_grdBaffleGeom2();
            }
            // The SS nozzle grid is keyed on NozActualIDSS, matching the array that
            // Create_grdNozzleSSGeom2 uses for TotalRecords.
            if (grdNozzleSSGeom2 != null && grdNozzleSSGeom2.TotalRecords != this.App.Arrays["NozActualIDSS"].GetNonEmptySize())
            {
                grdNozzleSSGeom2.Dispose();
                Create_grdNozzleSSGeom2();
            }
            // The TS nozzle grid is keyed on NozActualIDTS, again matching its Create_ method
            // rather than its first row.
            if (grdNozzleTSGeom2 != null && grdNozzleTSGeom2.TotalRecords != this.App.Arrays["NozActualIDTS"].GetNonEmptySize())
            {
                grdNozzleTSGeom2.Dispose();
                Create_grdNozzleTSGeom2();
            }
            // The TS2 grid is keyed on NozDomDiamSS, its first row's array, as in
            // Create_grdNozzleTS2Geom2.
            if (grdNozzleTS2Geom2 != null && grdNozzleTS2Geom2.TotalRecords != this.App.Arrays["NozDomDiamSS"].GetNonEmptySize())
            {
                grdNozzleTS2Geom2.Dispose();
                Create_grdNozzleTS2Geom2();
            }
        }

        /// <summary>
        /// Teardown runs in reverse of InitViewModel. Unsubscribing first means no UpdateGrids call
        /// can rebuild a grid after it has been disposed here. Each grid is disposed only if it was
        /// created, and the base class teardown runs last.
        /// </summary>
        public override void UnRegisterEvents()
        {
            EventAggregator.GetEvent<RunCompletedEvent>().Unsubscribe(UpdateGrids);
            if (grdBaffleGeom2 != null) grdBaffleGeom2.Dispose();
            if (grdNozzleSSGeom2 != null) grdNozzleSSGeom2.Dispose();
            if (grdNozzleTS2Geom2 != null) grdNozzleTS2Geom2.Dispose();
            if (grdNozzleTSGeom2 != null) grdNozzleTSGeom2.Dispose();
            base.UnRegisterEvents();
        }
        #endregion

    }
}
