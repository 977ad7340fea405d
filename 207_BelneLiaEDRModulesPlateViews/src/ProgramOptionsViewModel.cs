/*
 * A fixed-report view model that shows two result grids, each with three real arrays (the
 * Enhancement Re, Colburn J and friction factor values, and their "2" counterparts). InitViewModel
 * builds both grids and subscribes to RunCompletedEvent. After each run of this app, a grid whose
 * record count no longer matches its Re array is disposed and rebuilt. UnRegisterEvents
 * unsubscribes first and then disposes both grids.
 */
namespace BelneLia.EDR.Modules.PlateViews
{
    using ATVInterfacesVB;
    using Infrastructure;
    using Infrastructure.CommonControls.DataGrids;
    using Infrastructure.Events;
    using Microsoft.Practices.Unity;
    using System.Windows.Controls;

    public class ProgramOptionsViewModel : FixedReportViewModel
    {
        #region Fields

        /// <summary>
        /// Grid models that are replaced as a whole when a run changes array sizes. The property
        /// setters notify, so the view rebinds to the new instance.
        /// </summary>
        private EDRResultsInputRowDataGridViewModel _grdbColburnJ;
        private EDRResultsInputRowDataGridViewModel _grdbColburnJ2;

        #endregion

        #region Constructors

        public ProgramOptionsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Program Options";
        }

        #endregion

        #region Properties

        public EDRResultsInputRowDataGridViewModel grdbColburnJ
        {
            get { return _grdbColburnJ; }
            set { _grdbColburnJ = value; NotifyPropertyChanged("grdbColburnJ"); }
        }

        public EDRResultsInputRowDataGridViewModel grdbColburnJ2
        {
            get { return _grdbColburnJ2; }
            set { _grdbColburnJ2 = value; NotifyPropertyChanged("grdbColburnJ2"); }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// App is assigned first, because both builders read captions and array sizes from it.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;

            CreategrdbColburnJ();
            CreategrdbColburnJ2();

            // Rebuilds are driven only by run completion; the grid sizes are otherwise fixed when
            // the grids are built.
            EventAggregator.GetEvent<RunCompletedEvent>().Subscribe(UpdateGrids);
        }

        private void UpdateGrids(string appName)
        {
            // The event is shared across apps, so runs of other apps are ignored.
            if (appName != App.Name) return;

            // A grid is rebuilt only when the sizes differ. For example, a grid built with 5
            // records after a run that yields 8 Re values is disposed and recreated with 8
            // records, while equal sizes keep the existing grid. A null grid is skipped rather
            // than created.
            if (grdbColburnJ != null && App.Arrays["EnhancementRe"].GetSize() != grdbColburnJ.TotalRecords)
            {
                grdbColburnJ.Dispose();
                CreategrdbColburnJ();
            }

            if (grdbColburnJ2 != null && App.Arrays["EnhancementRe2"].GetSize() != grdbColburnJ2.TotalRecords)
            {
                grdbColburnJ2.Dispose();
                CreategrdbColburnJ2();
            }
        }

        public override void UnRegisterEvents()
        {
            // Unsubscribing before disposal stops a late run event from rebuilding grids that are
            // being torn down.
            EventAggregator.GetEvent<RunCompletedEvent>().Unsubscribe(UpdateGrids);

            if (grdbColburnJ != null)
            {
                grdbColburnJ.Dispose();
            }
            if (grdbColburnJ2 != null)
            {
                grdbColburnJ2.Dispose();
            }
            base.UnRegisterEvents();
        }

        #endregion

        #region Private Methods


        /// <summary>
        /// Builds the first grid from the EnhancementRe, EnhancementColburnJ and
        /// EnhancementFrictionFactor arrays, using the app's captions as row headers.
        /// </summary>
        private void CreategrdbColburnJ()
        {
            var gridArg = new EDRRowDataGridViewModelArgs();

            var pressure =
                new RowDataInfo
                {
                    Key = "EnhancementRe",
                    Header = App.GetCaptionByValue("EnhancementRe") as string
                };

            var bulkTemp =
                new RowDataInfo
                {
                    Key = "EnhancementColburnJ",
                    Header = App.GetCaptionByValue("EnhancementColburnJ") as string
                };

            var massDensity =
                new RowDataInfo
                {
                    Key = "EnhancementFrictionFactor",
                    Header = App.GetCaptionByValue("EnhancementFrictionFactor") as string
                };

            // The chained assignment sets all three rows to the real data type.
            pressure.DataType = bulkTemp.DataType = massDensity.DataType
                = ArrayDataType.Real;

            // Rows appear in the order they are added. The record count that follows is taken only
            // from the first key's array, so the other two arrays are expected to have the same
            // length.
            gridArg.Info.Add(pressure);
            gridArg.Info.Add(bulkTemp);
            gridArg.Info.Add(massDensity);

            // Total Records
            gridArg.TotalRecords = App.Arrays[pressure.Key].GetSize();

            // Col Width
            gridArg.Width = new DataGridLength(40);

            gridArg.App = App;
            gridArg.TabViewModel = this;

            // Assigning through the property raises grdbColburnJ change notification.
            grdbColburnJ = new EDRResultsInputRowDataGridViewModel(gridArg);
        }

        /// <summary>
        /// Same construction as the first grid, using the "2" keys. Its record count comes from
        /// EnhancementRe2, which UpdateGrids also compares against.
        /// </summary>
        private void CreategrdbColburnJ2()
        {
            var gridArg = new EDRRowDataGridViewModelArgs();

            var pressure =
                new RowDataInfo
                {
                    Key = "EnhancementRe2",
                    Header = App.GetCaptionByValue("EnhancementRe2") as string
                };

            var bulkTemp =
                new RowDataInfo
                {
                    Key = "EnhancementColburnJ2",
                    Header = App.GetCaptionByValue("EnhancementColburnJ2") as string
                };

            var massDensity =
                new RowDataInfo
                {
                    Key = "EnhancementFrictionFactor2",
                    Header = App.GetCaptionByValue("EnhancementFrictionFactor2") as string
                };

            pressure.DataType = bulkTemp.DataType = massDensity.DataType
                = ArrayDataType.Real;

            gridArg.Info.Add(pressure);
            gridArg.Info.Add(bulkTemp);
            gridArg.Info.Add(massDensity);

            // Total Records
            gridArg.TotalRecords = App.Arrays[pressure.Key].GetSize();

            // Col Width
            gridArg.Width = new DataGridLength(40);

            gridArg.App = App;
            gridArg.TabViewModel = this;

            grdbColburnJ2 = new EDRResultsInputRowDataGridViewModel(gridArg);
        }

        #endregion
    }
}
