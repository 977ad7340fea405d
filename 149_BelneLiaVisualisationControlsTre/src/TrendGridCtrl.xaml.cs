using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Data;
using System.Reflection;
using System.Windows.Controls;

using BelneLia.Visualisation.SharedSource;
using BelneLia.Visualisation.Controls.Plot;
using BelneLia.Visualisation.Controls.Support;
using BelneLia.Visualisation.Controls.Support.LocalSupport;

namespace BelneLia.Visualisation.Controls.Trend
{
    /// <summary>
    /// A control that contains a chart control and a data grid control for displaying groups of Trend Lines
    /// </summary>
    public partial class TrendGridCtrl : TrendControlBase
    {
        /// <summary>
        /// Constructs an instance of the TrendGridCtrl class
        /// </summary>
        public TrendGridCtrl()
        {
            InitializeComponent();

            _local = LocalSupport.GetAssemblyLocalSupport(VisualisationControlsLocalisation.Behaviour, System.Reflection.Assembly.GetExecutingAssembly());
            if (_local != null)
            {
                _local.Localise(this, cbLineLabels);
                _local.Localise(this, cbSeparatePlots);
                _local.Localise(this, cbShowLegend);
                _local.Localise(this, cbTrackLineVisible);
                _local.Localise(this, cbZoomXAxisOnly);
                
            }

            {
                Binding binding = new Binding("SelectedTrends.Count");
                binding.Converter = new GTEConverter();
                // Separate Plots is enabled only when at least two trends are selected, judging by
                // the converter's name and parameter 2.
                binding.ConverterParameter = 2;
                cbSeparatePlots.SetBinding(IsEnabledProperty, binding);
            }

            SizeChanged += new SizeChangedEventHandler(TrendGridCtrl_SizeChanged);

            // remove the plot statistics menu item
            tcPlot.PlotControl.ContextMenuItems &= ~ContextMenuItems.PlotStatistics;
        }

        /// <summary>
        /// Access to the TrendSeriesCollection DataContext
        /// </summary>
        public ITrendCollection Trends
        {
            get
            {
                return DataContext as ITrendCollection;
            }
            set
            {
                DataContext = value;
            }
        }

        /// <summary>
        /// Access to the underlying PlotControl
        /// </summary>
        public PlotCtrl PlotControl
        {
            get
            {
                return tcPlot.PlotControl;
            }
        }

        /// <summary>
        /// Access to the underlying WpfChartControl
        /// </summary>
        public TrendCtrl TrendControl
        {
            get
            {
                return tcPlot;
            }
        }

        /// <summary>
        /// Show or hide the expander/collapse widget
        /// </summary>
        public Visibility ExpanderVisibility
        {
            get
            {
                return eExpandCollapse.Visibility;
            }
            set
            {
                if (eExpandCollapse.Visibility != value)
                {
                    eExpandCollapse.Visibility = value;
                    // A collapsed expander lets the row shrink to nothing and stops the splitter
                    // from resizing it.
                    switch (eExpandCollapse.Visibility)
                    {
                        case Visibility.Collapsed:
                            chartGridRow.MinHeight = 0;
                            chartGridRow.Height = GridLength.Auto;
                            gsSplitter.IsEnabled = false;
                            break;
                        default:
                            chartGridRow.MinHeight = 24;
                            gsSplitter.IsEnabled = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Called when the expander widget collapses the display
        /// </summary>
        private void Expander_Collapsed(object sender, RoutedEventArgs e)
        {
            chartGridRow.Height = new GridLength(1, GridUnitType.Auto);

            // A drag in progress is cancelled so the splitter does not fight the row returning to
            // automatic height.
            if (gsSplitter.IsDragging)
            {
                gsSplitter.CancelDrag();
            }
        }

        /// <summary>
        /// Called when the expander widget expands the display
        /// </summary>
        private void Expander_Expanded(object sender, RoutedEventArgs e)
        {
            // During a drag the splitter owns the height, so the maximum is only reapplied outside
            // a drag.
            if (!gsSplitter.IsDragging)
            {
                SetGridMaxHeight(chartGridRow.MaxHeight);
            }
        }

        /// <summary>
        /// Called when the splitter gets dragged
        /// </summary>
        private void gsSplitter_DragDelta(object sender, DragDeltaEventArgs e)
        {
            // 55 matches the minimum in SetGridMaxHeight; dragging the row below it collapses the
            // panel and above it expands it again.
            eExpandCollapse.IsExpanded = (chartGridRow.ActualHeight > 55);
        }
            
        /// <summary>
        /// Called when the grid size changes, recalculate and apply the maximum grid height
        /// </summary>
        private void TrendGridCtrl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // only should ever take up to 40% of this control's height
            SetGridMaxHeight(0.4 * e.NewSize.Height);
        }

        /// <summary>
        /// Sets the maximum height of the grid (either the whole line details row or the grid inside of it
        /// depending on the grid's height)
        /// </summary>
        /// <param name="maxHeight">The height to use...changes to this amount pending validity</param>
        private void SetGridMaxHeight(double maxHeight)
        {
            // NaN is ignored, which leaves the previous limits in place.
            if (!Double.IsNaN(maxHeight))
            {
                // at least need to see the first row always
                maxHeight = Math.Max(maxHeight, 55);

                // max height is always allowed to be set
                chartGridRow.MaxHeight = maxHeight;

                // but if everything can't be expanded, then set the actual height back to auto
                // height
                if (svLineDetails == null ||
                    !eExpandCollapse.IsExpanded ||
                    (svLineDetails.Visibility == Visibility.Visible && (maxHeight > (chartGridRow.ActualHeight + (svLineDetails.ExtentHeight - svLineDetails.ViewportHeight)))) ||
                    (svLineDetails.Visibility != Visibility.Visible && maxHeight > (chartGridRow.ActualHeight + svLineDetails.ExtentHeight)))
                {
                    // The row keeps automatic height when the content already fits within the
                    // limit, or when the panel is collapsed.
                    chartGridRow.Height = _autoRowHeight;
                }
                else
                {
                    // otherwise set it to the max height
                    chartGridRow.Height = new GridLength(chartGridRow.MaxHeight);
                }
            }
        }

        /// <summary>
        /// Called when one of the controls within the lgLineDetails' size has changed
        /// </summary>
        private void lgLineDetails_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Only height changes matter; width changes would otherwise trigger needless layout
            // passes.
            if (e.NewSize.Height != e.PreviousSize.Height)
            {
                // The limit is 40% of the control's current height; for example 500 gives 200,
                // raised to 55 if smaller.
                SetGridMaxHeight(0.4 * RenderSize.Height);
            }
        }
        
        #region data
        /// <summary>
        /// Auto row height
        /// </summary>
        private GridLength _autoRowHeight =  new GridLength(1, GridUnitType.Auto);

        /// <summary>
        /// The localisation helper
        /// </summary>
        private LocalSupport _local;
        #endregion
    }
}
