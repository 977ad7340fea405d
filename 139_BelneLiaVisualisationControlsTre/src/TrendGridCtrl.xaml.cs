/*
 * Builds a trend view: a plot above a line-details row that sits under an expander and a grid
 * splitter. The row's maximum height is kept at 40% of the control's height, with a floor of 55.
 * The row switches between auto height and a fixed height depending on whether its content fits.
 * The size-change, expander and splitter handlers all share the state of chartGridRow. A converter
 * maps both ways between a bool and a plot axis ID, and LineGrid exposes its DataContext as the
 * current trend.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using BelneLia.Visualisation.Controls.Plot;
using BelneLia.Visualisation.Controls.Plot.PlotRenderers;
using BelneLia.Visualisation.Controls.Plot.PlotSeries;
using BelneLia.Visualisation.Controls.Support;
using BelneLia.Visualisation.SharedSource;
using Microsoft.Windows.Controls;

using Column = Microsoft.Windows.Controls.DataGridColumn;

namespace BelneLia.Visualisation.Controls.Trend
{
    public partial class TrendGridCtrl : TrendControlBase
    {
        #region Initialise, Connect & Disconnect, Load & Save
        /// <summary>
        /// Parameterless constructor sets up all defaults.
        /// </summary>
        public TrendGridCtrl()
        {
            this.InitializeComponent();

            // bindings 
            Binding binding = new Binding("SelectedTrends.Count") {
                Converter = new GTEConverter(),
                ConverterParameter = 2
            };
            cbSeparatePlots.SetBinding(UIElement.IsEnabledProperty, binding);  

            // Our plot starts zoomable in all directions, so that we can zoom in on a point using mouse wheel,
            // even if the zoom controls are collapsed.
            this.SizeChanged += TrendGridCtrl_SizeChanged;
            // ANDing with the complement clears only the Zoom and Pan flags and leaves every other
            // context-menu item as it was.
            PlotControl.ContextMenuItems = PlotControl.ContextMenuItems
                                            & (~(ContextMenuItems.Zoom | Plot.ContextMenuItems.Pan));
        }
        #endregion

        #region Properties
        /// <summary>
        /// Typed view of DataContext: the getter returns null when the DataContext is not an
        /// ITrendCollection, and setting it replaces the DataContext that the bindings resolve
        /// against.
        /// </summary>
        public ITrendCollection Trends
        {
            get 
            {
                return this.DataContext as ITrendCollection;
            }
            set 
            {
                this.DataContext = value;
            }
        } 

        public PlotCtrl PlotControl 
        {
            get { return tcPlot.PlotControl; }
        }

        public TrendCtrl TrendControl
        {
            get { return tcPlot; }
        }

        public Visibility ExpanderVisibility
        {
            get { return eExpandCollapse.Visibility; }
            set 
            {
                // Acts only on an actual change. Hidden falls into the default branch, just as
                // Visible does, so only Collapsed lets the row shrink and locks the splitter.
                if (eExpandCollapse.Visibility != value)
                {
                    eExpandCollapse.Visibility = value;
                    switch (eExpandCollapse.Visibility)
                    {
                        case Visibility.Collapsed:          // then the line details aren't visible
                            chartGridRow.MinHeight = 0;     // allow the row to go to zero height
                            chartGridRow.Height = GridLength.Auto;
                            gsSplitter.IsEnabled = false;     // and the grid should not be resized
                            break;
                        default:
                            chartGridRow.MinHeight = 24;    // i.e. enough for the expander to show itself
                            gsSplitter.IsEnabled = true;     // and the grid can be resized
                            break;
                    }
                }
            }
        }
        #endregion

        #region Expander handlers
        private void Expander_Collapsed(object sender, RoutedEventArgs e)
        {
            // Returns the row to auto height. A splitter drag in progress is cancelled so it does
            // not keep resizing the row after the collapse.
            chartGridRow.Height = new GridLength(1, GridUnitType.Auto);
            if (gsSplitter.IsDragging)
            {
                gsSplitter.CancelDrag();
            }
        }

        private void Expander_Expanded(object sender, RoutedEventArgs e)
        {
            // DragDelta itself sets IsExpanded, which raises this event mid-drag. Resizing is
            // skipped then so the code does not fight the user's drag.
            if (!gsSplitter.IsDragging)
            {
                SetGridMaxHeight(chartGridRow.MaxHeight);
            }
        }

        private void gsSplitter_DragDelta(object sender, System.Windows.Controls.Primitives.DragDeltaEventArgs e)
        {
            // The 55 threshold matches the minimum enforced in SetGridMaxHeight.
            eExpandCollapse.IsExpanded = (chartGridRow.ActualHeight > 55);
        }

        private void TrendGridCtrl_SizeChanged(Object sender, SizeChangedEventArgs e)
        {
            // For example, a control 600 high gives the details row a maximum of 240.
            SetGridMaxHeight((0.4 * e.NewSize.Height));
        }

        private void SetGridMaxHeight(double maxHeight)
        {
            // Guards against NaN, e.g. a MaxHeight that was never set. A computed 40 (from a
            // height of 100) is raised to 55.
            if (!double.IsNaN(maxHeight))
            {
                maxHeight = Math.Max(maxHeight, 55);
                chartGridRow.MaxHeight = maxHeight;
                // if the content is collapsed or fits within the max height, default to autoheight; otherwise use the row's max height
                if (svLineDetails == null ||
                    !eExpandCollapse.IsExpanded ||
                    ((svLineDetails.Visibility == Visibility.Visible && 
                        maxHeight > chartGridRow.ActualHeight + (svLineDetails.ExtentHeight - svLineDetails.ViewportHeight)) ||
                     (svLineDetails.Visibility != Visibility.Visible &&
                        maxHeight > chartGridRow.ActualHeight + svLineDetails.ExtentHeight)))
                {
                    chartGridRow.Height = _autoRowHeight;
                }
                else
                {
                    chartGridRow.Height = new GridLength(chartGridRow.MaxHeight);
                }
            }
        }

        /// <summary>
        /// A single cached auto GridLength, reused whenever the row falls back to sizing to its
        /// content.
        /// </summary>
        private readonly GridLength _autoRowHeight = new GridLength(1, GridUnitType.Auto);

        private void lgLineDetails_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Only height changes affect the fit check. The control's own RenderSize supplies the
            // 40% base, because this event carries the grid's size, not the control's.
            if (e.NewSize.Height != e.PreviousSize.Height)
            {
                SetGridMaxHeight(0.4 * this.RenderSize.Height);
            }
        }

        #endregion
    }

    public class ZoomableXAxisConverter : IValueConverter
    {
        #region IValueConverter Members
        /// <summary>
        /// Dispatches on targetType, so the same method serves both directions: true maps to X and
        /// false to BottomAxis, and in reverse only X maps to true. A value of the wrong type makes
        /// the cast throw.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (targetType == typeof(PlotAxisID))
            {
                return ((bool)value) ? PlotAxisID.X : PlotAxisID.BottomAxis;
            }
            else
            {
                return ((PlotAxisID)value) == PlotAxisID.X ? true : false;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Works because Convert chooses the direction from targetType, not from which method
            // was called.
            return Convert(value, targetType, parameter, culture);
        }
        #endregion
    }

    public partial class LineGrid : TrendControlBase
    {
        #region Initialise, Connect & Disconnect, Load & Save
        /// <summary>
        /// Parameterless constructor; InitializeComponent() instantiates WPF elements.
        /// </summary>
        public LineGrid() {
            this.InitializeComponent();
        }
        #endregion

        #region Protected & Private Methods

        /// <summary>
        /// Adds no behaviour beyond the base handler.
        /// </summary>
        protected override void OnDataContextChanged(Object sender, DependencyPropertyChangedEventArgs e) {
            base.OnDataContextChanged(sender, e);
        }

        #endregion

        #region Properties
        /// <summary>
        /// Same pattern as Trends: it returns null when the DataContext is not an ITrendBase.
        /// </summary>
        public ITrendBase CurrentTrend
        {
            get
            {
                return this.DataContext as ITrendBase;
            }
            set
            {
                this.DataContext = value;
            }
        }
        #endregion

    }
}
