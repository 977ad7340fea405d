/*
 * Backs the bundle details tab. It takes a fire diagram from the view and builds a nine-column,
 * eight-row input grid whose edits redraw that diagram. The constructor needs a non-null view
 * because it configures View.Diagram straight away. InitViewModel must then run to create the grid
 * and hook its DataChanged event. Zoom requests raised by the diagram are clamped to the active
 * shell document's range, and UnRegisterEvents releases the grid.
 */
using ATVFireDiagram;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Events;
using ResultsDataGridEvents = BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using System.Windows;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Viewmodel for Bundle Details
    /// </summary>
    public class BundleDetailsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Backing field for ATVSpread1; it stays null until InitViewModel runs, which is why
        /// UnRegisterEvents checks for null.
        /// </summary>
        private EDRInputRowDataGridViewModel _ATVSpread1;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="app"></param>
        /// <param name="view"></param>
        /// <param name="unityContainer"></param>
        public BundleDetailsViewModel(IATVApp app, BundleDetailsView view, IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Bundle Details";
            App = app;
            View = view;
            // Diagram reads View.Diagram, so View must be assigned first; a null view makes
            // Diagram null and this line throws.
            Diagram.DrawingName = "FIRE_Tube_Layout";
            Diagram.ConvectionBank = 1;
            Diagram.SetApp(App);
            Diagram.ShellZoomChanged += Diagram_ShellZoomChanged;
            // Refresh comes after the drawing name, bank number and app are set, so the first
            // drawing uses them.
            Diagram.Refresh();
        }

        /// <summary>
        /// ViewModel for ATVSpread
        /// </summary>
        public EDRInputRowDataGridViewModel ATVSpread1
        {
            get { return _ATVSpread1; }
            // Private so only InitViewModel replaces the grid; the notification lets a view that
            // bound before InitViewModel pick up the new grid.
            private set
            {
                _ATVSpread1 = value;
                NotifyPropertyChanged("ATVSpread1");
            }
        }

        /// <summary>
        /// Bundle Details View
        /// </summary>
        public BundleDetailsView View { get; private set; }

        /// <summary>
        /// Fire Diagram shown in the view
        /// </summary>
        public FireDiagram Diagram { get { return View?.Diagram; } }

        /// <summary>
        /// Event triggered when the shell zoom is changed in Fire Diagram
        /// </summary>
        /// <param name="Sender"></param>
        private void Diagram_ShellZoomChanged(object Sender, ShellZoomChangedEventArgs e)
        {
            // The main window is cast to CommonShellWindow on every zoom event; the event is ignored
            // while that shell or its active document screen is not available.
            CommonShellWindow shellWindow = Application.Current.MainWindow as CommonShellWindow;
            ScreenContentControl screenContentControl = shellWindow?.ActiveDocumentScreen;
            if (screenContentControl == null)
                return;
            // Values strictly inside the range are applied unchanged and values outside are
            // clamped; with minimum 0.25 and maximum 4, a request of 6 sets Zoom to 4 and 0.1 sets
            // 0.25. A request exactly equal to either bound matches none of the branches, so Zoom
            // is left as it was.
            if (e.ZoomToSet > screenContentControl.ZoomMinimum && e.ZoomToSet < screenContentControl.ZoomMaximum)
                screenContentControl.Zoom = e.ZoomToSet;
            else
            {
                if (e.ZoomToSet < screenContentControl.ZoomMinimum)
                    screenContentControl.Zoom = screenContentControl.ZoomMinimum;
                else if (e.ZoomToSet > screenContentControl.ZoomMaximum)
                    screenContentControl.Zoom = screenContentControl.ZoomMaximum;
            }
        }

        /// <summary>
        /// Init ViewModel
        /// </summary>
        /// <param name="pApp"></param>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;

            // The column headers and TotalRecords both come from the same bank list, so they agree
            // at nine; editing one string without the other would give the grid a record count
            // that differs from its column count.
            EDRRowDataGridViewModelArgs gridArgs = new EDRRowDataGridViewModelArgs
            {
                App = pApp,
                TabViewModel = this,
                ColumnHeaderHeight = 25,
                TotalRecords = "Bank 1,Bank 2,Bank 3,Bank 4,Bank 5,Bank 6,Bank 7,Bank 8,Bank 9".Split(',').Length,
                HeaderCaptionWidth = 250
            };

            gridArgs.ColumnHeaders.AddRange("Bank 1,Bank 2,Bank 3,Bank 4,Bank 5,Bank 6,Bank 7,Bank 8,Bank 9".Split(','));

            // Each row uses its scalar key as Key and the app's caption for that key as Header;
            // the layout and rows-in-series rows are Option cells, and only the three pitch rows
            // ask for a unit of measure.
            RowDataInfo tubeLayout = new RowDataInfo
            {
                Key = "Cbank_TubeLayout",
                Header = (string)App.GetCaptionByValue("Cbank_TubeLayout", false),
                DataType = ArrayDataType.Double,
                ValueType = CellValueType.Option
            };

            RowDataInfo tubePitch = new RowDataInfo
            {
                Key = "Cbank_TubePitch",
                Header = (string)App.GetCaptionByValue("Cbank_TubePitch", false),
                DataType = ArrayDataType.Double,
                CreateUOM = true
            };

            RowDataInfo tubePitchInRow = new RowDataInfo
            {
                Key = "CBtube_PitchInRow",
                Header = (string)App.GetCaptionByValue("CBtube_PitchInRow", false),
                DataType = ArrayDataType.Double,
                CreateUOM = true
            };

            RowDataInfo tubeRowPitch = new RowDataInfo
            {
                Key = "CBtube_RowPitch",
                Header = (string)App.GetCaptionByValue("CBtube_RowPitch", false),
                DataType = ArrayDataType.Double,
                CreateUOM = true
            };

            RowDataInfo numPathsInRow = new RowDataInfo
            {
                Key = "Cbank_NumPathsInRow",
                Header = (string)App.GetCaptionByValue("Cbank_NumPathsInRow", false),
                DataType = ArrayDataType.Double
            };

            RowDataInfo numRows = new RowDataInfo
            {
                Key = "Cbank_NumRows",
                Header = (string)App.GetCaptionByValue("Cbank_NumRows", false),
                DataType = ArrayDataType.Double
            };

            RowDataInfo numTubesInPathInRow = new RowDataInfo
            {
                Key = "Cbank_NumTubesInPathInRow",
                Header = (string)App.GetCaptionByValue("Cbank_NumTubesInPathInRow", false),
                DataType = ArrayDataType.Double
            };

            RowDataInfo rowsInSeries = new RowDataInfo
            {
                Key = "Cbank_RowsInSeries",
                Header = (string)App.GetCaptionByValue("Cbank_RowsInSeries", false),
                DataType = ArrayDataType.Double,
                ValueType = CellValueType.Option
            };

            // Rows enter Info in this order, so reordering these calls reorders the grid's
            // entries.
            gridArgs.Info.Add(tubeLayout);
            gridArgs.Info.Add(tubePitch);
            gridArgs.Info.Add(tubePitchInRow);
            gridArgs.Info.Add(tubeRowPitch);
            gridArgs.Info.Add(numPathsInRow);
            gridArgs.Info.Add(numRows);
            gridArgs.Info.Add(numTubesInPathInRow);
            gridArgs.Info.Add(rowsInSeries);

            ATVSpread1 = new EDRInputRowDataGridViewModel(gridArgs);

            // Subscribed only after the grid is assigned; the handler then redraws the diagram on
            // each edit.
            ATVSpread1.DataChanged += new System.EventHandler<ResultsDataGridEvents.DataChangedEventArgs>(ATVSpread1_DataChanged);
        }

        /// <summary>
        /// Event triggered when any of the Bundle Detail data changes.
        /// </summary>
        /// <param name="sender">Object that triggered this event</param>
        /// <param name="e">Data</param>
        private void ATVSpread1_DataChanged(object sender, ResultsDataGridEvents.DataChangedEventArgs e)
        {
            // Uses View directly, so the view must still be present whenever an edit arrives.
            View.Diagram.Refresh();
        }

        /// <summary>
        /// Unregister View events
        /// </summary>
        public override void UnRegisterEvents()
        {
            if (ATVSpread1 != null)
            {
                ATVSpread1.Dispose();
                // Removing a newly built delegate works because delegates compare equal by target
                // and method, so this detaches the handler added in InitViewModel.
                ATVSpread1.DataChanged -= new System.EventHandler<ResultsDataGridEvents.DataChangedEventArgs>(ATVSpread1_DataChanged);
            }

            // Base clean-up runs last, after this tab's own grid is released.
            base.UnRegisterEvents();
        }
    }
}
