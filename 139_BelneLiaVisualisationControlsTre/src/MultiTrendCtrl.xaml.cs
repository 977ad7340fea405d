using System;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.Visualisation.Controls.Trend
{
    /// <summary>
    /// A control containing a large plot and a number of smaller ones
    /// </summary>
    public partial class MultiTrendCtrl : TrendControlBase
    {

        #region Fields

        /// <summary>
        /// The old chart graphs
        /// </summary>
        private ITrendCollection _oldChartGraphs;

        /// <summary>
        /// The charts changed handler
        /// </summary>
        private EventHandler<EventArgs> _chartsChangedHandler;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the MultiTrendCtrl class.
        /// </summary>
        public MultiTrendCtrl()
        {
            InitializeComponent();
        }
        #endregion Constructors
		
        #region Public Methods

        /// <summary>
        /// Called when the DataContext changes
        /// </summary>
        /// <param name="sender">Ignored.</param>
        /// <param name="e">Ignored.</param>
        protected override void OnDataContextChanged(Object sender, DependencyPropertyChangedEventArgs e)
        {
            base.OnDataContextChanged(sender, e);
	        UpdateTrends();
        }
        #endregion

		/// <summary>
		/// Handle new or changed sources
		/// </summary>
		private void UpdateTrends()
		{
			ITrendCollection trends = Trends;
			if (trends != _oldChartGraphs)
			{
				// The first time a collection is attached there is nothing to detach, so only the
				// handler is created. The same delegate is then reused for later removals.
				if (_chartsChangedHandler == null)
				{
					_chartsChangedHandler = _chartGraphs_ChartsChanged;
				}
				else
				{
					if (_oldChartGraphs != null)
					{
						_oldChartGraphs.TrendAdded -= trends_TrendAdded;
						_oldChartGraphs.TrendRemoved -= trends_TrendRemoved;
						_oldChartGraphs.TrendsChanged -= _chartsChangedHandler;
					}
				}
				_oldChartGraphs = Trends;
				if (trends != null)
				{
					trends.TrendAdded += trends_TrendAdded;
					trends.TrendRemoved += trends_TrendRemoved;
					trends.TrendsChanged += _chartsChangedHandler;
				}
				UpdateTrendLayout();
			}
		}

		void trends_TrendRemoved(Object sender, TrendRemovedEventArgs e)
		{
			UpdateTrendLayout();
		}

		void trends_TrendAdded(Object sender, TrendAddedEventArgs e)
		{
			UpdateTrendLayout();
		}

		/// <summary>
		/// Gets or sets a collection of trend settings.
		/// </summary>
		/// <value>The trend collection.</value>
		public ITrendCollection Trends
		{
			get { return DataContext as ITrendCollection; }
			set { DataContext = value; }
		}

		/// <summary>
		/// Update the layout after structural changes to the chart list
		/// </summary>
		/// <param name="sender">Ignored.</param>
		/// <param name="e">Ignored.</param>
		private void _chartGraphs_ChartsChanged(Object sender, EventArgs e)
		{
			UpdateTrendLayout();
		}

		/// <summary>
		/// Control visibility and width of parts to reflect content
		/// </summary>
		private void UpdateTrendLayout()
		{
			ITrendCollection charts = Trends;
			if (charts != null)
			{
				// With exactly one trend the thumbnail column is collapsed to zero width and the
				// splitter is hidden. Any other count, zero included, shows them.
				if (charts.Count == 1)
				{
					// Hide thumbnails
					ControlGrid.ColumnDefinitions[1].Width = new GridLength(0);
					gsVertical.Visibility = Visibility.Collapsed;
				}
				else if (gsVertical.Visibility != Visibility.Visible)
				{
					ControlGrid.ColumnDefinitions[1].Width = new GridLength(100);
					gsVertical.Visibility = Visibility.Visible;
				}
			}
		}

		/// <summary>
		/// Gets the main chart control.
		/// </summary>
		/// <value>The main chart control.</value>
		public TrendGridCtrl MainChartControl
		{
			get
			{
				return cgcMainChart;
			}
		}

		/// <summary>
		/// Gets the thumbnail control.
		/// </summary>
		/// <value>The thumbnail control.</value>
		public GridThumbnailList ThumbnailControl
		{
			get
			{
				return tnlThumbnails;
			}
		}

		/// <summary>
		/// Gets or sets the splitter thumbnail.
		/// </summary>
		public Double SplitterThumbnail
		{
			get
			{
				// This returns the rendered width, which can differ from the width last set.
				return ControlGrid.ColumnDefinitions[1].ActualWidth;
			}
			set
			{
				// While the splitter is shown, the column is never set narrower than the splitter
				// itself.
				if (gsVertical.Visibility == Visibility.Visible && value < gsVertical.Width)
				{
					value = gsVertical.Width;
				}
				ControlGrid.ColumnDefinitions[1].Width = new GridLength(value);
			}
		}

    }
}
