/*
 * Builds two read-only row grids for a tab captioned "Geometry 1": one holds tube dimension rows
 * and the other holds fin rows, and each has four numbered column headers. InitViewModel stores
 * the application object, builds both grids, then subscribes UpdateGrids to run-completed events.
 * Both grids take their record count from the NumTubeTypes scalar, and after a run for the same
 * application any grid whose count has changed is disposed and rebuilt. App must be set before
 * either create method runs, because both read captions, the scalar and the application itself
 * through it.
 */
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// Fixed report tab whose grids are rebuilt only when the NumTubeTypes count changes, and not
    /// on every run.
    /// </summary>
    public class Geometry1ViewModel : FixedReportViewModel
    {
        #region Grids

        /// <summary>
        /// Backing fields stay null until InitViewModel runs; UpdateGrids and UnRegisterEvents both
        /// check for null before use.
        /// </summary>
        private EDRResultsInputRowDataGridViewModel _grdbBundles;
        private EDRResultsInputRowDataGridViewModel _grdbTubes;

        /// <summary>
        /// The setter raises a change notification, so a grid rebuilt in UpdateGrids replaces the
        /// old instance for anything bound to this property.
        /// </summary>
        public EDRResultsInputRowDataGridViewModel grdbTubes
        {
            get { return _grdbTubes; }
            set
            {
                _grdbTubes = value;
                NotifyPropertyChanged("grdbTubes");
            }
        }

        public EDRResultsInputRowDataGridViewModel grdbBundles
        {
            get { return _grdbBundles; }
            set
            {
                _grdbBundles = value;
                NotifyPropertyChanged("grdbBundles");
            }
        }

        /// <summary>
        /// Only sets the default caption, so grids do not exist until InitViewModel is called.
        /// </summary>
        public Geometry1ViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Geometry 1";
        }

        /// <summary>
        /// The order matters: App is assigned first because both create methods read from it, and
        /// the subscription comes last so UpdateGrids never runs before the grids exist.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            CreategrdbBundles();
            CreategrdbTubes();
            EventAggregator.GetEvent<RunCompletedEvent>().Subscribe(UpdateGrids);
        }

        #endregion

        #region CreateGrids and events registering

        /// <summary>
        /// Describes six rows, each keyed by an array name, with a header taken from the
        /// application's caption lookup.
        /// </summary>
        private void CreategrdbTubes()
        {
            EDRRowDataGridViewModelArgs Args;
            Args = new EDRRowDataGridViewModelArgs();
            RowDataInfo Info1 = new RowDataInfo();
            Info1.Key = "arTubeLastRow";
            // The "as string" cast leaves the header null when the caption lookup returns
            // something that is not a string.
            Info1.Header = App.GetCaptionByValue(Info1.Key) as string;

            RowDataInfo Info2 = new RowDataInfo();
            Info2.Key = "arTubeOD";
            Info2.Header = App.GetCaptionByValue(Info2.Key) as string;
            // The UOM view model is fetched through this object's indexer with the key "Uom" +
            // array key + "|false|true"; "as" yields null if the result is not an
            // EDRReadOnlyUOMViewModel. The first row gets no UOM view model at all.
            Info2.UOMViewModel = this["UomarTubeOD|false|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo Info3 = new RowDataInfo();
            Info3.Key = "arTubeID";
            Info3.Header = App.GetCaptionByValue(Info3.Key) as string;
            Info3.UOMViewModel = this["UomarTubeID|false|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo Info4 = new RowDataInfo();
            Info4.Key = "arTubeMajAxis";
            Info4.Header = App.GetCaptionByValue(Info4.Key) as string;
            Info4.UOMViewModel = this["UomarTubeMajAxis|false|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo Info5 = new RowDataInfo();
            Info5.Key = "arTubeMinAxis";
            Info5.Header = App.GetCaptionByValue(Info5.Key) as string;
            Info5.UOMViewModel = this["UomarTubeMinAxis|false|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo Info6 = new RowDataInfo();
            Info6.Key = "arTubeWallThk";
            Info6.Header = App.GetCaptionByValue(Info6.Key) as string;
            Info6.UOMViewModel = this["UomarTubeWallThk|false|true"] as EDRReadOnlyUOMViewModel;

            // A single chained assignment gives every row the same General array data type.
            Info1.DataType = Info2.DataType = Info3.DataType = Info4.DataType = Info5.DataType = Info6.DataType = ArrayDataType.General;

            // Rows are added in the order they are listed here, from the last-row entry through
            // wall thickness.
            Args.Info.Add(Info1);
            Args.Info.Add(Info2);
            Args.Info.Add(Info3);
            Args.Info.Add(Info4);
            Args.Info.Add(Info5);
            Args.Info.Add(Info6);

            // The column headers are the literal labels "1" to "4".
            Args.ColumnHeaders.Add("1");
            Args.ColumnHeaders.Add("2");
            Args.ColumnHeaders.Add("3");
            Args.ColumnHeaders.Add("4");
            Args.App = App;
            Args.ColumnHeaderHeight = 15;
            // The record count is read afresh from the NumTubeTypes scalar; for example, a scalar
            // of 3 gives TotalRecords 3. UpdateGrids later compares against this stored value.
            Args.TotalRecords = System.Convert.ToInt32(App.Scalars["NumTubeTypes"].GetValue());
            Args.TabViewModel = this;

            // Assigning through the property rather than the field raises the change notification.
            grdbTubes = new EDRResultsInputRowDataGridViewModel(Args);
        }

        /// <summary>
        /// Describes fifteen fin rows, built in the same way as the tube grid.
        /// </summary>
        private void CreategrdbBundles()
        {
            EDRRowDataGridViewModelArgs Args;

            Args = new EDRRowDataGridViewModelArgs();
            RowDataInfo Info1 = new RowDataInfo();
            Info1.Key = "arFinType";
            Info1.Header = App.GetCaptionByValue(Info1.Key) as string;
            // The first two rows are marked as string cells, and neither has a UOM view model.
            Info1.ValueType = CellValueType.String;

            RowDataInfo Info2 = new RowDataInfo();
            Info2.Key = "arTubeFinMtl";
            Info2.Header = App.GetCaptionByValue(Info2.Key) as string;
            Info2.ValueType = CellValueType.String;

            RowDataInfo Info3 = new RowDataInfo();
            Info3.Key = "arFinFrequency";
            Info3.Header = App.GetCaptionByValue(Info3.Key) as string;
            Info3.UOMViewModel = this["UomarFinFrequency|false|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo Info4 = new RowDataInfo();
            Info4.Key = "arFinTipDia";
            Info4.Header = App.GetCaptionByValue(Info4.Key) as string;
            Info4.UOMViewModel = this["UomarFinTipDia|false|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo Info5 = new RowDataInfo();
            Info5.Key = "arFinThk";
            Info5.Header = App.GetCaptionByValue(Info5.Key) as string;
            Info5.UOMViewModel = this["UomarFinThk|false|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo Info6 = new RowDataInfo();
            Info6.Key = "arFinRootDia";
            Info6.Header = App.GetCaptionByValue(Info6.Key) as string;
            Info6.UOMViewModel = this["UomarFinRootDia|false|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo Info7 = new RowDataInfo();
            Info7.Key = "arFinRootThk";
            Info7.Header = App.GetCaptionByValue(Info7.Key) as string;
            Info7.UOMViewModel = this["UomarFinRootThk|false|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo Info8 = new RowDataInfo();
            Info8.Key = "arFinSerrationWidth";
            Info8.Header = App.GetCaptionByValue(Info8.Key) as string;
            Info8.UOMViewModel = this["UomarFinSerrationWidth|false|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo Info9 = new RowDataInfo();
            Info9.Key = "arFinSerrationLength";
            Info9.Header = App.GetCaptionByValue(Info9.Key) as string;
            Info9.UOMViewModel = this["UomarFinSerrationLength|false|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo Info10 = new RowDataInfo();
            Info10.Key = "arFinSerrationMethod";
            // This row, the stud row after it and the area-scale row are given no UOM view model.
            Info10.Header = App.GetCaptionByValue(Info10.Key) as string;

            RowDataInfo Info11 = new RowDataInfo();
            Info11.Key = "arFinStuds";
            Info11.Header = App.GetCaptionByValue(Info11.Key) as string;

            RowDataInfo Info12 = new RowDataInfo();
            Info12.Key = "arFinStudWidth";
            Info12.Header = App.GetCaptionByValue(Info12.Key) as string;
            Info12.UOMViewModel = this["UomarFinStudWidth|false|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo Info13 = new RowDataInfo();
            Info13.Key = "arFinMajAxis";
            Info13.Header = App.GetCaptionByValue(Info13.Key) as string;
            Info13.UOMViewModel = this["UomarFinMajAxis|false|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo Info14 = new RowDataInfo();
            Info14.Key = "arFinMinAxis";
            Info14.Header = App.GetCaptionByValue(Info14.Key) as string;
            Info14.UOMViewModel = this["UomarFinMinAxis|false|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo Info15 = new RowDataInfo();
            Info15.Key = "arFinHtAreaScale";
            Info15.Header = App.GetCaptionByValue(Info15.Key) as string;

            Info1.DataType = Info2.DataType = Info3.DataType = Info4.DataType = Info5.DataType = Info6.DataType = Info7.DataType = Info8.DataType = Info9.DataType = Info10.DataType = Info11.DataType = Info12.DataType = Info13.DataType = Info14.DataType = Info15.DataType = ArrayDataType.General;

            Args.Info.Add(Info1);
            Args.Info.Add(Info2);
            Args.Info.Add(Info3);
            Args.Info.Add(Info4);
            Args.Info.Add(Info5);
            Args.Info.Add(Info6);
            Args.Info.Add(Info7);
            Args.Info.Add(Info8);
            Args.Info.Add(Info9);
            Args.Info.Add(Info10);
            Args.Info.Add(Info11);
            Args.Info.Add(Info12);
            Args.Info.Add(Info13);
            Args.Info.Add(Info14);
            Args.Info.Add(Info15);

            Args.ColumnHeaders.Add("1");
            Args.ColumnHeaders.Add("2");
            Args.ColumnHeaders.Add("3");
            Args.ColumnHeaders.Add("4");
            Args.App = App;
            Args.ColumnHeaderHeight = 15;
            // The same NumTubeTypes scalar sizes this grid, so both grids carry the same record
            // count.
            Args.TotalRecords = System.Convert.ToInt32(App.Scalars["NumTubeTypes"].GetValue());
            Args.TabViewModel = this;

            grdbBundles = new EDRResultsInputRowDataGridViewModel(Args);

        }

        /// <summary>
        /// Runs on every RunCompletedEvent; appName identifies which application finished its run.
        /// </summary>
        private void UpdateGrids(string appName)
        {
            // Events raised for other applications are ignored, so this tab reacts only to runs of
            // its own App.
            if (appName != App.Name)
            {
                return;
            }
            // A grid is rebuilt only when its count is stale. For example, if it was built with 3
            // records and the run leaves NumTubeTypes at 5, it is disposed and recreated with 5;
            // if the value is still 3, the existing grid is kept.
            if (grdbTubes != null && grdbTubes.TotalRecords != System.Convert.ToInt32(App.Scalars["NumTubeTypes"].GetValue()))
            {
                // The old grid is disposed before the create method replaces the property value,
                // since after replacement nothing here holds a reference to it.
                grdbTubes.Dispose();
                CreategrdbTubes();
            }
            // This check is independent of the tube grid check, so each grid is tested against the
            // scalar on its own.
            if (grdbBundles != null && grdbBundles.TotalRecords != System.Convert.ToInt32(App.Scalars["NumTubeTypes"].GetValue()))
            {
                grdbBundles.Dispose();
                CreategrdbBundles();
            }
        }

        /// <summary>
        /// Unsubscribing first means no later run event can rebuild a grid after the grids below
        /// have been disposed.
        /// </summary>
        public override void UnRegisterEvents()
        {
            EventAggregator.GetEvent<RunCompletedEvent>().Unsubscribe(UpdateGrids);
            if (grdbBundles != null)
            {
                grdbBundles.Dispose();
            }
            if (grdbTubes != null)
            {
                grdbTubes.Dispose();
            }
            // Base cleanup runs last, after this class's own grids have been released.
            base.UnRegisterEvents();
        }
        #endregion
    }
}
