/*
 * Builds two row-oriented data grids for a tab captioned "Geometry 3", one for inlet circuit
 * values and one for outlet circuit values, both read from the application's named arrays.
 * InitViewModel stores the application, creates both grids, then subscribes to RunCompletedEvent.
 * After a run for this application, each grid is disposed and rebuilt only when the non-empty size
 * of its element array no longer matches the grid's record count. UnRegisterEvents unsubscribes,
 * disposes both grids, then defers to the base class. App must be set before either Create method
 * runs, because captions, unit lookups and record counts all come from it.
 */
using System;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using Infragistics.Windows.DataPresenter.Events;
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System.Windows.Media;
using BelneLia.EDR.Infrastructure.Events;
using Infragistics.Windows.Controls;
using System.Reflection;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;


namespace BelneLia.EDR.Modules.TascViews
{
    public class Geometry3ViewModel : FixedReportViewModel
    {
        #region Private Instance Fields.

        /// <summary>
        /// Replaced rather than updated in place when the inlet record count changes, so views see
        /// the new grid only through the property's change notification.
        /// </summary>
        private EDRResultsInputRowDataGridViewModel _grdbThermoInPipe;
        private EDRResultsInputRowDataGridViewModel _grdbThermoOutPipe;

        #endregion

        public Geometry3ViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Geometry 3";
        }

        #region Public members.

        /// <summary>
        /// The setter raises NotifyPropertyChanged, so a bound view switches to the new instance
        /// each time Create_grdbThermoOutPipe replaces the grid.
        /// </summary>
        public EDRResultsInputRowDataGridViewModel grdbThermoOutPipe 
        {
            get
            {
                return _grdbThermoOutPipe;
            }
            set
            {
                _grdbThermoOutPipe = value;
                NotifyPropertyChanged("grdbThermoOutPipe");
            }
        }
        public EDRResultsInputRowDataGridViewModel grdbThermoInPipe
        {
            get
            {
                return _grdbThermoInPipe;
            }
            set
            {
                _grdbThermoInPipe = value;
                NotifyPropertyChanged("grdbThermoInPipe");
            }
        }

        /// <summary>
        /// App is assigned first because both Create methods read captions and arrays from it, and
        /// the subscription comes last so UpdateGrids runs only once both grids exist.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            Create_grdbThermoInPipe();
            Create_grdbThermoOutPipe();
            EventAggregator.GetEvent<RunCompletedEvent>().Subscribe(UpdateGrids);
        }

        #endregion

        #region Private methods

        private void Create_grdbThermoOutPipe ()
        {
            EDRRowDataGridViewModelArgs dataGridRowArgs = new EDRRowDataGridViewModelArgs();

            // The same flag is passed by ref to every GetCaption call in this method, and its
            // value afterwards is not read here.
            Boolean isUOMLabel = false;
            RowDataInfo rowDataInfo0 = new RowDataInfo();
            rowDataInfo0.Key = "OutletCircElement";
            rowDataInfo0.DataType = ArrayDataType.Double;
            // Only this element row is marked ReadOnlyCellType; the other five rows keep whatever
            // value type RowDataInfo defaults to.
            rowDataInfo0.ValueType = CellValueType.ReadOnlyCellType;
            rowDataInfo0.Header = this.App.GetCaption(ref rowDataInfo0.Key, ref isUOMLabel) as string;
            dataGridRowArgs.Info.Add(rowDataInfo0);

            RowDataInfo rowDataInfo1 = new RowDataInfo();
            rowDataInfo1.Key = "OutletCircID";
            rowDataInfo1.DataType = ArrayDataType.Double;
            rowDataInfo1.Header = this.App.GetCaption(ref rowDataInfo1.Key, ref isUOMLabel) as string;
            // The unit view model comes from this view model's indexer; the as cast gives null if
            // the result is of another type, which leaves the row without a unit. Only the ID and
            // length rows get units.
            rowDataInfo1.UOMViewModel = this["UomOutletCircID|false|true"] as EDRReadOnlyUOMViewModel;
            dataGridRowArgs.Info.Add(rowDataInfo1);

            RowDataInfo rowDataInfo2 = new RowDataInfo();
            rowDataInfo2.Key = "OutletCircLeng";
            rowDataInfo2.DataType = ArrayDataType.Double;
            rowDataInfo2.Header = this.App.GetCaption(ref rowDataInfo2.Key, ref isUOMLabel) as string;
            rowDataInfo2.UOMViewModel = this["UomOutletCircLeng|false|true"] as EDRReadOnlyUOMViewModel;
            dataGridRowArgs.Info.Add(rowDataInfo2);

            RowDataInfo rowDataInfo3 = new RowDataInfo();
            rowDataInfo3.Key = "OutletCircVHd";
            rowDataInfo3.DataType = ArrayDataType.Double;
            rowDataInfo3.Header = this.App.GetCaption(ref rowDataInfo3.Key, ref isUOMLabel) as string;
            dataGridRowArgs.Info.Add(rowDataInfo3);
            
            RowDataInfo rowDataInfo4 = new RowDataInfo();
            rowDataInfo4.Key = "OutletCircSer";
            rowDataInfo4.DataType = ArrayDataType.Double;
            rowDataInfo4.Header = this.App.GetCaption(ref rowDataInfo4.Key, ref isUOMLabel) as string;
            dataGridRowArgs.Info.Add(rowDataInfo4);

            RowDataInfo rowDataInfo5 = new RowDataInfo();
            rowDataInfo5.Key = "OutletCircPar";
            rowDataInfo5.DataType = ArrayDataType.Double;
            rowDataInfo5.Header = this.App.GetCaption(ref rowDataInfo5.Key, ref isUOMLabel) as string;
            dataGridRowArgs.Info.Add(rowDataInfo5);

            dataGridRowArgs.App = this.App;
            // The record count comes from the element array alone, and all six rows share it. For
            // example, if OutletCircElement has 4 non-empty entries, the grid is built with
            // TotalRecords 4.
            dataGridRowArgs.TotalRecords = this.App.Arrays[rowDataInfo0.Key].GetNonEmptySize();
            dataGridRowArgs.Width = 100;
            dataGridRowArgs.HeaderCaptionWidth = 200;
            dataGridRowArgs.TabViewModel = this;
            // Assigning through the property, not the field, raises the change notification for
            // the new grid.
            grdbThermoOutPipe = new EDRResultsInputRowDataGridViewModel(dataGridRowArgs);
        }
        /// <summary>
        /// Same structure as Create_grdbThermoOutPipe, but it uses the Inlet array keys and the
        /// Inlet unit lookups.
        /// </summary>
        private void Create_grdbThermoInPipe()
        {
            EDRRowDataGridViewModelArgs dataGridRowArgs = new EDRRowDataGridViewModelArgs();

            Boolean isUOMLabel = false;
            RowDataInfo rowDataInfo0 = new RowDataInfo();
            rowDataInfo0.Key = "InletCircElement";
            rowDataInfo0.DataType = ArrayDataType.Double;
            rowDataInfo0.ValueType = CellValueType.ReadOnlyCellType;
            rowDataInfo0.Header = this.App.GetCaption(ref rowDataInfo0.Key, ref isUOMLabel) as string;
            dataGridRowArgs.Info.Add(rowDataInfo0);

            RowDataInfo rowDataInfo1 = new RowDataInfo();
            rowDataInfo1.Key = "InletCircID";
            rowDataInfo1.DataType = ArrayDataType.Double;
            rowDataInfo1.Header = this.App.GetCaption(ref rowDataInfo1.Key, ref isUOMLabel) as string;
            rowDataInfo1.UOMViewModel = this["UomInletCircID|false|true"] as EDRReadOnlyUOMViewModel;
            dataGridRowArgs.Info.Add(rowDataInfo1);

            RowDataInfo rowDataInfo2 = new RowDataInfo();
            rowDataInfo2.Key = "InletCircLeng";
            rowDataInfo2.DataType = ArrayDataType.Double;
            rowDataInfo2.Header = this.App.GetCaption(ref rowDataInfo2.Key, ref isUOMLabel) as string;
            rowDataInfo2.UOMViewModel = this["UomInletCircLeng|false|true"] as EDRReadOnlyUOMViewModel;
            dataGridRowArgs.Info.Add(rowDataInfo2);
            RowDataInfo rowDataInfo3 = new RowDataInfo();
            rowDataInfo3.Key = "InletCircVHd";
            rowDataInfo3.DataType = ArrayDataType.Double;
            rowDataInfo3.Header = this.App.GetCaption(ref rowDataInfo3.Key, ref isUOMLabel) as string;
            dataGridRowArgs.Info.Add(rowDataInfo3);

            RowDataInfo rowDataInfo4 = new RowDataInfo();
            rowDataInfo4.Key = "InletCircSer";
            rowDataInfo4.DataType = ArrayDataType.Double;
            rowDataInfo4.Header = this.App.GetCaption(ref rowDataInfo4.Key, ref isUOMLabel) as string;
            dataGridRowArgs.Info.Add(rowDataInfo4);

            RowDataInfo rowDataInfo5 = new RowDataInfo();
            rowDataInfo5.Key = "InletCircPar";
            rowDataInfo5.DataType = ArrayDataType.Double;
            rowDataInfo5.Header = this.App.GetCaption(ref rowDataInfo5.Key, ref isUOMLabel) as string;
            dataGridRowArgs.Info.Add(rowDataInfo5);

            dataGridRowArgs.App = this.App;
            dataGridRowArgs.TotalRecords = this.App.Arrays[rowDataInfo0.Key].GetNonEmptySize();
            dataGridRowArgs.Width = 100;
            dataGridRowArgs.HeaderCaptionWidth = 200;
            dataGridRowArgs.TabViewModel = this;
            grdbThermoInPipe = new EDRResultsInputRowDataGridViewModel(dataGridRowArgs);
        }

        /// <summary>
        /// Runs on every RunCompletedEvent. Events carrying another application's name are ignored.
        /// A grid is rebuilt only when its record count has changed. For example, an inlet grid
        /// built with 3 records is recreated after a run that leaves 5 non-empty InletCircElement
        /// entries, but it is kept as is if 3 remain.
        /// </summary>
        private void UpdateGrids (string appName)
        {
            if (appName != App.Name)
            {
                return;
            }
            // The null check skips a grid that was never created. Comparing against the same array
            // key that the Create method used keeps this test consistent with how TotalRecords was
            // set.
            if (grdbThermoInPipe != null && grdbThermoInPipe.TotalRecords != App.Arrays["InletCircElement"].GetNonEmptySize())
            {
                // The old grid is disposed before Create_grdbThermoInPipe assigns its replacement,
                // since after that the old instance can no longer be reached from here.
                grdbThermoInPipe.Dispose();
                Create_grdbThermoInPipe();
            }
            if (grdbThermoOutPipe != null && grdbThermoOutPipe.TotalRecords != App.Arrays["OutletCircElement"].GetNonEmptySize())
            {
                grdbThermoOutPipe.Dispose();
                Create_grdbThermoOutPipe();
            }
        }

        /// <summary>
        /// The handler is unsubscribed first, so no later run event can recreate grids after they
        /// are disposed below.
        /// </summary>
        public override void UnRegisterEvents()
        {
            EventAggregator.GetEvent<RunCompletedEvent>().Unsubscribe(UpdateGrids);
            if (grdbThermoInPipe != null)
            {
                grdbThermoInPipe.Dispose();
            }
            if (grdbThermoOutPipe != null)
            {
                grdbThermoOutPipe.Dispose();
            }
            // The base call comes after this class's own cleanup, so subclass resources are
            // released before the shared teardown.
            base.UnRegisterEvents();
        }
        #endregion
    }
}
