using System.Windows;
using System.Windows.Controls;
using System;
using BelneLia.Visualisation.Controls.Plot;
using System.Windows.Media.Imaging;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    /// <summary>
    /// Interaction logic for DowncomerLoadingDiagram.xaml
    /// </summary>
    public partial class DowncomerLoadingDiagram : UserControl
    {
        /// <summary>
        /// Reference annotation size in device-independent units, divided by the panel's width and
        /// height to give the relative size passed to the view model.
        /// </summary>
        private const double DCMinSize = 190;

        /// <summary>The Max-min DLD graph that will be update in the /// BarChart data tool./// </summary>
        public static readonly DependencyProperty DowncomerLoadBarChartProperty = DependencyProperty.Register(
            "DowncomerLoadBarChart",
            typeof(Graph),
            typeof(DowncomerLoadingDiagram),
            new UIPropertyMetadata(
                OnDowncomerLoadBarChartUpdate));

        /// <summary>
        /// The is XAM tile maximized property.
        /// </summary>
        public static readonly DependencyProperty IsXamTileMaximizedProperty =
            DependencyProperty.Register(
                "IsXamTileMaximized",
                typeof(bool),
                typeof(DowncomerLoadingDiagram),
                new UIPropertyMetadata(OnIsXamTileMaximizedPropertyChanged));

        /// <summary>
        ///     Initializes a new instance of the <see cref="DowncomerLoadingDiagram" /> class.
        /// </summary>
        public DowncomerLoadingDiagram()
        {
            InitializeComponent();

            SizeChanged += DowncomerLoadingDiagram_SizeChanged;
        }

        /// <summary>
        ///     Gets or sets Common Dependency property that defines the graph item
        ///     for updating barchart.
        /// </summary>
        public Graph DowncomerLoadBarChart
        {
            get => (Graph)GetValue(DowncomerLoadBarChartProperty);
            set => SetValue(DowncomerLoadBarChartProperty, value);
        }

        /// <summary>handles the dependency property in between/// view source.xaml.cs and Chart window.xaml/// </summary>
        private static void OnDowncomerLoadBarChartUpdate(
            DependencyObject dependencyObject,
            DependencyPropertyChangedEventArgs e)
        {
            (dependencyObject as DowncomerLoadingDiagram).UpdateDowncomerLoadBarChart();
        }

        /// <summary>
        ///     Gets or sets a value indicating whether is XAM tile maximized.
        /// </summary>
        public bool IsXamTileMaximized
        {
            get => (bool)GetValue(IsXamTileMaximizedProperty);
            set => SetValue(IsXamTileMaximizedProperty, value);
        }

        private static void OnIsXamTileMaximizedPropertyChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
        }

        private void DowncomerLoadingDiagram_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            DowncomerLoadingDiagramViewModel viewModel = DataContext as DowncomerLoadingDiagramViewModel;

            // Resizes before a graph with series exists are ignored, so annotations are only
            // placed once there is data to anchor them.
            if (viewModel?.Graph == null || viewModel.Graph.DataSeriesCollection.Count == 0)
                return;

            // Guards the divisions below against a zero width, which happens before first layout
            // or while the panel is collapsed. Height is not checked, so a zero height still
            // yields an infinite ratio.
            if (e.NewSize.Width > 0)
            {
                // Passes the fixed 190-unit size as a fraction of the panel, e.g. 190 / 950 = 0.2
                // on a 950-wide panel, so annotations keep a constant on-screen size as the panel
                // grows or shrinks.
                viewModel.UpdateAnnotationPosition(
                    DCMinSize / e.NewSize.Width,
                    DCMinSize / e.NewSize.Height);
            }
        }

        /// <summary>
        /// When BarChart is loaded first then DowncomerLoadBarChart is obtained.
        /// </summary>
        private void UpdateDowncomerLoadBarChart()
        {
            DowncomerLoadingDiagramViewModel viewModel = DataContext as DowncomerLoadingDiagramViewModel;
            if (viewModel?.Graph == null || viewModel.Graph.DataSeriesCollection.Count == 0)
                return;
            // Cached for the event handlers, which can fire when the DataContext is no longer a
            // view model of this type.
            ViewModel = viewModel;

            // Only tray rating and tray sizing stages draw this chart; for other stage types the
            // plot is left unchanged.
            if (viewModel.Graph != null && (viewModel.StageType == CADataType.StageType.TrayRating ||
            viewModel.StageType == CADataType.StageType.TraySizing))
            {
                if (ActualWidth > 0)
                {
                    viewModel.UpdateAnnotationPosition(DCMinSize / ActualWidth, DCMinSize / ActualHeight);
                }
                // The frame and the event handlers are set up only on the first chart update;
                // later updates just swap the layout, so the handlers are never attached twice.
                if (_downcomerLoadingPlotCtrl.Plot.Frames.Count < 1)
                {
                    _downcomerLoadingPlotCtrl.Plot.CreateFrame(new Rect(0, 0, 1, 1), DowncomerLoadBarChart.GraphLayout);
                    // Set a property, which enable to MouseDragMode of PlotCtrl.
                    _downcomerLoadingPlotCtrl.DragMode = PlotCtrl.MouseDragMode.Zoom;
                    _downcomerLoadingPlotCtrl.PlotBorder = 0;
                    _downcomerLoadingPlotCtrl.ContextMenuItems =
                        ContextMenuItems.CopyPlot | ContextMenuItems.PrintPlot;
                    _downcomerLoadingPlotCtrl.GraphZoom += Plot_GraphZoom;
                    // Register the callback for context menu customization
                    _downcomerLoadingPlotCtrl.GetContextActions += Plot_GetContextActions;
                    _downcomerLoadingPlotCtrl.TrackMode = MouseTrackMode.Point;
                    _downcomerLoadingPlotCtrl.PointTrack += DowncomerLoadingPlotCtrl_PointTrack;
                }
                else
                {
                    // Replaces the layout of the existing single frame instead of creating a new
                    // frame for each update.
                    _downcomerLoadingPlotCtrl.Plot.Frames[0].GraphLayout = DowncomerLoadBarChart.GraphLayout;
                }
                _downcomerLoadingPlotCtrl.Refresh();
            }
        }

        private void DowncomerLoadingPlotCtrl_PointTrack(object sender, PlotTrackEventArgs e)
        {
            if (ViewModel != null)
            {
                ViewModel.SetTooltipForDowncomerloadingDiagram(e);
            }
        }

        /// <summary>
        /// Fires when context menu for plot control is clicked
        /// </summary>
        /// <param name="sender">The object that triggered the event</param>
        /// <param name="e">Event data</param>
        private void Plot_GetContextActions(object sender, GetActionsEventArgs<PlotClickEventArgs> e)
        {
            for (int i = 0; i < e.Actions.Count; i++)
            {
                ActionMenu<PlotClickEventArgs> item = e.Actions[i];

                // If recursive actions exist, it's always the parent
                if (item.Id == "copy" && item.Subitems != null && item.Subitems.Count > 0)
                {
                    ActionMenu<PlotClickEventArgs> child = item.Subitems[0];
                    e.Actions[i] = new ActionMenu<PlotClickEventArgs>(
                    Properties.Resources.HeaderCopyPlot,
                    child.Id,
                    CopyPlot);
                }

                // If recursive actions exist, it's always the parent
                if (item.Id == "print" && item.Subitems != null && item.Subitems.Count > 0)
                {
                    ActionMenu<PlotClickEventArgs> child = item.Subitems[0];
                    e.Actions[i] = new ActionMenu<PlotClickEventArgs>(
                    Properties.Resources.HeaderPrintPlot,
                    child.Id,
                    printPlot);
                }
            }
        }

        /// <summary>
        /// Print the BarChart.
        /// </summary>
        /// <param name="sender">The object that triggered the event</param>
        /// <param name="e">Event data</param>
        private void printPlot(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            PrintDialog printDialog = new PrintDialog();
            bool? showDialog = printDialog.ShowDialog();

            if (showDialog.HasValue && showDialog.Value)
            {
                // Pixel size comes from the plot control's size truncated to whole pixels; the
                // stage caption text block is merged into the image.
                RenderTargetBitmap bms = _downcomerLoadingPlotCtrl.RenderPlotToBitmap(
                (int)_downcomerLoadingPlotCtrl.ActualWidth,
                (int)_downcomerLoadingPlotCtrl.ActualHeight).GetSelfBitMapSource(_currentStageTextBlock);

                if (bms != null)
                {
                    // The printed image is sized to the whole user control, which also includes
                    // the caption and status rows, so it may scale differently from the rendered
                    // bitmap.
                    System.Windows.Controls.Image imagePlot = new System.Windows.Controls.Image { Source = bms, Width = ActualWidth, Height = ActualHeight };
                    imagePlot.Measure(new Size(ActualWidth, ActualHeight));
                    imagePlot.Arrange(new Rect(0, 0, ActualWidth, ActualHeight));

                    printDialog.PrintVisual(imagePlot, ViewModel.Title);
                }
            }
        }

        /// <summary>
        /// Copy the BarChart.
        /// </summary>
        /// <param name="sender">The object that triggered the event</param>
        /// <param name="e">Event data</param>
        private void CopyPlot(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            int width = (int)_downcomerLoadingPlotCtrl.ActualWidth;
            int height = (int)_downcomerLoadingPlotCtrl.ActualHeight;

            RenderTargetBitmap bms = _downcomerLoadingPlotCtrl.RenderPlotToBitmap(width, height)
            .GetSelfBitMapSource(_currentStageTextBlock);

            if (bms != null)
            {
                Clipboard.SetImage(bms);
            }
        }

        /// <summary>
        /// Fires when zoom is triggered
        /// </summary>
        /// <param name="sender">The object that triggered the event</param>
        /// <param name="e">Event data</param>
        private void Plot_GraphZoom(object sender, PlotZoomEventArgs e)
        {
            if (ViewModel == null)
            {
                return;
            }
            // Any zoom gesture immediately resets the zoom, so a drag in Zoom mode returns the
            // graph to full extent rather than zooming in.
            ViewModel.Graph.ZoomReset();
            _downcomerLoadingPlotCtrl.Refresh();
        }

        public void OnClosing()
        {
            // Only the zoom handler is detached here; the size, point-track and context menu
            // handlers stay attached.
            if (_downcomerLoadingPlotCtrl != null)
            {
                _downcomerLoadingPlotCtrl.GraphZoom -= Plot_GraphZoom;
            }
        }

        public DowncomerLoadingDiagramViewModel ViewModel { get; set; }
    }
}
