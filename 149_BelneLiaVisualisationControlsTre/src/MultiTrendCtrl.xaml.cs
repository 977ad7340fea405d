using System;
using BelneLia.Visualisation.SharedSource;
using System.Windows.Controls;
using System.Windows;


namespace BelneLia.Visualisation.Controls.Trend
{
    /// <summary>
    /// Interaction logic for MultiTrendCtrl.xaml
    /// </summary>
    public partial class MultiTrendCtrl : TrendControlBase
    {
        #region Variables
        // The previous trend collection.  Needed because this
        // class changes it over time.
        private ITrendCollection _oldChartGraphs;
        // Create an event handler for a trend collection and remember it so
        // we can remove it later.
        private EventHandler<EventArgs> _chartsChangedHandler;
        #endregion variables

        /// <summary>
        /// Create this control.
        /// </summary>
        public MultiTrendCtrl() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called when data context of this trend changes.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The associated event.s</param>
        protected override void OnDataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            // Pass through so that listeners get it.
            base.OnDataContextChanged(sender, e);
            UpdateTrends();
        }

        /// <summary>
        /// Update the item templates when the trends change or the data context changes.
        /// </summary>
        private void UpdateTrends()
        {
            ITrendCollection trends = Trends;
            // The collection is the DataContext; the reference check stops handlers being attached
            // twice to the same collection.
            if (!ReferenceEquals(_oldChartGraphs, trends))
            {
                if (_chartsChangedHandler == null)
                {
                    _chartsChangedHandler = new EventHandler<EventArgs>(_chartGraphs_ChartsChanged);
                }
                else 
                {
                    // The old collection is detached only when the handler already exists, that
                    // is, after an earlier attach. Removal with new delegates works because
                    // delegates to the same method and target compare equal.
                    if (_oldChartGraphs != null)
                    {
                        _oldChartGraphs.TrendAdded -= new EventHandler<TrendAddedEventArgs>(trends_TrendAdded);
                        _oldChartGraphs.TrendRemoved -= new EventHandler<TrendRemovedEventArgs>(trends_TrendRemoved);
                        _oldChartGraphs.TrendsChanged -= _chartsChangedHandler;
                    }
                }
                _oldChartGraphs = Trends;
                if (trends != null)
                {
                    trends.TrendAdded += new EventHandler<TrendAddedEventArgs>(trends_TrendAdded);
                    trends.TrendRemoved += new EventHandler<TrendRemovedEventArgs>(trends_TrendRemoved);
                    trends.TrendsChanged += _chartsChangedHandler;
                }
                // The layout is updated once on each change of collection, and after that on every
                // add, remove or change event.
                UpdateTrendLayout();
            }
        }

        /// <summary>
        /// Called if a Trend is removed.
        /// </summary>
        /// <param name="sender">not used</param>
        /// <param name="e">not used</param>
        private void trends_TrendRemoved(object sender, TrendRemovedEventArgs e)
        {
            UpdateTrendLayout();
        }

        /// <summary>
        /// Called when a trend is added.
        /// </summary>
        /// <param name="sender">not used</param>
        /// <param name="e">not used</param>
        void trends_TrendAdded(object sender, TrendAddedEventArgs e)
        {
            UpdateTrendLayout();
        }



        /// <summary>
        /// Set of Get the Chart controls for this list.
        /// </summary>
        public ITrendCollection Trends
        {
            get { return this.DataContext as ITrendCollection; }
            set { this.DataContext = value; }
        }

        #region Event handlers

        /// <summary>
        /// Event handler for ChartsChanged in chart group.
        /// </summary>
        /// <param name="sender">ChartGraph.</param>
        /// <param name="e">Passed on from ChartGraph.</param>
        private void _chartGraphs_ChartsChanged(object sender, EventArgs e)
        {
            UpdateTrendLayout();
        }

        /// <summary>
        /// Show or hide thumbnails.
        /// </summary>
        private void UpdateTrendLayout()
        {
            ITrendCollection trends = Trends;
            if (trends != null)
            {
                // With a single trend the thumbnail column is collapsed to zero and the splitter
                // hidden, since the main chart already shows that trend.
                if (trends.Count == 1)
                {
                    ControlGrid.ColumnDefinitions[1].Width = new GridLength(0);
                    gsVertical.Visibility = Visibility.Collapsed;
                }
                else 
                { 
                    // The width is restored to 100 only when coming back from the hidden state, so
                    // a width the user dragged the splitter to is kept across later changes.
                    if (gsVertical.Visibility != Visibility.Visible)
                    {
                        ControlGrid.ColumnDefinitions[1].Width = new GridLength(100);
                        gsVertical.Visibility = Visibility.Visible;
                    }
                }
            }
        }

        #endregion Event handlers

        #region Public API
        /// <summary>
        /// Get the main chart control as a public property for this class.
        /// </summary>
        public TrendGridCtrl MainChartControl
        {
            get { return cgcMainChart; }
        }
        /// <summary>
        /// Get the thumbnail chart control as a public property for this class.
        /// </summary>
        public GridThumbnailList ThumbnailControl
        {
            get { return tnlThumbnails; }
        }

        /// <summary>
        /// This method is used to move the splitter
        /// </summary>
        public double SplitterThumbnail
        {
            get
            {
                return ControlGrid.ColumnDefinitions[1].ActualWidth;
            }
            set
            {
                // Don't set it so small that you can't see it at all.
                if (gsVertical.Visibility == Visibility.Visible && value < gsVertical.Width)
                {
                    value = gsVertical.Width;
                }
                ControlGrid.ColumnDefinitions[1].Width = new GridLength(value);
            }
        }

        #endregion Public API

    }
}
