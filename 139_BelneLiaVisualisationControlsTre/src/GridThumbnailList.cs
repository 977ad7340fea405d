using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelneLia.Visualisation.Controls.Plot;
using BelneLia.Visualisation.Controls.Support;
using BelneLia.Visualisation.SharedSource;
using Input = System.Windows.Input;

namespace BelneLia.Visualisation.Controls.Trend
{
	/// <summary>
	/// Interaction logic for GridThumbnailList.xaml
	/// </summary>
	public partial class GridThumbnailList : TrendControlBase, ISupportsActions<ITrendBase>
	{
		#region Fields

		private ThumbnailTrendCtrl _selectedThumbnail;
		private Dictionary<ITrendBase, ThumbnailTrendCtrl> _chartThumbnails;
		private Size _thumbnailSize = new Size(100, 80);
		private Boolean _trackLineVisible;
		private Double _trackLineValue;
		private Input.MouseButtonEventHandler _plotMouseLeftButtonDownHandler;
		private EventHandler<PlotTrackEventArgs> _plotTrackHandler;
		private Boolean _isMultiSelect = true;
		private Boolean _isInteractive = true;
		private ITrendCollection _oldTrends;
		private EventHandler<TrendTrackEventArgs> _chartTrackEvent;
		private EventHandler<TrendAddedEventArgs> _chartAdded;
		private EventHandler<TrendRemovedEventArgs> _chartRemoved;
		private EventHandler<EventArgs> _chartsChanged;
		private EventHandler<SelectedTrendChangedEventArgs> _selectedChartChanged;
		private ContextMenu _cmThumbnails = new ContextMenu();
		private Boolean _inSelectionUpdate;

		#endregion Fields

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the GridThumbnailList class.
		/// </summary>
		public GridThumbnailList()
		{
			InitializeComponent();
			_plotMouseLeftButtonDownHandler = plot_MouseLeftButtonDown;
			_plotTrackHandler = plot_PointTrackEvent;
			wpThumbnails.ContextMenu = _cmThumbnails;
			wpThumbnails.ContextMenuOpening += cmThumbnails_ContextMenuOpening;
		}

		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// Gets or sets a value indicating whether multiple trends can be selected
		/// </summary>
		/// <value>True if can select multiple charta; otherwise False.</value>
		public Boolean IsMultiSelect
		{
			get { return _isMultiSelect; }
			set { _isMultiSelect = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether charts respond to trackline and zoom events
		/// </summary>
		/// <value>A value indicating whether charts respond to trackline and zoom events.</value>
		public Boolean IsInteractive
		{
			get { return _isInteractive; }
			set
			{
				if (_isInteractive != value)
				{
					_isInteractive = value;
					// Existing thumbnails are updated here. New ones copy the value in
					// AddChartGraph.
					foreach (var thumb in ChartThumbnails.Values)
					{
						thumb.IsInteractive = _isInteractive;
					}
				}
			}
		}
		#endregion Public Properties

		#region Public Methods

		/// <summary>
		/// Called when DataContext changes
		/// </summary>
		/// <param name="sender">Ignored.</param>
		/// <param name="e">Ignored.</param>
		protected override void OnDataContextChanged(Object sender, DependencyPropertyChangedEventArgs e)
		{
			base.OnDataContextChanged(sender, e);
			ConnectHandlers();
			ChartsChanged();
		}

		/// <summary>
		/// Add or remove event handlers on source as appropriate
		/// </summary>
		private void ConnectHandlers()
		{
			ITrendCollection charts = Trends;
			// This only acts when the DataContext really points at a different collection. All
			// five handlers are taken off the old collection first.
			if (charts != _oldTrends)
			{
				if (_oldTrends != null)
				{
					_oldTrends.TrendAdded -= _chartAdded;
					_oldTrends.TrendRemoved -= _chartRemoved;
					_oldTrends.TrendsChanged -= _chartsChanged;
					_oldTrends.SelectedTrendChanged -= _selectedChartChanged;
					_oldTrends.TrendTrackEvent -= _chartTrackEvent;
				}
				_oldTrends = charts;
				if (charts != null)
				{
					// The delegates are created once and kept, so the same instances are removed
					// later.
					if (_chartAdded == null)
					{
						_chartAdded = _chartGraphs_ChartAdded;
					}
					if (_chartRemoved == null)
					{
						_chartRemoved = _chartGraphs_ChartRemoved;
					}
					if (_chartsChanged == null)
					{
						_chartsChanged = _chartGraphs_ChartsChanged;
					}
					if (_selectedChartChanged == null)
					{
						_selectedChartChanged = _chartGraphs_SelectedChartChanged;
					}
					if (_chartTrackEvent == null)
					{
						_chartTrackEvent = _chartGraphs_ChartTrackEvent;
					}
					charts.TrendAdded += _chartAdded;
					charts.TrendRemoved += _chartRemoved;
					charts.TrendsChanged += _chartsChanged;
					charts.SelectedTrendChanged += _selectedChartChanged;
					charts.TrendTrackEvent += _chartTrackEvent;
					// The collection is always set to multi-select, whatever this control's
					// IsMultiSelect is.
					charts.IsMultiSelect = true;
				}
			}
		}
		#endregion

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
		/// Set limits for all contained charts
		/// </summary>
		/// <param name="axisId"></param>
		/// <param name="min"></param>
		/// <param name="max"></param>
		public void SetLimits(PlotAxisID axisId, Double min, Double max)
		{
			// This is controlled by the main chart, so we have to set the individual trend controls
			foreach (ThumbnailTrendCtrl chart in ChartThumbnails.Values)
			{
				IPlotFrame frame = chart.ApcPlot.Plot.Frames[0];
				IGraphAxis axis = frame.GraphLayout.Graph.Axes.GetAxis(axisId);
				// NaN for either bound switches the axis back to free scaling. Otherwise the axis
				// is fixed to min..max. Only the first frame of each thumbnail is changed.
				if (Double.IsNaN(min) || Double.IsNaN(max))
				{
					axis.Scaling = PlotAxisScaling.Free;
				}
				else
				{
					axis.Scaling = PlotAxisScaling.Fixed;
					axis.DataRange.SetAbsolute(min, max, true);
				}
				chart.ApcPlot.Refresh();
			}
		}

		private void _chartGraphs_ChartTrackEvent(Object sender, TrendTrackEventArgs e)
		{
			TrackLineValue = e.X;
			TrackLineVisible = e.TrackOn;
		}

		/// <summary>
		/// Set the appropriate child control selected when the selected chart is changed
		/// </summary>
		/// <param name="sender">Ignored.</param>
		/// <param name="e">The event data.</param>
		private void _chartGraphs_SelectedChartChanged(Object sender, SelectedTrendChangedEventArgs e)
		{
			SelectedChart = e.NewSelection;
		}

		/// <summary>
		/// Handle any structural changes by forcing complete re-creation
		/// </summary>
		/// <param name="sender">Ignored.</param>
		/// <param name="e">Ignored.</param>
		private void _chartGraphs_ChartsChanged(Object sender, EventArgs e)
		{
			ChartsChanged();
		}

		/// <summary>
		/// Remove the contained control for the removed chart
		/// </summary>
		/// <param name="sender">Ignored.</param>
		/// <param name="e">The event data.</param>
		private void _chartGraphs_ChartRemoved(Object sender, TrendRemovedEventArgs e)
		{
			lock (ChartThumbnails)
			{
				RemoveChartGraph(e.RemovedChart);
				SetWidth();
			}
		}

		/// <summary>
		/// Create a control for a newly added chart
		/// </summary>
		/// <param name="sender">Ignored.</param>
		/// <param name="e">The event data.</param>
		private void _chartGraphs_ChartAdded(Object sender, TrendAddedEventArgs e)
		{
			lock (ChartThumbnails)
			{
				ITrendCollection charts = Trends;
				AddChartGraph(e.NewChart, charts.SelectedTrends.Contains(e.NewChart), charts.IndexOf(e.NewChart));
				SetWidth();
			}
		}
		#region Thumbnail Generation
		/// <summary>
		/// Completely update structure of control to match source
		/// </summary>
		private void ChartsChanged()
		{
			lock (ChartThumbnails)
			{
				ITrendCollection charts = Trends;
				if (_chartThumbnails != null && _chartThumbnails.Count > 0)
				{
					// The keys are copied first because removing from the dictionary while
					// enumerating it would throw.
					ITrendBase[] chartsCopy = new ITrendBase[_chartThumbnails.Keys.Count];
					_chartThumbnails.Keys.CopyTo(chartsCopy, 0);

					foreach (ITrendBase chart in chartsCopy)
					{
						if (charts == null || !charts.Contains(chart))
						{
							RemoveChartGraph(chart);
						}
					}
				}

				// AddChartGraph skips trends that already have a thumbnail. This pass therefore
				// only adds the missing ones, at their index in the collection.
				_selectedThumbnail = null;
				if (charts != null)
				{
					foreach (ITrendBase chart in charts)
					{
						AddChartGraph(chart, charts.SelectedTrends.Contains(chart), charts.IndexOf(chart));
					}
				}

				SetWidth();
			}
		}

		/// <summary>
		/// Sizes the thumbnails so they fill the control. Columns are added until a cell is no
		/// wider than 1.8 times its height. Example: 300 x 400 with 6 trends gives 1 column (300
		/// wide, 66.7 high, too wide), then 2 columns (150 wide, 3 rows of 133.3), so each cell is
		/// 150 x 133.3.
		/// </summary>
		private void SetWidth()
		{
			ITrendCollection charts = Trends;
			if (charts != null && charts.Count > 0)
			{
				Double aspect, w, h;
				Int32 cols, rows;
				w = RenderSize.Width;
				h = RenderSize.Height;
				// Before the first layout the size is zero. SizeChanged runs this again once there
				// is a real size.
				if (w == 0 || h == 0)
				{
					return;
				}
				aspect = h / charts.Count;
				w = w;
				cols = 0;
				do
				{
					cols++;
					w = this.RenderSize.Width / cols;
					rows = (Int32)Math.Ceiling((Double)charts.Count / cols);
					aspect = h / rows;
				} while (w > 1.8 * aspect);
				// Columns are then taken away while a cell would be narrower than 40. One column
				// is always kept, even if it is narrower.
				do
				{
					w = this.RenderSize.Width / cols;
					if (cols == 1)
					{
						break;
					}
					if (w < 40)
					{
						cols--;
					}
				} while (w < 40);
				rows = (Int32)Math.Ceiling((Double)charts.Count / cols);
				aspect = h / rows;
				ThumbnailSize = new Size(w, aspect);
			}
		}
		#endregion Thumbnail Generation

		#region Visible Indication
		/// <summary>
		/// Gets or sets a value indicating whether to draw a track line and respond to track line events
		/// </summary>
		/// <value>True if track line is to be shown; otherwise False.</value>
		public Boolean TrackLineVisible
		{
			get { return _trackLineVisible; }
			set
			{
				// The state is pushed to every thumbnail and to the collection, so the main chart
				// and all thumbnails share one track line.
				if (_trackLineVisible != value)
				{
					_trackLineVisible = value;
					foreach (ThumbnailTrendCtrl chart in wpThumbnails.Children)
					{
						chart.TrackLineVisible = value;
					}
					ITrendCollection charts = Trends;
					if (charts != null)
					{
						charts.TrackLineVisible = value;
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets  the value of the visible track line
		/// </summary>
		/// <value>The track line value.</value>
		public Double TrackLineValue
		{
			get { return _trackLineValue; }
			set
			{
				// Double.Equals treats NaN as equal to NaN, so assigning NaN twice does not push
				// it twice. A value echoed back by the collection's track event stops here.
				if (!_trackLineValue.Equals(value))
				{
					_trackLineValue = value;
					foreach (ThumbnailTrendCtrl chart in wpThumbnails.Children)
					{
						chart.TrackLineValue = value;
					}
					ITrendCollection charts = Trends;
					if (charts != null)
					{
						charts.TrackLineValue = value;
					}
				}
			}
		}
		#endregion Visible Indication
		#region Thumbnail layout
		/// <summary>
		/// Gets or sets  the size of the individual thumbnails
		/// </summary>
		/// <value>The size of the thumbnails.</value>
		private Size ThumbnailSize
		{
			get
			{
				return _thumbnailSize;
			}
			set
			{
				if (_thumbnailSize.Height != value.Height || _thumbnailSize.Width != value.Width)
				{
					_thumbnailSize = value;
				}
				SetThumbnailRowsAndColumns();
			}
		}

		/// <summary>
		/// Set height and width of all contained thumbnail elements
		/// </summary>
		private void SetThumbnailRowsAndColumns()
		{
			foreach (ThumbnailTrendCtrl chart in wpThumbnails.Children)
			{
				chart.Width = _thumbnailSize.Width;
				chart.Height = _thumbnailSize.Height;
			}
		}
		#endregion Thumbnail layout

		#region Selected chart indication/control
		/// <summary>
		/// Gets or sets the selected chart.
		/// </summary>
		public ITrendBase SelectedChart
		{
			get
			{
				if (_selectedThumbnail != null)
				{
					return _selectedThumbnail.Trend;
				}
				return null;
			}
			set
			{
				// Null clears the selection. A trend without a thumbnail throws.
				if (value == null || _chartThumbnails.ContainsKey(value))
				{
					SetThumbnailSelection(value == null ? null : _chartThumbnails[value]);
				}
				else
				{
					throw new ArgumentException("Unknown chart", "value");
				}
			}
		}

		/// <summary>
		/// Gets the selected thumbnail control.
		/// </summary>
		/// <value>The selected thumbnail.</value>
		internal ThumbnailTrendCtrl SelectedThumbnail { get { return _selectedThumbnail; } }

		private void plot_MouseLeftButtonDown(Object sender, Input.MouseButtonEventArgs e)
		{
			ThumbnailTrendCtrl newSelection = sender as ThumbnailTrendCtrl;
			if (newSelection != null)
			{
				SetThumbnailSelection(newSelection, Input.Keyboard.Modifiers, true);
			}
		}

		private void SetThumbnailSelection(ThumbnailTrendCtrl selectedThumbnail)
		{
			SetThumbnailSelection(selectedThumbnail, Input.ModifierKeys.None, false);
		}

		/// <summary>
		/// Selects the given thumbnail.
		/// </summary>
		private void SetThumbnailSelection(ThumbnailTrendCtrl selectedThumbnail, Input.ModifierKeys modifierKeys, Boolean userChange)
		{
			// This check runs before the lock is taken. An unknown thumbnail throws, and null
			// means no selection.
			if (selectedThumbnail != null && !ChartThumbnails.ContainsValue(selectedThumbnail))
			{
				throw new ArgumentException("Unknown chart", "selectedThumbnail");
			}
			lock (ChartThumbnails)
			{
				// Setting charts.SelectedTrend below can come back here through
				// SelectedTrendChanged and the SelectedChart setter. The lock lets the same thread
				// in again, so this flag is what stops the nested call.
				if (_inSelectionUpdate)
				{
					return;
				}
				_inSelectionUpdate = true;
				ITrendCollection charts = Trends;
				try
				{
					// A user click still goes ahead when the thumbnail is already the current one
					// and a selection exists. That lets a plain click on it shrink a
					// multi-selection, and a Ctrl click toggle it.
					if (!Object.Equals(_selectedThumbnail, selectedThumbnail) ||
						userChange && charts != null && charts.SelectedTrends.Count > 0)
					{
						SelectedTrendChangingEventArgs cea = new SelectedTrendChangingEventArgs(_selectedThumbnail == null ? null : _selectedThumbnail.Trend,
							selectedThumbnail == null ? null : selectedThumbnail.Trend);
						OnSelectedChartChanging(cea);
						if (cea.Cancel)
						{
							// The finally block still clears the flag and scrolls to the current
							// thumbnail.
							return;
						}
						// Only Ctrl and Shift count, so Alt or Windows held down does not change
						// the selection mode.
						modifierKeys = modifierKeys & (Input.ModifierKeys.Control | Input.ModifierKeys.Shift);
						if (!_isMultiSelect || modifierKeys == Input.ModifierKeys.None)
						{
							charts.ResetSelectedTrends(true);
							charts.SelectedTrend = selectedThumbnail != null ? selectedThumbnail.Trend : null;
							_selectedThumbnail = selectedThumbnail;
						}
						else if ((modifierKeys & Input.ModifierKeys.Control) == Input.ModifierKeys.Control)
						{
							charts.ToggleTrendSelection(selectedThumbnail.Trend);
							_selectedThumbnail = _chartThumbnails[charts.SelectedTrend];
						}
						else
						{
							charts.ResetSelectedTrends();
							// The anchor is the collection's SelectedTrend, and every index
							// between it and the clicked trend, both included, is toggled.
							// Example: anchor 2 and click 5 toggle 2, 3, 4 and 5, and so do anchor
							// 5 and click 2. The anchor stays the selected trend afterwards.
							Int32 anchor = charts.IndexOf(charts.SelectedTrend);
							Int32 curr = charts.IndexOf(selectedThumbnail.Trend);
							if (anchor < 0)
							{
								anchor = curr;
							}
							if (anchor < curr)
							{
								for (Int32 i = anchor; i <= curr; i++)
								{
									charts.ToggleTrendSelection(charts[i]);
								}
							}
							else
							{
								for (Int32 i = anchor; i >= curr; i--)
								{
									charts.ToggleTrendSelection(charts[i]);
								}
							}
							charts.SelectedTrend = charts[anchor];
							_selectedThumbnail = _chartThumbnails[charts.SelectedTrend];
						}

						// Every thumbnail's highlight is rebuilt from the collection's
						// SelectedTrends, so the collection is the one source for what is
						// selected.
						foreach (ThumbnailTrendCtrl chart in wpThumbnails.Children)
						{
							chart.Selected = charts.SelectedTrends.Contains(chart.Trend);
						}
						OnSelectedChartChanged(new SelectedTrendChangedEventArgs(_selectedThumbnail == null ? null : _selectedThumbnail.Trend));
					}
				}
				finally
				{
					_inSelectionUpdate = false;
					// This runs on every path, including a cancelled change, so the current
					// thumbnail is kept in view.
					if (_selectedThumbnail != null)
					{
						_selectedThumbnail.BringIntoView();
					}
				}
			}
		}

		/// <summary>
		/// Occurs when the selected chart is changing.
		/// </summary>
		public event EventHandler<SelectedTrendChangingEventArgs> SelectedChartChanging;

		/// <summary>
		/// Raises the SelectedChartChanging event.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		protected void OnSelectedChartChanging(SelectedTrendChangingEventArgs e)
		{
			if (SelectedChartChanging != null)
			{
				SelectedChartChanging(this, e);
			}
		}

		/// <summary>
		/// Occurs when the selected chart has been changed.
		/// </summary>
		public event EventHandler<SelectedTrendChangedEventArgs> SelectedChartChanged;

		/// <summary>
		/// Raises the SelectedChartChanged event.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		protected void OnSelectedChartChanged(SelectedTrendChangedEventArgs e)
		{
			if (SelectedChartChanged != null)
			{
				SelectedChartChanged(this, e);
			}
			if (SelectAction != null)
			{
				// SelectAction always gets all selected trends, not only the current one.
				SelectAction(this, new DoActionEventArgs<ITrendBase>(Trends.SelectedTrends, Rect.Empty));
			}
		}
		#endregion Selected chart indication/control
		#region Plot children management
		/// <summary>
		/// Gets a lookup from trend to thumbnail
		/// </summary>
		internal Dictionary<ITrendBase, ThumbnailTrendCtrl> ChartThumbnails
		{
			get
			{
				if (_chartThumbnails == null)
				{
					_chartThumbnails = new Dictionary<ITrendBase, ThumbnailTrendCtrl>();
				}
				return _chartThumbnails;
			}
		}

		private ThumbnailTrendCtrl AddChartGraph(ITrendBase chartGraph, Boolean selected, Int32 pos)
		{
			ThumbnailTrendCtrl ctrl = null;
			if (chartGraph != null && !ChartThumbnails.ContainsKey(chartGraph))
			{
				ctrl = new ThumbnailTrendCtrl();
				ctrl.IsInteractive = IsInteractive;
				ctrl.MouseLeftButtonDown += _plotMouseLeftButtonDownHandler;
				ctrl.MouseDoubleClick += plot_MouseDoubleClick;
				ctrl.ApcPlot.PointTrack += _plotTrackHandler;
				ctrl.Width = _thumbnailSize.Width;
				ctrl.Height = _thumbnailSize.Height;
				ctrl.Trend = chartGraph;
				ctrl.TrackLineVisible = _trackLineVisible;
				ctrl.TrackLineValue = _trackLineValue;
				ctrl.ShowSelection = true;
				ctrl.Selected = selected;
				ChartThumbnails.Add(chartGraph, ctrl);

				// A position outside 0..Count, such as -1 from IndexOf, appends at the end. Null
				// or duplicate trends create nothing and return null.
				if (pos < 0 || pos > wpThumbnails.Children.Count)
				{
					wpThumbnails.Children.Add(ctrl);
				}
				else
				{
					wpThumbnails.Children.Insert(pos, ctrl);
				}
			}
			return ctrl;
		}

		private void plot_MouseDoubleClick(Object sender, Input.MouseButtonEventArgs e)
		{
			if (sender is ThumbnailTrendCtrl && DoubleClickAction != null)
			{
				DoubleClickAction(this, new DoActionEventArgs<ITrendBase>(Trends == null ? null : Trends.SelectedTrends, Rect.Empty));
			}
		}

		private void RemoveChartGraph(ITrendBase chartGraph)
		{
			if (ChartThumbnails.ContainsKey(chartGraph))
			{
				ThumbnailTrendCtrl ctrl = ChartThumbnails[chartGraph];
				wpThumbnails.Children.Remove(ctrl);
				ctrl.MouseLeftButtonDown -= _plotMouseLeftButtonDownHandler;
				ctrl.ApcPlot.PointTrack -= _plotTrackHandler;
				ChartThumbnails.Remove(chartGraph);
			}
		}
		#endregion Plot children management

		private void plot_PointTrackEvent(Object sender, PlotTrackEventArgs e)
		{
			Boolean ok;
			ITrendCollection charts = Trends;
			// The track position from any thumbnail goes to the collection as doubles for the X
			// and depth axes. The event's own Visible flag is cleared afterwards on every call,
			// even when not interactive.
			if (IsInteractive && charts != null)
			{
				// When plot's range changed, update all other charts
				IGraph graph = e.SelectedFrame.GraphLayout.Graph;
				charts.SetTrackPosition(PlotSupport.ValueToDouble(graph.Axes.GetAxis(PlotAxisID.ScaledX), e.GetAxisValue(PlotAxisID.ScaledX), out ok),
					PlotSupport.ValueToDouble(graph.Axes.GetAxis(PlotAxisID.Depth), e.GetAxisValue(PlotAxisID.Depth), out ok), e.Visible, false);
			}
			e.Visible = false;
		}

		private void UserControl_SizeChanged(Object sender, SizeChangedEventArgs e)
		{
			SetWidth();
		}
		#region ISupportsActions implementation
		/// <summary>
		/// Populates itself with actions on request
		/// </summary>
		public event GetActionsEventHandler<ITrendBase> GetContextActions;

		/// <summary>
		/// Performs action with a double left click
		/// </summary>
		public event DoActionEventHandler<ITrendBase> DoubleClickAction;

		/// <summary>
		/// Performs additional action when selection changes
		/// </summary>
		public event DoActionEventHandler<ITrendBase> SelectAction;

		private void cmThumbnails_ContextMenuOpening(Object sender, ContextMenuEventArgs e)
		{
			_cmThumbnails.Items.Clear();
			if (GetContextActions != null)
			{
				ITrendCollection charts = Trends;
				ActionSupport<ITrendBase>.AddToContextMenu(_cmThumbnails.Items, GetContextActions, this, charts == null ? null : charts.SelectedTrends, Rect.Empty);
			}
			// Marking the event handled stops an empty menu from opening. The items are rebuilt
			// every time the menu opens.
			e.Handled = _cmThumbnails.Items.Count == 0;
		}
		#endregion ISupportsActions implementation
	}
}
