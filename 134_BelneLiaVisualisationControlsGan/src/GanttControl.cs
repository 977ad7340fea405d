namespace BelneLia.Visualisation.Controls.Gantt
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;

	using BelneLia.Visualisation.Controls.Gantt.Primitive;
	using BelneLia.Visualisation.Controls.Gantt.Internal;
	using BelneLia.Visualisation.Controls.OutlookDateAxis.Primitive;
	using BelneLia.Visualisation.Controls.OutlookDateAxis;
	using System.Windows.Controls.Primitives;
	using BelneLia.Visualisation.Controls.Support;
	using System.Windows.Input;
	using System.Windows.Media;
	using System.Windows.Threading;

	/// <summary>
	/// A control which is used to render a Gantt chart.
	/// </summary>
	[TemplatePart(Name = PART_DateTimeAxisBorder, Type = typeof(System.Windows.Controls.Border))]
	[TemplatePart(Name = PART_WorkspaceGrid, Type = typeof(Grid))]
	[TemplatePart(Name = PART_ResourceScrollViewer, Type = typeof(ScrollViewer))]
	[TemplatePart(Name = PART_BottomScrollBar, Type = typeof(ScrollBar))]
	[TemplatePart(Name = PART_RightScrollBar, Type = typeof(ScrollBar))]
	[TemplatePart(Name = TemplatePart_GridSplitter, Type = typeof(System.Windows.Controls.GridSplitter))]
	[TemplatePart(Name = PART_TopLeftCornerBorder, Type = typeof(System.Windows.Controls.Border))]
	public partial class GanttControl : System.Windows.Controls.Control
	{
		#region fields
		private const string PART_TopLeftCornerBorder = "PART_TopLeftCornerBorder";
		private const string PART_DateTimeAxisBorder = "PART_DateTimeAxisBorder";

		private const string PART_WorkspaceGrid = "PART_WorkspaceGrid";
		private const string PART_ResourceScrollViewer = "PART_ResourceScrollViewer";
		private const string PART_BottomScrollBar = "PART_BottomScrollBar";
		private const string PART_RightScrollBar = "PART_RightScrollBar";
		private const string TemplatePart_GridSplitter = "PART_GridSplitter";

		private GanttLinePanel _ganttLinePanel;
		private GanttLineTree _ganttLineTree;
		private GanttLineBackground _ganttLineBackground;
		private GanttLineCalendar _ganttLineCalendar;
		private GanttLinkCanvas _ganttLinkCanvas;

		// 以下是一些template part
		private DateTimeAxis _dateTimeAxis;

		private Border _dateTimeAxisBorder;

		private Canvas _overlayCanvas;

		private Canvas _underlayCanvas;

		private TimeBindGrid _timeBindGrid;

		private TimeLineGrid _timeLineGrid;

		private Border _topLeftCornerBorder;

		private ScrollViewer _resourceScrollViewer;

		private ScrollBar _bottomScrollBar;

		private ScrollBar _rightScrollBar;

		private Grid _workspaceGrid;

		// 是否压制SelectionChanged事件，包含次数
		private int _pressSelectionChangedEvent;

		/// <summary>
		/// Counts Loaded events, so that work needed only on the first load runs once.
		/// </summary>
		private int _loadedTimes;

		/// <summary>
		/// Set while an UpdateLinesIsInViewport pass is queued on the dispatcher; further requests
		/// are ignored until it runs.
		/// </summary>
		private bool _isUpdatingLinesInViewportStatus;

		// 鼠标位于BottomScrollBar上方以进行进度控制时，展示信息用的popup；
		// 上方ResourceScrollViewer所用滚动条功能的popup
		private ScrollPreviewPopUp _bottomScrollBarPopup;
		private ScrollPreviewPopUp _rightScrollBarPopup;

		#region private field

		/// <summary>
		/// Cached ResolvedScrollExtent. Null means it must be recomputed on the next read.
		/// </summary>
		private DateTimeRange _scrollExtent;
		private ActionQueue _scrollbarUpdateQueue;

		#endregion private field

		#region private template parts

		private GridSplitter _gridSplitter;

		#endregion private template parts

		#endregion fields

		#region properties and events

		#region dependency properties

		private static readonly DependencyPropertyKey GanttLinesPropertyKey =
			DependencyProperty.RegisterReadOnly(
				"GanttLines",
				typeof(ObservableCollection<GanttLine>),
				typeof(GanttControl),
				new FrameworkPropertyMetadata());
		/// <summary>
		/// Identifies the <b>GanttLines</b> dependency property.
		/// </summary>
		public static readonly DependencyProperty GanttLinesProperty = GanttLinesPropertyKey.DependencyProperty;

		/// <summary>
		/// Identifies the <b>ViewportDateTimeRange</b> dependency property.
		/// </summary>
		public static readonly DependencyProperty ViewportDateTimeRangeProperty =
			DependencyProperty.Register("ViewportDateTimeRange"
									   , typeof(DateTimeRange)
									   , typeof(GanttControl)
									   , new FrameworkPropertyMetadata(OnViewportDateTimeRangePropertyChanged));

		/// <summary>
		/// Identifies the <b>ScrollExtentDateTimeRange</b> dependency property.
		/// The default value is <b>null</b>.
		/// </summary>
		public static readonly DependencyProperty ScrollExtentDateTimeRangeProperty =
			DependencyProperty.Register("ScrollExtentDateTimeRange"
									   , typeof(DateTimeRange)
									   , typeof(GanttControl)
									   , new FrameworkPropertyMetadata(OnScrollExtentDateTimeRangePropertyChanged));

		/// <summary>
		/// Identifies the <b>LinePadding</b> dependency property.
		/// </summary>
		public static readonly DependencyProperty LinePaddingProperty =
			DependencyProperty.Register("LinePadding"
									   , typeof(Thickness)
									   , typeof(GanttControl)
									   , new FrameworkPropertyMetadata(new Thickness(0, 5, 0, 5)));

		/// <summary>
		/// Identifies the <b>ResourceLineOddBrush</b> dependency property.
		/// The default value is <b>#FFFFFFFF</b>.
		/// </summary>
		public static readonly DependencyProperty ResourceLineOddBrushProperty =
			DependencyProperty.Register("ResourceLineOddBrush"
									   , typeof(Brush)
									   , typeof(GanttControl)
									   , new FrameworkPropertyMetadata(Brushes.White));

		/// <summary>
		/// Identifies the <b>ResourceLineEvenBrush</b> dependency property.
		/// The default value is <b>#FFF0F8FF</b>.
		/// </summary>
		public static readonly DependencyProperty ResourceLineEvenBrushProperty =
			DependencyProperty.Register("ResourceLineEvenBrush"
									   , typeof(Brush)
									   , typeof(GanttControl)
									   , new FrameworkPropertyMetadata(Brushes.AliceBlue));

		/// <summary>
		/// Identifies the <b>ResourceBackground</b> dependency property.
		/// The default value is <b>null</b>.
		/// </summary>
		public static readonly DependencyProperty ResourceBackgroundProperty =
			DependencyProperty.Register("ResourceBackground"
									   , typeof(Brush)
									   , typeof(GanttControl));

		/// <summary>
		/// Identifies the <b>ClientLineOddBrush</b> dependency property.
		/// The default value is <b>#FFFFFFFF</b>.
		/// </summary>
		public static readonly DependencyProperty ClientLineOddBrushProperty =
			DependencyProperty.Register("ClientLineOddBrush"
									   , typeof(Brush)
									   , typeof(GanttControl)
									   , new FrameworkPropertyMetadata(Brushes.White));

		/// <summary>
		/// Identifies the <b>ClientLineEvenBrush</b> dependency property.
		/// The default value is <b>#FFF0F8FF</b>.
		/// </summary>
		public static readonly DependencyProperty ClientLineEvenBrushProperty =
			DependencyProperty.Register("ClientLineEvenBrush"
									   , typeof(Brush)
									   , typeof(GanttControl)
									   , new FrameworkPropertyMetadata(Brushes.AliceBlue));

		/// <summary>
		/// Identifies the <b>ClientBackground</b> dependency property.
		/// The default value is <b>null</b>.
		/// </summary>
		public static readonly DependencyProperty ClientBackgroundProperty =
			DependencyProperty.Register("ClientBackground"
									   , typeof(Brush)
									   , typeof(GanttControl));

		/// <summary>
		/// Identifies the <b>LineSelectedBrush</b> dependency property.
		/// The default value is <b>GradientActiveCaptionBrush</b>.
		/// </summary>
		public static readonly DependencyProperty LineSelectedBrushProperty =
			DependencyProperty.Register("LineSelectedBrush"
									   , typeof(Brush)
									   , typeof(GanttControl)
									   , new FrameworkPropertyMetadata(SystemColors.GradientActiveCaptionBrush));

		/// <summary>
		/// Identifies the <b>LineBorderBrush</b> dependency property.
		/// The default value is <b>ActiveCaptionBrush</b>.
		/// </summary>
		public static readonly DependencyProperty LineBorderBrushProperty =
			DependencyProperty.Register("LineBorderBrush"
									   , typeof(Brush)
									   , typeof(GanttControl)
									   , new FrameworkPropertyMetadata(SystemColors.ActiveCaptionBrush));

		/// <summary>
		/// Identifies the <b>LineBorderThickness</b> dependency property.
		/// The default value is <b>0 0 0 1</b>.
		/// </summary>
		public static readonly DependencyProperty LineBorderThicknessProperty =
			DependencyProperty.Register("LineBorderThickness"
									   , typeof(Thickness)
									   , typeof(GanttControl)
									   , new FrameworkPropertyMetadata(new Thickness(0, 0, 0, 1)));

		/// <summary>
		/// Identifies the <b>ResourcesContainerWidth</b> dependency property.
		/// </summary>
		public static readonly DependencyProperty ResourcesContainerWidthProperty =
			DependencyProperty.Register("ResourcesContainerWidth"
									   , typeof(GridLength)
									   , typeof(GanttControl)
									   , new FrameworkPropertyMetadata(new GridLength(120)));

		public static readonly DependencyProperty ShouldClickToSelectLineProperty =
			DependencyProperty.Register("ShouldClickToSelectLine"
									   , typeof(bool)
									   , typeof(GanttControl));

		/// <summary>
		/// Identifies the <b>Calendar</b> dependency property.
		/// </summary>
		public static readonly DependencyProperty CalendarProperty =
			DependencyProperty.Register("Calendar"
									   , typeof(DateTimeRangeCalendar)
									   , typeof(GanttControl)
									   , new FrameworkPropertyMetadata(OnCalendarPropertyChanged));

		/// <summary>
		/// Identifies the <b>ZoomOption</b> dependency property.
		/// The default value is <b>OutlookDateAxis.ZoomOption.AutoFocus</b>.
		/// </summary>
		public static readonly DependencyProperty ZoomOptionProperty =
			DependencyProperty.Register("ZoomOption"
									   , typeof(ZoomOption)
									   , typeof(GanttControl)
									   , new FrameworkPropertyMetadata(ZoomOption.AutoFocus, OnZoomOptionPropertyChanged));

		/// <summary>
		/// Identifies the <b>TimeLineNowTimeZone</b> dependency property.
		/// The default value is <b>TimeZoneInfo.Local</b>.
		/// </summary>
		public static readonly DependencyProperty TimeLineNowTimeZoneProperty =
			DependencyProperty.Register("TimeLineNowTimeZone", typeof(TimeZoneInfo), typeof(GanttControl),
				new PropertyMetadata(TimeZoneInfo.Local, TimeLineNowTimeZonePropertyChanged));

		/// <summary>
		/// Identifies the <b>TimeLineOption</b> dependency property.
		/// The default value is <b>TimeLineOption.Auto</b>.
		/// </summary>
		public static readonly DependencyProperty TimeLineOptionProperty =
			DependencyProperty.Register("TimeLineOption"
									   , typeof(TimeLineOption)
									   , typeof(GanttControl)
									   , new FrameworkPropertyMetadata(TimeLineOption.Auto, OnTimeLineOptionPropertyChanged));

		/// <summary>
		/// Identifies the <b>TimeLineStroke</b> dependency property.
		/// The default value is <b>ActiveBorderBrush</b>.
		/// </summary>
		public static readonly DependencyProperty TimeLineStrokeProperty =
			DependencyProperty.Register("TimeLineStroke"
									   , typeof(Brush)
									   , typeof(GanttControl)
									   , new FrameworkPropertyMetadata(SystemColors.ActiveBorderBrush, OnTimeLineStrokePropertyChanged));

		/// <summary>
		/// Identifies the <b>TimeLineStrokeCurrent</b> dependency property.
		/// The default value is <b>Orange</b>.
		/// </summary>
		public static readonly DependencyProperty TimeLineStrokeCurrentProperty =
			DependencyProperty.Register("TimeLineStrokeCurrent"
									   , typeof(Brush)
									   , typeof(GanttControl)
									   , new FrameworkPropertyMetadata(Brushes.Orange, OnTimeLineStrokeCurrentPropertyChanged));

		/// <summary>
		/// Identifies the <b>TimeLineStrokeNow</b> dependency property.
		/// The default value is <b>Red</b>.
		/// </summary>
		public static readonly DependencyProperty TimeLineStrokeNowProperty =
			DependencyProperty.Register("TimeLineStrokeNow"
									   , typeof(Brush)
									   , typeof(GanttControl)
									   , new FrameworkPropertyMetadata(Brushes.Red, OnTimeLineStrokeNowPropertyChanged));

		/// <summary>
		/// Identifies the <b>TimeLineStrokeThickness</b> dependency property.
		/// The default value is <b>1</b>.
		/// </summary>
		public static readonly DependencyProperty TimeLineStrokeThicknessProperty =
			DependencyProperty.Register("TimeLineStrokeThickness"
									   , typeof(double)
									   , typeof(GanttControl)
									   , new FrameworkPropertyMetadata(1d, OnTimeLineStrokeThicknessPropertyChanged));

		/// <summary>
		/// Identifies the <b>TimeLineMinimumInterval</b> dependency property.
		/// The default value is <b>16</b>.
		/// </summary>
		public static readonly DependencyProperty TimeLineMinimumIntervalProperty =
			DependencyProperty.Register("TimeLineMinimumInterval"
									   , typeof(double)
									   , typeof(GanttControl)
									   , new FrameworkPropertyMetadata(16d, OnTimeLineMinimumIntervalPropertyChanged));

		/// <summary>
		/// Identifies the <b>MaxDuration</b> dependency property.
		/// The default value is <b>365 days</b>.
		/// </summary>
		public static readonly DependencyProperty MaxDurationProperty =
			DependencyProperty.Register("MaxDuration"
									   , typeof(TimeSpan)
									   , typeof(GanttControl)
									   , new FrameworkPropertyMetadata(new TimeSpan(365, 0, 0, 0), OnMaxDurationPropertyChanged, OnMaxDurationPropertyCoerced));

		/// <summary>
		/// Identifies the <b>MinDuration</b> dependency property.
		/// The default value is <b>1 second</b>.
		/// </summary>
		public static readonly DependencyProperty MinDurationProperty =
			DependencyProperty.Register("MinDuration"
									   , typeof(TimeSpan)
									   , typeof(GanttControl)
									   , new FrameworkPropertyMetadata(new TimeSpan(0, 0, 1), OnMinDurationPropertyChanged, OnMinDurationPropertyCoerced));

		/// <summary>
		/// Identifies the <b>IsDeferredScrollingEnabled</b> dependency property.
		/// The default value is <b>false</b>.
		/// </summary>
		public static readonly DependencyProperty IsDeferredScrollingEnabledProperty =
			DependencyProperty.Register("IsDeferredScrollingEnabled"
									   , typeof(bool)
									   , typeof(GanttControl));

		/// <summary>
		/// Identifies the <b>VerticalScrollBarPlacement</b> dependency property.
		/// The default value is <b>RightOfClientArea</b>.
		/// </summary>
		public static readonly DependencyProperty VerticalScrollBarPlacementProperty =
			DependencyProperty.Register("VerticalScrollBarPlacement"
									   , typeof(VerticalScrollBarPlacement)
									   , typeof(GanttControl)
									   , new FrameworkPropertyMetadata(VerticalScrollBarPlacement.RightOfClientArea, OnVerticalScrollBarPlacementPropertyChanged));

		/// <summary>
		/// Identifies the <b>VerticalScrollBarVisibility</b> dependency property.
		/// The default value is <b>ScrollBarVisibility.Auto</b>.
		/// </summary>
		public static readonly DependencyProperty VerticalScrollBarVisibilityProperty =
			DependencyProperty.Register("VerticalScrollBarVisibility"
									   , typeof(ScrollBarVisibility)
									   , typeof(GanttControl)
									   , new FrameworkPropertyMetadata(ScrollBarVisibility.Auto));

		/// <summary>
		/// Identifies the <b>LeftHorizontalScrollBarVisibility</b> dependency property.
		/// The default value is <b>ScrollBarVisibility.Visible</b>.
		/// </summary>
		public static readonly DependencyProperty LeftHorizontalScrollBarVisibilityProperty =
			DependencyProperty.Register("LeftHorizontalScrollBarVisibility"
									   , typeof(ScrollBarVisibility)
									   , typeof(GanttControl)
									   , new FrameworkPropertyMetadata(ScrollBarVisibility.Visible));

		/// <summary>
		/// Identifies the <b>RightHorizontalScrollBarVisibility</b> dependency property.
		/// The default value is <b>Visibility.Visible</b>.
		/// </summary>
		public static readonly DependencyProperty RightHorizontalScrollBarVisibilityProperty =
			DependencyProperty.Register("RightHorizontalScrollBarVisibility"
									   , typeof(Visibility)
									   , typeof(GanttControl)
									   , new FrameworkPropertyMetadata(Visibility.Visible));

		/// <summary>
		/// Identifies the <b>IsVirtualizing</b> dependency property.
		/// The default value is <b>false</b>.
		/// </summary>
		public static readonly DependencyProperty IsVirtualizingProperty =
			DependencyProperty.Register("IsVirtualizing"
									   , typeof(bool)
									   , typeof(GanttControl)
									   , new FrameworkPropertyMetadata(false, OnIsVirtualizingPropertyChanged));



		/// <summary>
		/// Identifies the <b>RightMouseDraggingBehavior</b> dependency property.
		/// The default value is <b>MouseDraggingBehavior.None</b>.
		/// </summary>
		public static readonly DependencyProperty RightMouseDraggingBehaviorProperty =
			DependencyProperty.Register("RightMouseDraggingBehavior",
										typeof(MouseDraggingBehavior),
										typeof(GanttControl),
										new FrameworkPropertyMetadata(MouseDraggingBehavior.None));

		public static readonly DependencyProperty DraggingSelectionModeProperty =
			DependencyProperty.Register(
				"DraggingSelectionMode",
				typeof(EventDraggingSelectionMode),
				typeof(GanttControl),
				new FrameworkPropertyMetadata(EventDraggingSelectionMode.SelectWhenIntersected));

		/// <summary>
		/// Identifies the <b>CollapseSmallEventSequences</b> dependency property.
		/// <para>The default value is <b>false</b>.</para>
		/// </summary>
		public static readonly DependencyProperty CollapseSmallEventSequencesProperty =
			DependencyProperty.Register("CollapseSmallEventSequences", typeof(bool), typeof(GanttControl),
				new PropertyMetadata(false));

		#endregion dependency properties


		#region routed events

		/// <summary>
		/// Identifies the <b>ViewportDateTimeRangeChangingEvent</b> routed event.
		/// </summary>
		public static readonly RoutedEvent ViewportDateTimeRangeChangingEvent = EventManager.RegisterRoutedEvent(
			"ViewportDateTimeRangeChanging",
			RoutingStrategy.Bubble,
			typeof(EventHandler<RoutedPropertyChangingEventArgs<DateTimeRange>>),
			typeof(GanttControl));

		/// <summary>
		/// Identifies the <b>ViewportDateTimeRangeChangedEvent</b> routed event.
		/// </summary>
		public static readonly RoutedEvent ViewportDateTimeRangeChangedEvent = EventManager.RegisterRoutedEvent(
			"ViewportDateTimeRangeChanged",
			RoutingStrategy.Bubble,
			typeof(RoutedPropertyChangedEventHandler<DateTimeRange>),
			typeof(GanttControl));

		/// <summary>
		/// Identifies the <b>SelectionChangingEvent</b> routed event.
		/// </summary>
		public static readonly RoutedEvent SelectionChangingEvent = EventManager.RegisterRoutedEvent(
			"SelectionChanging",
			RoutingStrategy.Bubble,
			typeof(EventHandler<GanttControlSelectionChangingEventArgs>),
			typeof(GanttControl));

		/// <summary>
		/// Identifies the <b>SelectionChangedEvent</b> routed event.
		/// </summary>
		public static readonly RoutedEvent SelectionChangedEvent = EventManager.RegisterRoutedEvent(
			"SelectionChanged",
			RoutingStrategy.Bubble,
			typeof(RoutedEventHandler),
			typeof(GanttControl));

		/// <summary>
		/// Identifies the <b>GanttEventsDraggingStartingEvent</b> routed event.
		/// </summary>
		public static readonly RoutedEvent GanttEventsDraggingStartingEvent =
			EventManager.RegisterRoutedEvent(
				"GanttEventsDraggingStarting",
				RoutingStrategy.Bubble,
				typeof(EventHandler<GanttEventsDraggingStartingEventArgs>),
				typeof(GanttControl));

		/// <summary>
		/// Identifies the <b>GanttEventsDraggingProcessingEvent</b> routed event.
		/// </summary>
		public static readonly RoutedEvent GanttEventsDraggingProcessingEvent =
			EventManager.RegisterRoutedEvent(
				"GanttEventsDraggingProcessing",
				RoutingStrategy.Bubble,
				typeof(EventHandler<GanttEventsDraggingProcessingEventArgs>),
				typeof(GanttControl));

		/// <summary>
		/// Identifies the <b>GanttEventsDraggingEndingEvent</b> routed event.
		/// </summary>
		public static readonly RoutedEvent GanttEventsDraggingEndingEvent =
			EventManager.RegisterRoutedEvent(
				"GanttEventsDraggingEnding",
				RoutingStrategy.Bubble,
				typeof(EventHandler<GanttEventsDraggingEndingEventArgs>),
				typeof(GanttControl));

		/// <summary>
		/// Identifies the <b>GanttEventsDraggingEndedEvent</b> routed event.
		/// </summary>
		public static readonly RoutedEvent GanttEventsDraggingEndedEvent =
			EventManager.RegisterRoutedEvent(
				"GanttEventsDraggingEnded",
				RoutingStrategy.Bubble,
				typeof(EventHandler<GanttEventsDraggingEndedEventArgs>),
				typeof(GanttControl));

		/// <summary>
		/// Identifies the <b>GanttEventClickedEvent</b> routed event.
		/// </summary>
		public static readonly RoutedEvent GanttEventClickedEvent =
			EventManager.RegisterRoutedEvent("GanttEventClicked",
				RoutingStrategy.Bubble,
				typeof(EventHandler<GanttEventEventArgs>),
				typeof(GanttControl));

		/// <summary>
		/// Identifies the <b>GanttEventDoubleClickedEvent</b> routed event.
		/// </summary>
		public static readonly RoutedEvent GanttEventDoubleClickedEvent =
			EventManager.RegisterRoutedEvent("GanttEventDoubleClicked",
				RoutingStrategy.Bubble,
				typeof(EventHandler<GanttEventEventArgs>),
				typeof(GanttControl));

		/// <summary>
		/// Identifies the <b>GanttLineResizedEvent</b> routed event.
		/// </summary>
		public static readonly RoutedEvent GanttLineResizedEvent =
			EventManager.RegisterRoutedEvent(
				"GanttLineResized",
				RoutingStrategy.Bubble,
				typeof(EventHandler<GanttLineEventArgs>),
				typeof(GanttControl));

		/// <summary>
		/// Identifies the <b>GanttLineClickedEvent</b> routed event.
		/// </summary>
		public static readonly RoutedEvent GanttLineClickedEvent =
			EventManager.RegisterRoutedEvent(
				"GanttLineClicked",
				RoutingStrategy.Bubble,
				typeof(EventHandler<GanttLineEventArgs>),
				typeof(GanttControl));

		/// <summary>
		/// Identifies the <b>GanttLineDoubleClickedEvent</b> routed event.
		/// </summary>
		public static readonly RoutedEvent GanttLineDoubleClickedEvent =
			EventManager.RegisterRoutedEvent(
				"GanttLineDoubleClicked",
				RoutingStrategy.Bubble,
				typeof(EventHandler<GanttLineEventArgs>),
				typeof(GanttControl));

		/// <summary>
		/// Identifies the <b>GanttEventsRemovingEvent</b> routed event.
		/// </summary>
		public static readonly RoutedEvent GanttEventsRemovingEvent =
			EventManager.RegisterRoutedEvent(
				"GanttEventsRemoving",
				RoutingStrategy.Bubble,
				typeof(EventHandler<GanttEventsRemovingEventArgs>),
				typeof(GanttControl));

		/// <summary>
		/// Identifies the <b>GanttEventsRemovedEvent</b> routed event.
		/// </summary>
		public static readonly RoutedEvent GanttEventsRemovedEvent =
			EventManager.RegisterRoutedEvent(
				"GanttEventsRemoved",
				RoutingStrategy.Bubble,
				typeof(EventHandler<GanttEventsEventArgs>),
				typeof(GanttControl));
		#endregion



		#region clr properties

		/// <summary>
		/// Gets the Gantt lines which will be displayed in the chart.
		/// </summary>
		/// <example>
		/// <b>GanttLines</b> can be used as such in XAML:
		/// <b>&lt;gantt:GanttLine.GanttEvents&gt;</b>
		/// <b>&lt;gantt:NormalEvent Start="0:00:10" End="30:00:00"/&gt;</b>
		/// <b>&lt;gantt:NormalEvent Start="2011/07/17" End="2011/08/08/02:34:29"/&gt;</b>
		/// <b>&lt;/gantt:GanttLine.GanttEvents&gt;</b>
		/// </example>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GanttLineCollection GanttLines
		{
			get { return (GanttLineCollection)GetValue(GanttLinesProperty); }
			private set { SetValue(GanttLinesPropertyKey, value); }
		}

		/// <summary>
		/// Gets the links between GanttEvents.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ObservableCollection<GanttLink> GanttLinks
		{
			get;
			private set;
		}



		/// <summary>
		/// Gets or sets the visible <see cref="DateTimeRange"/> of the chart horizontally.
		/// </summary>
		public DateTimeRange ViewportDateTimeRange
		{
			get { return (DateTimeRange)GetValue(ViewportDateTimeRangeProperty); }
			set { SetValue(ViewportDateTimeRangeProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="DateTimeRange"/> to be included when calculating the
		/// scrollable horizontal range of the chart. 
		/// If its <b>Start</b> is defaulted, the start of scroll extent will be determined by the
		/// minimum start of all events; otherwise, if the events' range is beyond this value, the event
		/// range will be used. The same concept is applied to the <b>End</b>
		/// <para>
		/// Note that, when all events are removed, the scroll extent will be reset to the value of the ViewportDateTimeRange.
		/// </para>
		/// </summary>
		public DateTimeRange ScrollExtentDateTimeRange
		{
			get { return (DateTimeRange)GetValue(ScrollExtentDateTimeRangeProperty); }
			set
			{
				SetValue(ScrollExtentDateTimeRangeProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the values of the padding used in each line.
		/// <para>The default value is <b>0,5,0,5</b></para>
		/// </summary>
		public Thickness LinePadding
		{
			get { return (Thickness)GetValue(LinePaddingProperty); }
			set { SetValue(LinePaddingProperty, value); }
		}

		/// <summary>
		/// Gets or sets the brush used for the header of the odd GanttLines.
		/// <para>The default value is <b>#FFFFFFFF</b></para>
		/// </summary>
		public Brush ResourceLineOddBrush
		{
			get { return (Brush)GetValue(ResourceLineOddBrushProperty); }
			set { SetValue(ResourceLineOddBrushProperty, value); }
		}

		/// <summary>
		/// Gets or sets the brush used for the header of the even GanttLines.
		/// <para>The default value is <b>#FFF0F8FF</b>.</para>
		/// </summary>
		public Brush ResourceLineEvenBrush
		{
			get { return (Brush)GetValue(ResourceLineEvenBrushProperty); }
			set { SetValue(ResourceLineEvenBrushProperty, value); }
		}

		/// <summary>
		/// Gets or sets the brush used as the background of the GanttLine header container of the chart.
		/// <para>The default value is <b>null</b></para>
		/// </summary>
		public Brush ResourceBackground
		{
			get { return (Brush)GetValue(ResourceBackgroundProperty); }
			set { SetValue(ResourceBackgroundProperty, value); }
		}

		/// <summary>
		/// Gets or sets the brush used as the background of odd GanttLine.
		/// <para>The default value is <b>#FFFFFFFF</b></para>
		/// </summary>
		public Brush ClientLineOddBrush
		{
			get { return (Brush)GetValue(ClientLineOddBrushProperty); }
			set { SetValue(ClientLineOddBrushProperty, value); }
		}

		/// <summary>
		/// Gets or sets the brush used as the background of even GanttLine.
		/// <para>The default value is <b>#FFF0F8FF</b></para>
		/// </summary>
		public Brush ClientLineEvenBrush
		{
			get { return (Brush)GetValue(ClientLineEvenBrushProperty); }
			set { SetValue(ClientLineEvenBrushProperty, value); }
		}

		/// <summary>
		/// Gets or sets the brush used as the background of the GanttLine ganttEvents container of the chart.
		/// <para>The default value is <b>null</b></para>
		/// </summary>
		public Brush ClientBackground
		{
			get { return (Brush)GetValue(ClientBackgroundProperty); }
			set { SetValue(ClientBackgroundProperty, value); }
		}

		/// <summary>
		/// Gets or sets the brush used as the background of the header and ganttEvents container if a GanttLine is highlighted.
		/// <para>The default value is <b>GradientActiveCaptionBrush</b></para>
		/// </summary>
		public Brush LineSelectedBrush
		{
			get { return (Brush)GetValue(LineSelectedBrushProperty); }
			set { SetValue(LineSelectedBrushProperty, value); }
		}

		/// <summary>
		/// Gets or sets the brush used as the border brush of the headers and ganttEvent containers of each GanttLine.
		/// <para>The default value is <b>ActiveCaptionBrush</b></para>
		/// </summary>
		public Brush LineBorderBrush
		{
			get { return (Brush)GetValue(LineBorderBrushProperty); }
			set { SetValue(LineBorderBrushProperty, value); }
		}

		/// <summary>
		/// Gets or sets the values of border thickness of each GanttLine.
		/// <para>The default value is <b>0,0,0,1</b></para>
		/// </summary>
		public Thickness LineBorderThickness
		{
			get { return (Thickness)GetValue(LineBorderThicknessProperty); }
			set { SetValue(LineBorderThicknessProperty, value); }
		}

		/// <summary>
		/// Gets or sets the width of the GanttLine header container.
		/// <para>The default value is <b>120</b>.</para>
		/// </summary>
		public GridLength ResourcesContainerWidth
		{
			get { return (GridLength)GetValue(ResourcesContainerWidthProperty); }
			set { SetValue(ResourcesContainerWidthProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the GanttLine ganttEvents area is mouse sensitive.
		/// <para>The default value is <b>false</b>.</para>
		/// </summary>
		public bool ShouldClickToSelectLine
		{
			get { return (bool)GetValue(ShouldClickToSelectLineProperty); }
			set { SetValue(ShouldClickToSelectLineProperty, value); }
		}

		/// <summary>
		/// Gets or sets the calendar object which is used by the chart.
		/// </summary>
		public DateTimeRangeCalendar Calendar
		{
			get { return (DateTimeRangeCalendar)GetValue(CalendarProperty); }
			set { SetValue(CalendarProperty, value); }
		}

		/// <summary>
		/// Gets or sets the zooming strategy of the chart.
		/// <para>The default value is <b>OutlookDateAxis.ZoomOption.AutoFocus</b></para>
		/// </summary>
		public ZoomOption ZoomOption
		{
			get { return (ZoomOption)GetValue(ZoomOptionProperty); }
			set { SetValue(ZoomOptionProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="TimeZoneInfo"/> which will be used when displaying the
		/// "now mark" in "now section" of <b>TimeLineGrid</b>. Must not be <b>null</b>.
		/// <para>The default value is <b>TimeZoneInfo.Local</b>.</para>
		/// </summary>
		public TimeZoneInfo TimeLineNowTimeZone
		{
			get { return (TimeZoneInfo)GetValue(TimeLineNowTimeZoneProperty); }
			set { SetValue(TimeLineNowTimeZoneProperty, value); }
		}

		/// <summary>
		/// Gets or sets the precision which will be considered when displaying time line grids.
		/// <para>The default value is <b>TimeLineOption.Auto</b></para>
		/// </summary>
		public TimeLineOption TimeLineOption
		{
			get { return (TimeLineOption)GetValue(TimeLineOptionProperty); }
			set { SetValue(TimeLineOptionProperty, value); }
		}

		/// <summary>
		/// Gets or sets the brush used as the stroke used when displaying time line grids.
		/// <para>The default value is <b>ActiveBorderBrush</b></para>
		/// </summary>
		public Brush TimeLineStroke
		{
			get { return (Brush)GetValue(TimeLineStrokeProperty); }
			set { SetValue(TimeLineStrokeProperty, value); }
		}

		/// <summary>
		/// Gets or sets the brush used as the stroke used when display time line grids in the current DateTime section.
		/// It occupies higher priority than <b>TimeLineStroke</b>.
		/// <para>The default value is <b>Orange</b></para>
		/// </summary>
		public Brush TimeLineStrokeCurrent
		{
			get { return (Brush)GetValue(TimeLineStrokeCurrentProperty); }
			set { SetValue(TimeLineStrokeCurrentProperty, value); }
		}

		/// <summary>
		/// Gets or sets the brush used as the stroke used when display time line grids in the now section.
		/// It occupies higher priority than <b>TimeLineStroke</b>.
		/// <para>The default value is <b>Red</b></para>
		/// </summary>
		public Brush TimeLineStrokeNow
		{
			get { return (Brush)GetValue(TimeLineStrokeNowProperty); }
			set { SetValue(TimeLineStrokeNowProperty, value); }
		}

		/// <summary>
		/// Gets or sets the thickness of the stroke of time line grids.
		/// <para>The default value is <b>1</b></para>
		/// </summary>
		public double TimeLineStrokeThickness
		{
			get { return (double)GetValue(TimeLineStrokeThicknessProperty); }
			set { SetValue(TimeLineStrokeThicknessProperty, value); }
		}

		/// <summary>
		/// Gets or sets the minimum pixel interval at which time line grids will be displayed.
		/// <para>The default value is <b>16</b></para>
		/// </summary>
		public double TimeLineMinimumInterval
		{
			get { return (double)GetValue(TimeLineMinimumIntervalProperty); }
			set { SetValue(TimeLineMinimumIntervalProperty, value); }
		}

		/// <summary>
		/// Gets or sets the maximum value of <see cref="TimeSpan"/> which can be shown on the header of this control.
		/// The value must not be less than <b>MinDuration</b>.
		/// <para>The default value is <b>365 days</b></para>
		/// </summary>
		public TimeSpan MaxDuration
		{
			get { return (TimeSpan)GetValue(MaxDurationProperty); }
			set { SetValue(MaxDurationProperty, value); }
		}

		/// <summary>
		/// Gets or sets the minimum value of <see cref="TimeSpan"/> which can be shown on the header of this control.
		/// The value must not be greater than <b>MaxDuration</b>.
		/// <para>The default value is <b>1 second</b></para>
		/// </summary>
		public TimeSpan MinDuration
		{
			get { return (TimeSpan)GetValue(MinDurationProperty); }
			set { SetValue(MinDurationProperty, value); }
		}

		/// <summary>
		/// Gets or sets value indicating whether the deferred scrolling is enabled.
		/// <para>The default value is <b>false</b></para>
		/// </summary>
		public bool IsDeferredScrollingEnabled
		{
			get { return (bool)GetValue(IsDeferredScrollingEnabledProperty); }
			set { SetValue(IsDeferredScrollingEnabledProperty, value); }
		}

		/// <summary>
		/// Gets or sets vertical scroll bar placement of the chart.
		/// <para>The default value is <b>VerticalScrollBarPlacement.RightOfClientArea</b></para>
		/// </summary>
		public VerticalScrollBarPlacement VerticalScrollBarPlacement
		{
			get { return (VerticalScrollBarPlacement)GetValue(VerticalScrollBarPlacementProperty); }
			set { SetValue(VerticalScrollBarPlacementProperty, value); }
		}

		/// <summary>
		/// Gets or sets the vertical scroll bar visibility of the chart.
		/// <para>The default value is <b>ScrollBarVisibility.Auto</b></para>
		/// </summary>
		public ScrollBarVisibility VerticalScrollBarVisibility
		{
			get { return (ScrollBarVisibility)GetValue(VerticalScrollBarVisibilityProperty); }
			set { SetValue(VerticalScrollBarVisibilityProperty, value); }
		}

		/// <summary>
		/// Gets or sets the horizontal scroll bar visibility of GanttLine header container.
		/// <para>The default value is <b>ScrollBarVisibility.Visible</b></para>
		/// </summary>
		public ScrollBarVisibility LeftHorizontalScrollBarVisibility
		{
			get { return (ScrollBarVisibility)GetValue(LeftHorizontalScrollBarVisibilityProperty); }
			set { SetValue(LeftHorizontalScrollBarVisibilityProperty, value); }
		}

		/// <summary>
		/// Gets or sets the horizontal scroll bar visibility of the chart.
		/// <para>The default value is <b>Visibility.Visible</b></para>
		/// </summary>
		public Visibility RightHorizontalScrollBarVisibility
		{
			get { return (Visibility)GetValue(RightHorizontalScrollBarVisibilityProperty); }
			set { SetValue(RightHorizontalScrollBarVisibilityProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether only those GanttLines that are present
		/// in the viewable region will be rendered.
		/// Note that, if vertical scrolling is enabled, current render may still present some
		/// coarse code because the GanttLine header containers, the GanttLine containers and the 
		/// GanttLink containers need to be shifted with a same offset too.
		/// <para>The default value is <b>false</b></para>
		/// </summary>
		public bool IsVirtualizing
		{
			get { return (bool)GetValue(IsVirtualizingProperty); }
			set { SetValue(IsVirtualizingProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value of <see cref="MouseDraggingBehavior"/> which determines what will happen
		/// if you press right mouse button and drag in the region visually occupied by the chart.
		/// <para>The default value is <b>MouseDraggingBehavior.None</b></para>
		/// </summary>
		public MouseDraggingBehavior RightMouseDraggingBehavior
		{
			get { return (MouseDraggingBehavior)GetValue(RightMouseDraggingBehaviorProperty); }
			set { SetValue(RightMouseDraggingBehaviorProperty, value); }
		}

		/// <summary>
		/// Gets or sets the mode of events are going to be selected when user dragging an event.
		/// <para>The default value is <b>EventDraggingSelectionMode.SelectWhenIntersected</b>.</para>
		/// </summary>
		public EventDraggingSelectionMode DraggingSelectionMode
		{
			get { return (EventDraggingSelectionMode)GetValue(DraggingSelectionModeProperty); }
			set { SetValue(DraggingSelectionModeProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the ganttEvents in the continuous sequences
		/// that the duration of them is smaller than 1 pixel will be collapsed.
		/// <para>The default value is <b>false</b>.</para>
		/// </summary>
		public bool CollapseSmallEventSequences
		{
			get { return (bool)GetValue(CollapseSmallEventSequencesProperty); }
			set { SetValue(CollapseSmallEventSequencesProperty, value); }
		}

		/// <summary>
		/// Gets all rendered GanttLines of this control. The order of the items in
		/// the list is as the same as it is shown in the chart.
		/// Empty GanttGroups will not be considered.
		/// </summary>
		public IEnumerable<GanttLine> RenderedLines
		{
			get
			{
				// Group lines are replaced by their own RenderedLines, so the result holds leaf
				// lines in display order. A new list is built on each read, so repeated Contains
				// checks walk all lines every time.
				List<GanttLine> renderedLines = new List<GanttLine>();

				foreach(GanttLine ganttLine in GanttLines)
				{
					GanttGroupLine ganttGroupLine =
						ganttLine as GanttGroupLine;

					if(ganttGroupLine != null)
					{
						renderedLines.AddRange(ganttGroupLine.RenderedLines);
						continue;
					}

					renderedLines.Add(ganttLine);
				}

				return renderedLines;
			}
		}

		/// <summary>
		/// Gets all currently selected GanttEvents in this chart.
		/// </summary>
		public IEnumerable<GanttEvent> SelectedGanttEvents
		{
			// This is lazy and reads the live IsSelected state on every enumeration. Take a ToList
			// snapshot before changing selection while iterating.
			get
			{
				foreach(GanttLine ganttLine in this.RenderedLines)
				{
					var query = from ge in ganttLine.GetEvents(ee => ee.IsSelected)
								select ge;

					foreach(GanttEvent ganttEvent in query)
					{
						yield return ganttEvent;
					}
				}
			}
		}

		/// <summary>
		/// Gets the <see cref="IDateTimePosition"/> which will be used
		/// to convert position to <see cref="DateTime"/> and reverse.
		/// </summary>
		public IDateTimePosition DateTimePositionConverter
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets a value indicating whether the mouse is currently residing in the client area,
		/// which visually identifies the area where the GanttEvents will be displayed.
		/// </summary>
		public bool IsMouseOverClientArea
		{
			get
			{
				return _workspaceGrid != null && _workspaceGrid.IsMouseOver;
			}
		}

		/// <summary>
		///  Gets a value indicating whether the mouse is currently over the header area,
		///  which visually identifies the area where all date time points will be displayed.
		/// </summary>
		public bool IsMouseOverDateTimeAxis
		{
			get
			{
				return _dateTimeAxis != null && _dateTimeAxis.IsMouseOver;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the mouse is currently residing the GanttLine
		/// header container which visually identifies the area where all headers of GanttLines
		/// will be displayed.
		/// </summary>
		public bool IsMouseOverResourcesContainer
		{
			get { return _resourceScrollViewer != null && _resourceScrollViewer.IsMouseOver; }
		}

		/// <summary>
		/// Gets the <see cref="DateTime"/> of the horizontal position where the mouse currently resides.
		/// </summary>
		public DateTime MouseOverDateTime
		{
			get
			{
				Point mousePosition = Mouse.GetPosition(DateTimeAxis);
				return DateTimePositionConverter.PositionToDateTime(mousePosition.X);
			}
		}

		/// <summary>
		/// Gets the date time range where the mouse currently resides
		/// in the date time axis; or <b>null</b> if the mouse doesn't
		/// reside above the date time axis.
		/// </summary>
		public DateTimeRange MouseOverSegmentRange
		{
			get { return _dateTimeAxis.MouseOverDateTimeRange; }
		}

		/// <summary>
		/// Gets the <see cref="GanttLine"/> instance being displayed in the Gantt event canvas
		/// where the mouse is currently on; or <b>null</b> if the mouse is not over the
		/// Gantt event canvas or there is no child control in Gantt event canvas.
		/// </summary>
		public GanttLine MouseOverGanttLine
		{
			get
			{
				if(this.IsMouseOverClientArea == false)
				{
					return null;
				}

				Point mousePositionOverGanttEventCanvas = Mouse.GetPosition(GanttLinePanel);

				// Each child is expected to be a Border whose Tag is its GanttLine. The foreach
				// cast throws on any other child type.
				foreach(Border inner in GanttLinePanel.Children)
				{
					if(inner.Visibility != Visibility.Visible)
					{
						continue;
					}

					Point innerTopLeft =
						inner.TranslatePoint(new Point(0, 0), GanttLinePanel);
					// The hit test uses Y only, with inclusive edges, and skips rows that are not
					// visible. At the boundary between two rows the earlier child wins. Null is
					// returned when Tag is not a GanttLine.
					if(mousePositionOverGanttEventCanvas.Y < innerTopLeft.Y ||
						mousePositionOverGanttEventCanvas.Y > innerTopLeft.Y + inner.ActualHeight)
					{
						continue;
					}

					return inner.Tag as GanttLine;
				}

				return null;
			}
		}

		/// <summary>
		/// Gets the <see cref="GanttEvent"/> instance being displayed in the Gantt event canvas
		/// and is positioned right under the current mouse position;
		/// or <b>null</b> if the mouse is not over the
		/// Gantt event canvas or there is no child control in Gantt event canvas.
		/// </summary>
		public GanttEvent MouseOverGanttEvent
		{
			get
			{
				if(this.IsMouseOverClientArea)
				{
					// Only viewport events of rendered lines are tested, and group events never
					// count.
					var query = from vl in this.RenderedLines
								from ge in vl.ViewportGanttEvents
									.Where(x => !(x is GanttGroupEvent))
								select new 
								{
									VisualLine = vl,
									GanttEvent = ge
								};

					query = from x in query
							where x.GanttEvent.IsMouseOver
							orderby Panel.GetZIndex(x.GanttEvent)
							select x;

					return query.Select(x => x.GanttEvent).FirstOrDefault();
				}

				return null;
			}
		}

		/// <summary>
		/// Gets the area (in pixels, relative to the control) of the client area.
		/// </summary>
		public Rect ClientAreaRect
		{
			get
			{
				if(_workspaceGrid != null)
				{
					Point topLeft = _workspaceGrid.TranslatePoint(new Point(0, 0), this);
					return new Rect(topLeft, _workspaceGrid.RenderSize);
				}
				else
				{
					return Rect.Empty;
				}
			}
		}

		/// <summary>
		/// Gets <see cref="Canvas"/> which is located underneath of the client area, where
		/// all GanttEvents are placed on, of this control.
		/// </summary>
		public Canvas UnderlayCanvas
		{
			get { return _underlayCanvas; }
		}

		/// <summary>
		/// Gets <see cref="Canvas"/> which is above of the client area, where all GanttEvents are
		/// placed on, of this control.
		/// </summary>
		public Canvas OverlayCanvas
		{
			get { return _overlayCanvas; }
		}

		/// <summary>
		/// Gets the currently resolved <see cref="DateTimeRange"/> which is the maximum date time
		/// range that can be contained by the visible DateTime axis of the chart.
		/// </summary>
		public DateTimeRange ResolvedScrollExtent
		{
			get
			{
				// The result is cached in _scrollExtent and reused until something sets the field
				// back to null. That happens on a ScrollExtentDateTimeRange change or in
				// InvalidateScrollExtentIfNecessary.
				if(_scrollExtent == null)
				{
					// 确定最小值和最大值为合适的范围

					DateTime start = DateTime.MaxValue;
					DateTime end = DateTime.MinValue;

					foreach(GanttLine ganttLine in this.RenderedLines)
					{
						// Only non-group events of rendered lines count towards the range.
						var query = from ge in ganttLine.GanttEvents
									where !(ge is GanttGroupEvent)
									select ge;

						foreach(GanttEvent ganttEvent in query)
						{
							start = DateTimeRange.Min(ganttEvent.Start, start);
							end = DateTimeRange.Max(ganttEvent.End, end);
						}
					}

					if(this.ScrollExtentDateTimeRange != null)
					{
						// A Start or End equal to default(DateTime) counts as unset and is
						// skipped. A set bound can only widen the range beyond the events, never
						// narrow it.
						if(this.ScrollExtentDateTimeRange.Start != default(DateTime))
						{
							start = DateTimeRange.Min(this.ScrollExtentDateTimeRange.Start, start);
						}

						if(this.ScrollExtentDateTimeRange.End != default(DateTime))
						{
							end = DateTimeRange.Max(this.ScrollExtentDateTimeRange.End, end);
						}
					}

					// The range is cached only when both ends were found. An extent with just one
					// bound and no events does not qualify and falls through to the viewport.
					if(start != DateTime.MaxValue && end != DateTime.MinValue)
					{
						_scrollExtent = new DateTimeRange(start, end);
					}
					else if(this.ViewportDateTimeRange != null && this.ViewportDateTimeRange.IsValid)
					{
						// The viewport fallback is a fresh copy and is not cached, so every read
						// rebuilds it until events or both bounds exist. With no usable viewport
						// either, the result is null.
						return new DateTimeRange(this.ViewportDateTimeRange.Start, this.ViewportDateTimeRange.End);
					}
				}

				return _scrollExtent;
			}
		}

		/// <summary>
		/// Gets the <see cref="DateTimeAxisConfigurationDialogSetting"/> which determines
		/// whether a given DateTime option will be displayed in the DateTime configuration dialog
		/// for the user to select from.
		/// </summary>
		public DateTimeAxisConfigurationDialogSetting DateTimeAxisConfigurationDialogSetting
		{
			get { return _dateTimeAxis.ConfigurationDialogSetting; }
		}

		/// <summary>
		/// Gets the <see cref="DateTimeAxis"/> instance of this control.
		/// </summary>
		internal DateTimeAxis DateTimeAxis
		{
			get { return _dateTimeAxis; }
		}

		internal GanttLinePanel GanttLinePanel
		{
			get { return _ganttLinePanel; }
		}

		internal GanttLinkCanvas GanttLinkCanvas
		{
			get { return _ganttLinkCanvas; }
		}

		internal GanttLineBackground GanttLineBackground
		{
			get { return _ganttLineBackground; }
		}

		internal ScrollViewer ResourceScrollViewer
		{
			get { return _resourceScrollViewer; }
		}

		internal Grid WorkspaceGrid
		{
			get { return _workspaceGrid; }
		}

		internal ScrollBar BottomScrollBar
		{
			get { return _bottomScrollBar; }
		}

		internal ScrollBar RightScrollBar
		{
			get { return _rightScrollBar; }
		}

		internal GridSplitter GridSplitter
		{
			get { return _gridSplitter; }
		}

		internal Border TopLeftCornerBorder
		{
			get { return _topLeftCornerBorder; }
		}

		internal bool PreventVirtualizing
		{
			get;
			set;
		}

		internal bool ResolvedIsVirtualizing
		{
			// Virtualization applies only when IsVirtualizing is on and PreventVirtualizing has
			// not been set.
			get { return IsVirtualizing && PreventVirtualizing == false; }
		}

		/// <summary>
		/// Gets a value indicating whether the vertical scroll bar of the chart is visible.
		/// </summary>
		public bool IsRightVerticalScrollBarVisible
		{
			get
			{
				if(_rightScrollBar == null)
				{
					return false;
				}

				return _rightScrollBar.IsVisible;
			}
		}



		#endregion clr properties

		#region routed events
		/// <summary>
		/// Occurs when the viewport <see cref="DateTimeRange"/> property changes.
		/// </summary>
		public event EventHandler<RoutedPropertyChangingEventArgs<DateTimeRange>> ViewportDateTimeRangeChanging
		{
			add { AddHandler(ViewportDateTimeRangeChangingEvent, value); }
			remove { RemoveHandler(ViewportDateTimeRangeChangingEvent, value); }
		}

		/// <summary>
		/// Occurs when the viewport <see cref="DateTimeRange"/> property changes.
		/// </summary>
		public event System.Windows.RoutedPropertyChangedEventHandler<DateTimeRange> ViewportDateTimeRangeChanged
		{
			add { AddHandler(ViewportDateTimeRangeChangedEvent, value); }
			remove { RemoveHandler(ViewportDateTimeRangeChangedEvent, value); }
		}

		/// <summary>
		/// Occurs when the <see cref="GanttEvent"/> instances in the binding source
		/// of <see cref="SelectedGanttEvents"/> is changing.
		/// </summary>
		public event EventHandler<GanttControlSelectionChangingEventArgs> SelectionChanging
		{
			add { AddHandler(SelectionChangingEvent, value); }
			remove { RemoveHandler(SelectionChangingEvent, value); }
		}

		/// <summary>
		/// Occurs when the <see cref="GanttEvent"/> instances in the binding source
		/// of <see cref="SelectedGanttEvents"/> has changed.
		/// </summary>
		public event RoutedEventHandler SelectionChanged
		{
			add { AddHandler(SelectionChangedEvent, value); }
			remove { RemoveHandler(SelectionChangedEvent, value); }
		}

		/// <summary>
		/// Occurs when the <see cref="GanttEvents"/> instances are starting to be dragged.
		/// </summary>
		public event EventHandler<GanttEventsDraggingStartingEventArgs> GanttEventsDraggingStarting
		{
			add { AddHandler(GanttEventsDraggingStartingEvent, value); }
			remove { RemoveHandler(GanttEventsDraggingStartingEvent, value); }
		}

		/// <summary>
		/// Occurs when the <see cref="GanttEvents"/> instances are being dragged.
		/// </summary>
		public event EventHandler<GanttEventsDraggingProcessingEventArgs> GanttEventsDraggingProcessing
		{
			add { AddHandler(GanttEventsDraggingProcessingEvent, value); }
			remove { RemoveHandler(GanttEventsDraggingProcessingEvent, value); }
		}

		/// <summary>
		/// Occurs when the <see cref="GanttEvents"/> instances are ending to be dragged.
		/// </summary>
		public event EventHandler<GanttEventsDraggingEndingEventArgs> GanttEventsDraggingEnding
		{
			add { AddHandler(GanttEventsDraggingEndingEvent, value); }
			remove { RemoveHandler(GanttEventsDraggingEndingEvent, value); }
		}

		/// <summary>
		/// Occurs when the <see cref="GanttEvents"/> instances have been dragged.
		/// </summary>
		public event EventHandler<GanttEventsDraggingEndedEventArgs> GanttEventsDraggingEnded
		{
			add { AddHandler(GanttEventsDraggingEndedEvent, value); }
			remove { RemoveHandler(GanttEventsDraggingEndedEvent, value); }
		}

		/// <summary>
		/// Occurs when a <see cref="GanttEvent"/> instance has been single clicked.
		/// </summary>
		public event EventHandler<GanttEventEventArgs> GanttEventClicked
		{
			add { AddHandler(GanttEventClickedEvent, value); }
			remove { RemoveHandler(GanttEventClickedEvent, value); }
		}

		/// <summary>
		/// Occurs when a <see cref="GanttEvent"/> instance has been double clicked.
		/// </summary>
		public event EventHandler<GanttEventEventArgs> GanttEventDoubleClicked
		{
			add { AddHandler(GanttEventDoubleClickedEvent, value); }
			remove { RemoveHandler(GanttEventDoubleClickedEvent, value); }
		}

		/// <summary>
		/// Occurs when a <see cref="GanttLine.HeaderContent"/> has been resized.
		/// </summary>
		public event EventHandler<GanttLineEventArgs> GanttLineResized
		{
			add { AddHandler(GanttLineResizedEvent, value); }
			remove { RemoveHandler(GanttLineResizedEvent, value); }
		}

		/// <summary>
		/// Occurs when a <see cref="GanttLine"/> instance has been single clicked.
		/// </summary>
		public event EventHandler<GanttLineEventArgs> GanttLineClicked
		{
			add { AddHandler(GanttLineClickedEvent, value); }
			remove { RemoveHandler(GanttLineClickedEvent, value); }
		}

		/// <summary>
		/// Occurs when a <see cref="GanttLine"/> instance has been double clicked.
		/// </summary>
		public event EventHandler<GanttLineEventArgs> GanttLineDoubleClicked
		{
			add { AddHandler(GanttLineDoubleClickedEvent, value); }
			remove { RemoveHandler(GanttLineDoubleClickedEvent, value); }
		}

		/// <summary>
		/// Occurs when the <see cref="GanttEvents"/> instances are either selected by clicking, or selected by the
		/// "Delete" key and now the user is trying to remove the selected ganttEvents from the underlying collection.
		/// </summary>
		public event EventHandler<GanttEventsRemovingEventArgs> GanttEventsRemoving
		{
			add { AddHandler(GanttEventsRemovingEvent, value); }
			remove { RemoveHandler(GanttEventsRemovingEvent, value); }
		}

		/// <summary>
		/// Occurs when the <see cref="GanttEvents"/> instances are either selected by clicking, or selected by the
		/// "Delete" key and now the user is removing the selected ganttEvents from the underlying collection.
		/// </summary>
		public event EventHandler<GanttEventsEventArgs> GanttEventsRemoved
		{
			add { AddHandler(GanttEventsRemovedEvent, value); }
			remove { RemoveHandler(GanttEventsRemovedEvent, value); }
		}
		#endregion routed events

		#endregion properties and events

		#region methods

		#region constructor

		static GanttControl()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(GanttControl),
				new FrameworkPropertyMetadata(typeof(GanttControl)));

			// A class-level binding: Delete is handled by whichever instance the command is routed
			// through, which keyboard focus decides. This is why a left click in the workspace
			// requests focus.
			CommandManager.RegisterClassCommandBinding(
				typeof(GanttControl),
				new CommandBinding(
					ApplicationCommands.Delete,
					CommandDelete_Executed,
					CommandDelete_CanExecute));
		}

		/// <summary>
		/// Initializes a new instance of the GanttControl class.
		/// </summary>
		public GanttControl()
		{
			this.GanttLines = new GanttLineCollection();
			this.GanttLines.CollectionChanged += new NotifyCollectionChangedEventHandler(GanttLines_CollectionChanged);

			this.GanttLinks = new ObservableCollection<GanttLink>();
			this.GanttLinks.CollectionChanged += new NotifyCollectionChangedEventHandler(GanttLinks_CollectionChanged);

			// The axis is built here rather than taken from the template, so the MaxDuration and
			// MinDuration defaults are copied now. Later changes arrive through the property
			// callbacks. Minute and second tiers are removed from the axis configuration dialog.
			_dateTimeAxis = new DateTimeAxis
			{
				MaxDuration = this.MaxDuration,
				MinDuration = this.MinDuration
			};
			_dateTimeAxis.ConfigurationDialogSetting.AllowTierOfMinute = false;
			_dateTimeAxis.ConfigurationDialogSetting.AllowTierOfSecond = false;
			_dateTimeAxis.SelectionChanged += _dateTimeAxis_SelectionChanged;
			_dateTimeAxis.DateTimeRangeChanging += _dateTimeAxis_DateTimeRangeChanging;
			_dateTimeAxis.DateTimeRangeChanged += _dateTimeAxis_DateTimeRangeChanged;
			_dateTimeAxis.NowSectionRangeTimeZoneInfo = this.TimeLineNowTimeZone;

			// Each sub-view receives this control and reads its settings from it.
			_ganttLineTree = new GanttLineTree(this);
			_ganttLineBackground = new GanttLineBackground(this);
			_ganttLinePanel = new GanttLinePanel(this);
			_ganttLineCalendar = new GanttLineCalendar(this);
			_ganttLinkCanvas = new GanttLinkCanvas(this);
			_underlayCanvas = new Canvas();
			_overlayCanvas = new Canvas();

			// One converter is shared by the control and the TimeBindGrid, so both map times to
			// the same x positions.
			this.DateTimePositionConverter = new DateTimePositionConverter(this);
			_timeBindGrid = new TimeBindGrid
			{
				DateTimePositionConverter = this.DateTimePositionConverter
			};

			_timeLineGrid = new TimeLineGrid(this);

			this.Loaded += new RoutedEventHandler(GanttControl_Loaded);

			// 初始化、修饰 _bottomScrollBarPopup
			_bottomScrollBarPopup = new ScrollPreviewPopUp();
			_bottomScrollBarPopup.PlacementTarget = _bottomScrollBar;
			_bottomScrollBarPopup.VerticalOffset = -45;

			// 初始化、修饰 _rightScrollBarPopup
			_rightScrollBarPopup = new ScrollPreviewPopUp();
			_rightScrollBarPopup.PlacementTarget = _rightScrollBar;
			_rightScrollBarPopup.HorizontalOffset = -100;
		}
		#endregion constructor

		#region protected method

		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			// Every dependency property change is forwarded to the sub-views before base handling,
			// which is how brushes, padding and similar settings reach them.
			if(_ganttLineTree != null)
			{
				_ganttLineTree.NotifyParentPropertyChanged(e.Property);
			}

			if(_ganttLineTree != null)
			{
				_ganttLinePanel.NotifyParentPropertyChanged(e.Property);
			}

			if(_ganttLineBackground != null)
			{
				_ganttLineBackground.NotifyParentPropertyChanged(e.Property);
			}

			if(_ganttLineCalendar != null)
			{
				_ganttLineCalendar.NotifyParentPropertyChanged(e.Property);
			}

			// LinePadding changes line heights. All views recompute heights first, and links are
			// redrawn afterwards because their positions depend on those heights.
			if(e.Property == LinePaddingProperty)
			{
				this.UpdateLinesHeights();
				this.InvalidateLinks();
			}

			base.OnPropertyChanged(e);
		}

		/// <summary>
		/// Called when the viewport DateTime range property changes.
		/// </summary>
		protected virtual bool OnViewportDateTimeRangeChanging(
			DateTimeRange oldValue, DateTimeRange newValue)
		{
			RoutedPropertyChangingEventArgs<DateTimeRange> args
				= new RoutedPropertyChangingEventArgs<DateTimeRange>(oldValue, newValue, ViewportDateTimeRangeChangingEvent);
			this.RaiseEvent(args);
			return !args.Cancel;
		}

		/// <summary>
		/// Called when the viewport DateTime range property changes.
		/// </summary>
		protected virtual void OnViewportDateTimeRangeChanged(
			DateTimeRange oldValue, DateTimeRange newValue)
		{
			_dateTimeAxis.DateTimeRange = newValue;
		}

		/// <summary>
		/// Called when the <see cref="ScrollExtentDateTimeRange"/> property changes.
		/// </summary>
		protected virtual void OnScrollExtentDateTimeRangeChanged(DateTimeRange oldValue, DateTimeRange newValue)
		{
			// The cache is dropped before the bar update, so the update reads the new bounds.
			_scrollExtent = null;

			this.UpdateHorizontalScrollbar(false);
		}

		/// <summary>
		/// Called when the <see cref="Calendar"/> property changes.
		/// </summary>
		protected virtual void OnCalendarChanged(DateTimeRangeCalendar oldValue, DateTimeRangeCalendar newValue)
		{
			_timeBindGrid.DateTimeRangeCalendar = newValue;
		}

		/// <summary>
		/// Called when the value of <see cref="ZoomOption"/> property changes.
		/// </summary>
		protected virtual void OnZoomOptionChanged(ZoomOption oldValue, ZoomOption newValue)
		{
			_dateTimeAxis.ZoomOption = newValue;
		}

		protected virtual void OnTimeLineOptionChanged(TimeLineOption oldValue, TimeLineOption newValue)
		{
			switch(newValue)
			{
				case TimeLineOption.Auto:
					_dateTimeAxis.NowSectionRange = DateTimeAxisNowSectionRange.Auto;
					break;

				case TimeLineOption.Minutely:
					_dateTimeAxis.NowSectionRange = DateTimeAxisNowSectionRange.Minute;
					break;

				case TimeLineOption.Hourly:
					_dateTimeAxis.NowSectionRange = DateTimeAxisNowSectionRange.Hour;
					break;

				case TimeLineOption.Daily:
					_dateTimeAxis.NowSectionRange = DateTimeAxisNowSectionRange.Day;
					break;

				case TimeLineOption.Weekly:
					_dateTimeAxis.NowSectionRange = DateTimeAxisNowSectionRange.Week;
					break;

				case TimeLineOption.Monthly:
					_dateTimeAxis.NowSectionRange = DateTimeAxisNowSectionRange.Month;
					break;

				case TimeLineOption.Yearly:
					// Yearly maps to CurrentYear. An unlisted value leaves NowSectionRange as it
					// was, and the time line grid is refreshed in every case.
					_dateTimeAxis.NowSectionRange = DateTimeAxisNowSectionRange.CurrentYear;
					break;

				case TimeLineOption.None:
					_dateTimeAxis.NowSectionRange = DateTimeAxisNowSectionRange.None;
					break;
			}

			_timeLineGrid.Refresh();
		}

		/// <summary>
		/// Called when the value of the IsVirtualizing property changes.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected virtual void OnIsVirtualizingChanged(bool oldValue, bool newValue)
		{
			// Only switching virtualization off, while PreventVirtualizing is false, rebuilds
			// every line and link with immediate layout. Switching it on waits for the next
			// regular update.
			if(this.PreventVirtualizing == false && newValue == false)
			{
				this.UpdateGanttLinesAndGanttLinks(true);
			}
		}

		protected bool TryRaiseSelectionChanging(IEnumerable<GanttEvent> ganttEvents, bool append, bool clearSelectionFirst)
		{
			// Builds the selection that would result, so handlers can compare it and cancel. With
			// append and clearSelectionFirst it is just the given events. With append alone it is
			// the current selection followed by given events not already in it. Without append it
			// is the current selection minus the given events. Example: current {A,B}, given {B,C}
			// gives {A,B,C}, {B,C} and {A} respectively.
			if(_pressSelectionChangedEvent <= 0)
			{
				List<GanttEvent> currentSelection =
					this.SelectedGanttEvents.ToList();
				List<GanttEvent> newSelection = new List<GanttEvent>();

				if(append)
				{
					if(clearSelectionFirst)
					{
						newSelection.AddRange(ganttEvents);
					}
					else
					{
						newSelection.AddRange(currentSelection);
						foreach(GanttEvent ganttEvent in ganttEvents)
						{
							if(!newSelection.Contains(ganttEvent))
							{
								newSelection.Add(ganttEvent);
							}
						}
					}
				}
				else
				{
					newSelection.AddRange(currentSelection);
					foreach(GanttEvent ganttEvent in ganttEvents)
					{
						if(newSelection.Contains(ganttEvent))
						{
							newSelection.Remove(ganttEvent);
						}
					}
				}

				return this.OnSelectionChanging(currentSelection, newSelection);
			}

			// Inside a lock nothing is raised and the change is always allowed, because the
			// outermost call has already asked.
			return true;
		}

		protected virtual bool OnSelectionChanging(IEnumerable<GanttEvent> oldSelection, IEnumerable<GanttEvent> newSelection)
		{
			GanttControlSelectionChangingEventArgs args = new GanttControlSelectionChangingEventArgs(oldSelection, newSelection, SelectionChangingEvent, this);
			this.RaiseEvent(args);
			return !args.Cancel;
		}

		protected void TryRaiseSelectionChanged()
		{
			if(_pressSelectionChangedEvent <= 0)
			{
				this.OnSelectionChanged();
			}
		}

		protected virtual void OnSelectionChanged()
		{
			RoutedEventArgs args = new RoutedEventArgs(SelectionChangedEvent, this);
			this.RaiseEvent(args);
		}

		/// <summary>
		/// Occurs when the <see cref="GanttEvents"/> instances are starting to be dragged.
		/// </summary>
		protected internal virtual void OnGanttEventsDraggingStarting(GanttEventsDraggingStartingEventArgs args)
		{
			this.RaiseEvent(args);
		}

		/// <summary>
		/// Occurs when the <see cref="GanttEvents"/> instances are being dragged.
		/// </summary>
		protected internal virtual void OnGanttEventsDraggingProcessing(GanttEventsDraggingProcessingEventArgs args)
		{
			this.RaiseEvent(args);
		}

		/// <summary>
		/// Occurs when the <see cref="GanttEvents"/> instances are ending to be dragged.
		/// </summary>
		protected internal virtual void OnGanttEventsDraggingEnding(GanttEventsDraggingEndingEventArgs args)
		{
			this.RaiseEvent(args);
		}

		/// <summary>
		/// Occurs when the <see cref="GanttEvents"/> instances have been dragged.
		/// </summary>
		protected internal virtual void OnGanttEventsDraggingEnded(GanttEventsDraggingEndedEventArgs args)
		{
			this.RaiseEvent(args);
		}

		/// <summary>
		/// Occurs when a <see cref="GanttEvent"/> has been single clicked.
		/// </summary>
		protected virtual void OnGanttEventClicked(GanttEvent ganttEvent)
		{
			if(ganttEvent == null)
			{
				throw new ArgumentNullException("ganttEvent");
			}

			// The parent line is told of the click before the routed event is raised.
			ganttEvent.ParentGanttLine.OnChildEventClicked(ganttEvent);

			this.RaiseEvent(new GanttEventEventArgs(ganttEvent, GanttEventClickedEvent, this));
		}

		/// <summary>
		/// Occurs when a <see cref="GanttEvent"/> instance has been double clicked.
		/// </summary>
		protected virtual void OnGanttEventDoubleClicked(GanttEvent ganttEvent)
		{
			if(ganttEvent == null)
			{
				throw new ArgumentNullException("ganttEvent");
			}

			this.RaiseEvent(new GanttEventEventArgs(ganttEvent, GanttEventDoubleClickedEvent, this));
		}

		/// <summary>
		/// Occurs when a <see cref="GanttLine"/> has been resized.
		/// </summary>
		protected internal virtual void OnGanttLineResized(GanttLine ganttLine)
		{
			if(ganttLine == null)
			{
				throw new ArgumentNullException("ganttLine");
			}

			this.RaiseEvent(new GanttLineEventArgs(ganttLine, GanttLineResizedEvent, this));
		}

		/// <summary>
		/// Occurs when a <see cref="GanttLine"/> instance has been single clicked.
		/// </summary>
		protected virtual void OnGanttLineClicked(GanttLine ganttLine)
		{
			if(ganttLine == null)
			{
				throw new ArgumentNullException("ganttLine");
			}

			this.RaiseEvent(new GanttLineEventArgs(ganttLine, GanttLineClickedEvent, this));
		}

		/// <summary>
		/// Occurs when a <see cref="GanttLine"/> instance has been double clicked.
		/// </summary>
		protected virtual void OnGanttLineDoubleClicked(GanttLine ganttLine)
		{
			if(ganttLine == null)
			{
				throw new ArgumentNullException("ganttLine");
			}

			this.RaiseEvent(new GanttLineEventArgs(ganttLine, GanttLineDoubleClickedEvent, this));
		}

		/// <summary>
		/// Occurs when the <see cref="GanttEvents"/> instances are either selected by clicking, or selected by the
		/// "Delete" key and now the user is trying to remove the selected ganttEvents from the underlying collection.
		/// </summary>
		protected virtual bool OnGanttEventsRemoving(IEnumerable<GanttEvent> ganttEvents)
		{
			if(ganttEvents == null)
			{
				throw new ArgumentNullException("ganttEvents");
			}

			GanttEventsRemovingEventArgs args = new GanttEventsRemovingEventArgs(ganttEvents, GanttEventsRemovingEvent, this);
			this.RaiseEvent(args);
			return !args.Cancel;
		}

		/// <summary>
		/// Occurs when the <see cref="GanttEvents"/> instances are either selected by clicking, or selected by the
		/// "Delete" key and now the user is removing the selected ganttEvents from the underlying collection.
		/// </summary>
		protected virtual void OnGanttEventsRemoved(IEnumerable<GanttEvent> ganttEvents)
		{
			if(ganttEvents == null)
			{
				throw new ArgumentNullException("ganttEvents");
			}

			// Each removed event is checked against the cached scroll extent before the routed
			// event is raised.
			foreach(GanttEvent ge in ganttEvents)
			{
				InvalidateScrollExtentIfNecessary(ge);
			}

			this.RaiseEvent(new GanttEventsEventArgs(ganttEvents, GanttEventsRemovedEvent, this));
		}

		/// <summary>
		/// Occurs when a certain GanttEvent has been added into the visual tree of the chart.
		/// </summary>
		protected internal virtual void OnGanttEventAddedIntoVisualTree(GanttEvent ganttEvent)
		{
			if(ganttEvent == null)
			{
				throw new ArgumentNullException("ganttEvent");
			}

			_ganttLinkCanvas.UpdateGanttEventLinks(ganttEvent);
		}

		/// <summary>
		/// Occurs when a certain GanttEvent has been removed from the visual tree of the chart.
		/// </summary>
		protected internal virtual void OnGanttEventRemovedFromVisualTree(GanttEvent ganttEvent)
		{
			if(ganttEvent == null)
			{
				throw new ArgumentNullException("ganttEvent");
			}

			_ganttLinkCanvas.UpdateGanttEventLinks(ganttEvent);
		}

		protected internal virtual void OnGanttEventDateTimeChanged(GanttEvent ganttEvent, DateTime? oldStart, DateTime? oldEnd)
		{
			// The old bounds take part in the cache check, because moving an event off an extent
			// edge can shrink the extent.
			InvalidateScrollExtentIfNecessary(ganttEvent, oldStart, oldEnd);

			this.UpdateHorizontalScrollbar(false);
		}

		/// <summary>
		/// Occurs when the items in <see cref="GanttLine.GanttEvents"/> of a certain GanttLine is changed.
		/// </summary>
		protected internal virtual void OnGanttLineEventsChanged(GanttLine ganttLine)
		{
			foreach(GanttEvent ganttEvent in ganttLine.GanttEvents)
			{
				InvalidateScrollExtentIfNecessary(ganttEvent);
			}

			this.UpdateHorizontalScrollbar(false);
		}

		protected internal virtual void OnGanttEventPositionUpdated(GanttEvent ganttEvent)
		{
			_ganttLineTree.NotifyChildEventPositionUpdated(ganttEvent);
			_ganttLinePanel.NotifyChildEventPositionUpdated(ganttEvent);
			_ganttLineCalendar.NotifyChildEventPositionUpdated(ganttEvent);
			_ganttLineBackground.NotifyChildEventPositionUpdated(ganttEvent);
			_ganttLinkCanvas.UpdateGanttEventLinks(ganttEvent);
		}

		/// <summary>
		/// Occurs when a site has updated its items.
		/// </summary>
		/// <param name="ganttLine"></param>
		protected internal virtual void OnGanttLineVisualCollectionUpdated(GanttLine ganttLine)
		{
		}

		protected internal virtual void OnGanttLineTileProcessed(GanttLine ganttLine)
		{
			if(ganttLine == null)
			{
				throw new ArgumentNullException("ganttLine");
			}

			// All four views are updated before links are refreshed, since link routes depend on
			// line geometry.
			_ganttLineTree.NotifyGanttLineTileProcessed(ganttLine);
			_ganttLinePanel.NotifyGanttLineTileProcessed(ganttLine);
			_ganttLineCalendar.NotifyGanttLineTileProcessed(ganttLine);
			_ganttLineBackground.NotifyGanttLineTileProcessed(ganttLine);

			_ganttLinkCanvas.RefreshLinks(false);
		}

		protected internal virtual void OnGanttLineHeightChanged(GanttLine ganttLine, double oldHeight, double newHeight)
		{
			if(ganttLine == null)
			{
				throw new ArgumentNullException("ganttLine");
			}

			// As with tiles, the views are resized first and the links refreshed last.
			_ganttLineTree.NotifyGanttLineHeightChanged(ganttLine, oldHeight, newHeight);
			_ganttLinePanel.NotifyGanttLineHeightChanged(ganttLine, oldHeight, newHeight);
			_ganttLineCalendar.NotifyGanttLineHeightChanged(ganttLine, oldHeight, newHeight);
			_ganttLineBackground.NotifyGanttLineHeightChanged(ganttLine, oldHeight, newHeight);

			_ganttLinkCanvas.RefreshLinks(false);
		}

		protected virtual void OnScrollBarShifted(double value)
		{
			if(_dateTimeAxis.DateTimeRange != null)
			{
				long ticks = _dateTimeAxis.DateTimeRange.Duration.Ticks;
				_dateTimeAxis.Shift(new TimeSpan(ticks));
			}
		}

		#endregion protected method

		#region public method

		#region override

		public override void OnApplyTemplate()
		{
			_topLeftCornerBorder = this.GetTemplateChild(PART_TopLeftCornerBorder) as Border;
			_dateTimeAxisBorder = this.GetTemplateChild(PART_DateTimeAxisBorder) as Border;

			_workspaceGrid = this.GetTemplateChild(PART_WorkspaceGrid) as Grid;

			_resourceScrollViewer = this.GetTemplateChild(PART_ResourceScrollViewer) as ScrollViewer;

			_bottomScrollBar = this.GetTemplateChild(PART_BottomScrollBar) as ScrollBar;
			_rightScrollBar = this.GetTemplateChild(PART_RightScrollBar) as ScrollBar;

			_gridSplitter = this.GetTemplateChild(TemplatePart_GridSplitter) as GridSplitter;

			this.InitializeTemplateParts();

			base.OnApplyTemplate();
		}

		protected override void OnMouseLeftButtonUp(System.Windows.Input.MouseButtonEventArgs e)
		{
			// 只处理鼠标单击
			if(e.ClickCount == 1)
			{
				// An event under the mouse takes precedence: the line click is raised only when no
				// event was hit.
				GanttEvent ganttEvent = e.GetMouseGanttEvent();
				if(ganttEvent != null)
				{
					this.OnGanttEventClicked(ganttEvent);
				}
				else
				{
					GanttLine ganttLine = e.GetMouseGanttLine();
					if(ganttLine != null)
					{
						this.OnGanttLineClicked(ganttLine);
					}
				}
			}

			base.OnMouseLeftButtonUp(e);
		}

		protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
		{
			GanttEvent ganttEvent = e.GetMouseGanttEvent();
			if(ganttEvent != null)
			{
				this.OnGanttEventDoubleClicked(ganttEvent);
			}
			else
			{
				GanttLine ganttLine = e.GetMouseGanttLine();
				if(ganttLine != null)
				{
					this.OnGanttLineDoubleClicked(ganttLine);
				}
			}

			base.OnMouseDoubleClick(e);
		}

		/// <summary>
		/// Selects the specified <see cref="GanttEvent"/> within the control.
		/// Its parent <see cref="GanttLine"/> will also be coloured if the corresponding events are selected.
		/// </summary>
		/// <param name="ganttEvent">The <see cref="GanttEvent"/> which wants to be selected.</param>
		/// <param name="clearSelectionFirst">
		/// If true, previous selection will be cleared; otherwise, the specified GanttEvent will be selected 
		/// and other previously selected GanttEvents will still remains selected state.</param>
		/// <returns>A value indicating whether command has been done successfully.</returns>
		public bool SelectGanttEvent(GanttEvent ganttEvent, bool clearSelectionFirst)
		{
			if(ganttEvent == null)
			{
				throw new ArgumentNullException("ganttEvent");
			}
			// Lines without selectable events refuse the request. False is returned before any
			// event is raised. ParentGanttLine must be set here.
			if(!ganttEvent.ParentGanttLine.HasSelectableEvents)
			{
				return false;
			}

			if(!this.HasSelectionChange(new GanttEvent[] { ganttEvent }, clearSelectionFirst))
			{
				return true;
			}

			if(TryRaiseSelectionChanging(new GanttEvent[] { ganttEvent }, true, clearSelectionFirst) == false)
			{
				return false;
			}

			// A ClearSelection made under the lock does not raise its own SelectionChanging; the
			// one raised above already covered clearing.
			this.LockSelectionChangedEvent();
			{
				if(clearSelectionFirst)
				{
					ClearSelection();
				}

				// When EnsureInVisualTree reports true, the event's position in its line is
				// recomputed before it is marked selected.
				if(ganttEvent.ParentGanttLine.EnsureInVisualTree(ganttEvent))
				{
					ganttEvent.UpdatePositionInParentLine();
				}
				ganttEvent.IsSelected = true;
			}
			UnlockSelectionChangedEvent(true);

			return true;
		}

		public bool DeselectGanttEvent(GanttEvent ganttEvent)
		{
			if(ganttEvent == null)
			{
				throw new ArgumentNullException("ganttEvent");
			}

			if(!ganttEvent.IsSelected)
			{
				return true;
			}

			if(TryRaiseSelectionChanging(new GanttEvent[] { ganttEvent }, false, false) == false)
			{
				return false;
			}

			this.LockSelectionChangedEvent();
			{
				ganttEvent.IsSelected = false;
			}
			UnlockSelectionChangedEvent(true);

			return true;
		}

		/// <summary>
		/// Selects the specified <see cref="GanttEvent"/> instances within the control.
		/// </summary>
		/// <param name="ganttEvents">The <see cref="GanttEvent"/> instances which want to be selected.</param>
		/// <param name="clearSelectionFirst">
		/// If true, previous selection will be cleared; otherwise, the specified GanttEvents will be selected 
		/// and other previously selected ganttEvents will still remains selected state.</param>
		/// <returns>A value indicating whether command has been done successfully.</returns>
		public bool SelectGanttEvents(IEnumerable<GanttEvent> ganttEvents, bool clearSelectionFirst)
		{
			if(ganttEvents == null)
			{
				throw new ArgumentNullException("ganttEvents");
			}

			if(!HasSelectionChange(ganttEvents, clearSelectionFirst))
			{
				return true;
			}

			if(TryRaiseSelectionChanging(ganttEvents, true, clearSelectionFirst) == false)
			{
				return false;
			}

			this.LockSelectionChangedEvent();
			{
				if(clearSelectionFirst)
				{
					ClearSelection();
				}

				foreach(GanttEvent ge in ganttEvents)
				{
					// Each inner call re-checks its own event. Already selected events are
					// skipped, and so are events in lines without selectable events, while this
					// method still returns true.
					SelectGanttEvent(ge, false);
				}
			}
			UnlockSelectionChangedEvent(true);

			return true;
		}

		public bool DeselectGanttEvents(IEnumerable<GanttEvent> ganttEvents)
		{
			if(ganttEvents == null)
			{
				throw new ArgumentNullException("ganttEvents");
			}

			if(ganttEvents.FirstOrDefault(x => x.IsSelected) == null)
			{
				return true;
			}

			if(TryRaiseSelectionChanging(ganttEvents, false, false) == false)
			{
				return false;
			}

			this.LockSelectionChangedEvent();
			{
				foreach(GanttEvent ge in ganttEvents)
				{
					DeselectGanttEvent(ge);
				}
			}
			UnlockSelectionChangedEvent(true);

			return true;
		}

		/// <summary>
		/// Selects the specified <see cref="GanttEvents"/> inside a specified GanttLine.
		/// If there are GanttEvents not selected inside the specified GanttLine,
		/// the GanttLine will also be colored to indicate it has been selected.
		/// </summary>
		/// <param name="ganttLine">The GanttLine whose GanttEvents want to be selected.</param>
		/// <param name="clearSelectionFirst">
		/// If true, previous selection will be cleared; otherwise, the specified GanttEvents will be selected 
		/// and other previously selected ganttEvents will still remains selected state.</param>
		/// <param name="highlightIt">Indicates whether the GanttLine inside will be highlighted.</param>
		/// <returns>A value indicating whether command has been done successfully.</returns>
		public bool SelectGanttLine(GanttLine ganttLine, bool clearSelectionFirst, bool highlightIt)
		{
			if(ganttLine == null)
			{
				throw new ArgumentNullException("ganttLine");
			}

			if(!HasSelectionChange(ganttLine.GanttEvents, clearSelectionFirst))
			{
				// The highlight is applied whether the selection is unchanged, cancelled by a
				// SelectionChanging handler, or carried out. A cancel only stops the selection.
				if(!ganttLine.IsHighlighted)
				{
					if(highlightIt)
					{
						HighlightGanttLine(ganttLine);
					}
				}

				return true;
			}

			if(TryRaiseSelectionChanging(ganttLine.GanttEvents, true, clearSelectionFirst) == false)
			{
				if(!ganttLine.IsHighlighted)
				{
					if(highlightIt)
					{
						HighlightGanttLine(ganttLine);
					}
				}

				return false;
			}

			if(!ganttLine.IsHighlighted)
			{
				if(highlightIt)
				{
					HighlightGanttLine(ganttLine);
				}
			}

			this.LockSelectionChangedEvent();
			{
				if(clearSelectionFirst)
				{
					ClearSelection();
				}

				this.SelectGanttEvents(ganttLine.GanttEvents, false);
			}
			UnlockSelectionChangedEvent(true);

			return true;
		}

		/// <summary>
		/// Performs the opposite action with <see cref="SelectGanttLine"/> method for
		/// selected GanttEvents in a specified GanttLine.
		/// </summary>
		/// <param name="ganttLine">The GanttLine whose GanttEvents want to be deselected.</param>
		/// <param name="dehighlightIt">Indicates whether the GanttLine inside will be dehighlighted.</param>
		/// <returns>A value indicating whether command has been done successfully.</returns>
		public bool DeselectGanttLine(GanttLine ganttLine, bool dehighlightIt)
		{
			if(ganttLine == null)
			{
				throw new ArgumentNullException("ganttLine");
			}

			// Taken as a list before anything is deselected, so the set cannot change while the
			// selection changes.
			List<GanttEvent> eventsToDeselect = ganttLine.GanttEvents.Where(x => x.IsSelected).ToList();
			if(eventsToDeselect.Count <= 0)
			{
				if(ganttLine.IsHighlighted)
				{
					if(dehighlightIt)
					{
						DehighlightGanttLine(ganttLine);
					}
				}

				return true;
			}

			if(TryRaiseSelectionChanging(eventsToDeselect, false, false) == false)
			{
				if(ganttLine.IsHighlighted)
				{
					if(dehighlightIt)
					{
						DehighlightGanttLine(ganttLine);
					}
				}

				return false;
			}

			if(ganttLine.IsHighlighted)
			{
				if(dehighlightIt)
				{
					DehighlightGanttLine(ganttLine);
				}
			}

			this.LockSelectionChangedEvent();
			{
				this.DeselectGanttEvents(eventsToDeselect);
			}
			UnlockSelectionChangedEvent(true);

			return true;
		}

		/// <summary>
		/// Selects the GanttEvents inside the specified <see cref="DateTimeRange" />.
		/// </summary>
		/// <param name="range">The <see cref="DateTimeRange" /> within which GanttEvents
		/// are expected to be selected.</param>
		/// <param name="clearSelectionFirst">If true, previous selection will be cleared;
		/// otherwise, the specified GanttEvents will be selected 
		/// and other previously selected GanttEvents will still remains selected state.</param>
		/// <returns>A value indicating whether command has been done successfully.</returns>
		public bool SelectGanttEventsInRange(DateTimeRange range, bool clearSelectionFirst)
		{
			if(range == null)
			{
				throw new ArgumentNullException("range");
			}

			List<GanttEvent> ganttEvents = new List<GanttEvent>();
			foreach(GanttLine ganttLine in this.RenderedLines)
			{
				ganttEvents.AddRange(ganttLine.GetEventsInRange(range));
			}

			if(!HasSelectionChange(ganttEvents, clearSelectionFirst))
			{
				return true;
			}

			if(TryRaiseSelectionChanging(ganttEvents, true, clearSelectionFirst) == false)
			{
				return false;
			}

			this.LockSelectionChangedEvent();
			{
				if(clearSelectionFirst)
				{
					ClearSelection();
				}

				this.SelectGanttEvents(ganttEvents, false);
			}
			UnlockSelectionChangedEvent(true);

			return true;
		}

		/// <summary>
		/// Selects the GanttEvents inside the specified <see cref="DateTimeRange" />s.
		/// </summary>
		/// <param name="ranges">The <see cref="DateTimeRange" />s within which GanttEvents
		/// are expected to be selected.</param>
		/// <param name="clearSelectionFirst">If true, previous selection will be cleared;
		/// otherwise, the specified GanttEvents will be selected 
		/// and other previously selected ganttEvents will still remains selected state.</param>
		/// <returns>A value indicating whether command has been done successfully.</returns>
		public bool SelectGanttEventsInRanges(IEnumerable<DateTimeRange> ranges, bool clearSelectionFirst)
		{
			if(ranges == null)
			{
				throw new ArgumentNullException("ranges");
			}

			List<GanttEvent> ganttEvents = new List<GanttEvent>();
			foreach(GanttLine ganttLine in this.RenderedLines)
			{
				ganttEvents.AddRange(ganttLine.GetEventsInRanges(ranges));
			}

			if(!HasSelectionChange(ganttEvents, clearSelectionFirst))
			{
				return true;
			}

			if(TryRaiseSelectionChanging(ganttEvents, true, clearSelectionFirst) == false)
			{
				return false;
			}

			this.LockSelectionChangedEvent();
			{
				if(clearSelectionFirst)
				{
					ClearSelection();
				}

				this.SelectGanttEvents(ganttEvents, false);
			}
			UnlockSelectionChangedEvent(true);

			return true;
		}

		/// <summary>
		/// Performs the opposite action with <see cref="SelectGanttEventsInRange"/> method.
		/// </summary>
		/// <param name="range">The <see cref="DateTimeRange" /> within which selected GanttEvents
		/// are expected to be deselected.</param>
		/// <returns>A value indicating whether command has been done successfully.</returns>
		public bool DeselectGanttEventsInRange(DateTimeRange range)
		{
			if(range == null)
			{
				throw new ArgumentNullException("range");
			}

			List<GanttEvent> ganttEvents = new List<GanttEvent>();
			foreach(GanttLine ganttLine in this.RenderedLines)
			{
				ganttEvents.AddRange(ganttLine.GetSelectedEventsInRange(range));
			}

			if(ganttEvents.Count <= 0)
			{
				return true;
			}

			if(TryRaiseSelectionChanging(ganttEvents, false, false) == false)
			{
				return false;
			}

			this.LockSelectionChangedEvent();
			{
				this.DeselectGanttEvents(ganttEvents);
			}
			UnlockSelectionChangedEvent(true);

			return true;
		}

		/// <summary>
		/// Clears the current selection.
		/// </summary>
		/// <returns>A value indicating whether command has been done successfully.</returns>
		public bool ClearSelection()
		{
			// Snapshot with ToList: the loop below clears IsSelected, which would alter what the
			// lazy SelectedGanttEvents yields mid-enumeration.
			List<GanttEvent> ganttEvents = this.SelectedGanttEvents.ToList();
			if(ganttEvents.Count <= 0)
			{
				return true;
			}

			if(TryRaiseSelectionChanging(ganttEvents, false, false) == false)
			{
				return false;
			}

			this.LockSelectionChangedEvent();
			{
				foreach(GanttEvent ganttEvent in ganttEvents)
				{
					ganttEvent.IsSelected = false;
				}
			}
			UnlockSelectionChangedEvent(ganttEvents.Count > 0);

			return true;
		}

		private bool HasSelectionChange(IEnumerable<GanttEvent> ganttEvents, bool clearSelectionFirst)
		{
			// Any unselected event in the input is a change. If all are selected and
			// clearSelectionFirst is set, only the counts are compared. Three selected with two of
			// them passed gives true, since the third would be cleared. Identities are not
			// compared, so duplicates in ganttEvents count twice. An empty input with
			// clearSelectionFirst is a change only while something is selected.
			if(ganttEvents.FirstOrDefault(x => !x.IsSelected) != null)
			{
				return true;
			}
			else if(clearSelectionFirst)
			{
				return this.SelectedGanttEvents.Count() > ganttEvents.Count();
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Highlights the specified GanttLine in a default <see cref="LineSelectedBrush"/>.
		/// </summary>
		/// <param name="ganttLine">The <see cref="GanttLine"/> to be highlighted.</param>
		public void HighlightGanttLine(GanttLine ganttLine)
		{
			if(ganttLine == null)
			{
				throw new ArgumentNullException("ganttLine");
			}

			HighlightGanttLine(ganttLine, this.LineSelectedBrush);
		}

		/// <summary>
		/// Highlights the specified GanttLine in the given brush.
		/// </summary>
		/// <param name="ganttLine">The <see cref="GanttLine"/> to be highlighted.</param>
		/// <param name="highlightBrush">The brush to be used to highlight the specified GanttLine.</param>
		public void HighlightGanttLine(GanttLine ganttLine, Brush highlightBrush)
		{
			if(ganttLine == null)
			{
				throw new ArgumentNullException("ganttLine");
			}

			if(highlightBrush == null)
			{
				throw new ArgumentNullException("highlightBrush");
			}

			if(!ganttLine.IsHighlighted)
			{
				_ganttLineTree.HighlightLine(ganttLine, highlightBrush);
				_ganttLineBackground.HighlightLine(ganttLine, highlightBrush);

				ganttLine.IsHighlighted = true;
			}
		}

		/// <summary>
		/// Dehighlights the specified GanttLine in a default brush alternatively
		/// <see cref="ResourceLineOddBrush"/>/<see cref="ResourceLineEvenBrush"/> for GanttLine header area and
		/// <see cref="ClientLineOddBrush"/>/<see cref="ClientLineEvenBrush"/> for GanttLine ganttEvents area.
		/// </summary>
		/// <param name="ganttLine">The <see cref="GanttLine"/> to be dehighlighted.</param>
		public void DehighlightGanttLine(GanttLine ganttLine)
		{
			if(ganttLine == null)
			{
				throw new ArgumentNullException("ganttLine");
			}

			if(ganttLine.IsHighlighted)
			{
				var list = this.RenderedLines.ToList();
				int index = list.IndexOf(ganttLine);
				// Parity comes from the position in RenderedLines: index 0, the first line, gets
				// the Odd brushes. This matches UpdateLinesIsInViewport, which counts from 1. A
				// line not in RenderedLines has index -1, and since -1 % 2 is -1 in C#, it gets
				// the Even brushes.
				bool isOdd = index % 2 == 0;

				_ganttLineTree.DehighlightLine(ganttLine, isOdd ? this.ResourceLineOddBrush : this.ResourceLineEvenBrush);
				_ganttLineBackground.DehighlightLine(ganttLine, isOdd ? this.ClientLineOddBrush : this.ClientLineEvenBrush);

				ganttLine.IsHighlighted = false;
			}
		}

		/// <summary>
		/// Shows the specified GanttLine within the viewport of Gantt chart.
		/// </summary>
		public void ShowGanttLine(GanttLine ganttLine)
		{
			if(ganttLine == null)
			{
				throw new ArgumentNullException("ganttLine");
			}

			_ganttLineTree.ShowGanttLine(ganttLine);
			_ganttLinePanel.ShowGanttLine(ganttLine);
			_ganttLineCalendar.ShowGanttLine(ganttLine);
			_ganttLineBackground.ShowGanttLine(ganttLine);
			_ganttLinkCanvas.RefreshLinks(false);
		}

		/// <summary>
		/// Hides the specified GanttLine from the viewport of Gantt chart.
		/// </summary>
		public void HideGanttLine(GanttLine ganttLine)
		{
			if(ganttLine == null)
			{
				throw new ArgumentNullException("ganttLine");
			}

			_ganttLineTree.HideGanttLine(ganttLine);
			_ganttLinePanel.HideGanttLine(ganttLine);
			_ganttLineCalendar.HideGanttLine(ganttLine);
			_ganttLineBackground.HideGanttLine(ganttLine);
			_ganttLinkCanvas.RefreshLinks(false);
		}

		#endregion override

		/// <summary>
		/// 放大日期时间轴的精度。
		/// </summary>
		public void ZoomIn()
		{
			this.DateTimeAxis.ZoomIn();
		}

		/// <summary>
		/// 以给定的时间为参考点放大日期时间轴的精度。
		/// 新的精度不能大于MaxDuration，不能小于MinDuration。
		/// </summary>
		/// <param name="originDateTime">原始的日期时间值。</param>
		public void ZoomInAt(DateTime originDateTime)
		{
			this.DateTimeAxis.ZoomInAt(originDateTime);
		}

		/// <summary>
		/// 缩小日期时间轴的精度。
		/// </summary>
		public void ZoomOut()
		{
			this.DateTimeAxis.ZoomOut();
		}

		/// <summary>
		/// 以给定的时间为参考点缩小日期时间轴的精度。
		/// 新的精度不能大于MaxDuration，不能小于MinDuration。
		/// </summary>
		/// <param name="originDateTime">原始的日期时间值。</param>
		public void ZoomOutAt(DateTime originDateTime)
		{
			this.DateTimeAxis.ZoomOutAt(originDateTime);
		}

		/// <summary>
		/// 按照给定的倍数改变原有的时间精度。
		/// </summary>
		/// <param name="factor">缩放倍数。大于1放大，小于1缩小。</param>
		public void Zoom(double factor)
		{
			this.DateTimeAxis.Zoom(factor);
		}

		/// <summary>
		/// 以给定的时间为参考点按照给定的倍数改变原有的时间精度。
		/// </summary>
		/// <param name="factor">缩放倍数。大于1放大，小于1缩小。</param>
		/// <param name="originDateTime">期望缩放过之后，新的精度依然存在的时间参考。</param>
		public void ZoomAt(double factor, DateTime originDateTime)
		{
			this.DateTimeAxis.ZoomAt(factor, originDateTime);
		}

		/// <summary>
		/// 将开始时间和结束时间均向左平移当前精度；但是平移的总时间长度不会
		/// 超过或者小于根据MaxDuration、MinDuration确定的平移总时间长度。
		/// </summary>
		public void ShiftLeft()
		{
			this.DateTimeAxis.ShiftLeft();
		}

		/// <summary>
		/// 将开始时间和结束时间均向右平移当前精度；但是平移的总时间长度不会
		/// 超过或者小于根据MaxDuration、MinDuration确定的平移总时间长度。
		/// </summary>
		public void ShiftRight()
		{
			this.DateTimeAxis.ShiftRight();
		}

		/// <summary>
		/// 按照给定的时段进行平移当前精度，输入为一段上下文相关的时段。
		/// </summary>
		public void Shift(TimeSpan timeSpan)
		{
			this.DateTimeAxis.Shift(timeSpan);
		}

		/// <summary>
		/// 按照给定的新的起始时间整体平移拥有的时间范围。
		/// </summary>
		public void ShiftTo(DateTime newStartTime)
		{
			AsserViewportDateTimeRange();

			// Moves by the difference from the current start, so the axis applies its usual Shift
			// rules. Throws when the viewport range is unset.
			this.Shift(newStartTime - this.ViewportDateTimeRange.Start);
		}

		public void ScrollIntoView(GanttLine ganttLine)
		{
			if(ganttLine == null)
			{
				throw new ArgumentNullException("ganttLine");
			}

			if(!this.RenderedLines.Contains(ganttLine))
			{
				throw new ArgumentException("The given GanttLine is not added in the GanttControl.");
			}

			ScrollIntoView(ganttLine, false);
		}

		/// <summary>
		/// Ensures that the specified GanttLine is visible within the current viewport of the underlying
		/// Gantt chart.
		/// </summary>
		/// <param name="ganttLine">The GanttLine to make visible.</param>
		/// <param name="bringToTop">Indicates whether the specified GanttLine should be always placed
		/// at the top of party of the Gantt chart.</param>
		public void ScrollIntoView(GanttLine ganttLine, bool bringToTop)
		{
			if(ganttLine == null)
			{
				throw new ArgumentNullException("ganttLine");
			}

			if(!this.RenderedLines.Contains(ganttLine))
			{
				throw new ArgumentException("The given GanttLine is not added in the GanttControl.");
			}

			if(_resourceScrollViewer != null)
			{
				double verticalOffsetOfGanttLineTopLeft = _ganttLineTree.GetVerticalOffset(ganttLine);
				double currentVerticalOffset = _resourceScrollViewer.VerticalOffset;
				double viewportHeight = _resourceScrollViewer.ViewportHeight;
				double ganttLineActualHeight = _ganttLineTree.GetGanttLineBorder(ganttLine).ActualHeight;

				if(bringToTop)
				{
					_resourceScrollViewer.ScrollToVerticalOffset(verticalOffsetOfGanttLineTopLeft);
				}
				else
				{
					// The line is above the window, so its top is aligned with the window top.
					if(verticalOffsetOfGanttLineTopLeft < currentVerticalOffset)
					{
						_resourceScrollViewer.ScrollToVerticalOffset(verticalOffsetOfGanttLineTopLeft);
					}
					else if(verticalOffsetOfGanttLineTopLeft > (currentVerticalOffset + viewportHeight - ganttLineActualHeight))
					{
						// The line's bottom is aligned with the window bottom. Viewport 300, line
						// height 40 at offset 500, current offset 100: 500 > 100 + 300 - 40 = 360,
						// so the new offset is 500 - 300 + 40 = 240, showing 240 to 540 with the
						// line in the last 40 pixels.
						_resourceScrollViewer.ScrollToVerticalOffset(
							verticalOffsetOfGanttLineTopLeft - viewportHeight + ganttLineActualHeight);
					}
				}
			}
		}

		/// <summary>
		/// Ensures that the specified GanttEvent is visible within the current viewport of the underlying
		/// Gantt chart.
		/// </summary>
		/// <param name="ganttEvent">The GanttEvent to make visible.</param>
		/// <param name="selectIt">Indicates whether the GanttEvent will automatically be selected.</param>
		public void ScrollIntoView(GanttEvent ganttEvent, bool selectIt)
		{
			if(ganttEvent == null)
			{
				throw new ArgumentNullException("ganttEvent");
			}

			if(ganttEvent.ParentGanttLine == null || ganttEvent.ParentGanttLine.ParentGanttControl != this)
			{
				throw new ArgumentException("The specified GanttEvent hasn't been added in this GanttControl.");
			}

			AsserViewportDateTimeRange();

			// 先水平定位出事件
			if(!(this.ViewportDateTimeRange.Contains(ganttEvent.Start))
				|| !(ViewportDateTimeRange.Contains(ganttEvent.End)))
			{
				// The shift runs only when either end lies outside the viewport, and the new start
				// centres the event. Event 10:00 to 12:00 in an 8-hour viewport: 10:00 + (2h - 8h)
				// / 2 = 07:00, showing 07:00 to 15:00. For an event longer than the viewport, the
				// same formula centres the viewport inside the event.
				TimeSpan duration = ganttEvent.End - ganttEvent.Start;
				var center = ganttEvent.Start + new TimeSpan((duration.Ticks - this.ViewportDateTimeRange.Duration.Ticks) / 2);
				this.ShiftTo(center);
			}

			// 再垂直定位出事件
			if(_resourceScrollViewer != null)
			{
				var borderHeight = _ganttLineTree.GetGanttLineBorder(ganttEvent.ParentGanttLine).ActualHeight;

				// When the line is taller than the window, scrolling to the line is not enough, so
				// the event itself is brought into view.
				if(borderHeight > _resourceScrollViewer.ViewportHeight)
				{
					// 当GanttLine的高度大于滚动条长度时，只显示事件本身
					var currentOffset = _resourceScrollViewer.VerticalOffset;
					var parentLineOffset = _ganttLineTree.GetVerticalOffset(ganttEvent.ParentGanttLine);
					// Canvas.GetTop is NaN when never set and is then read as 0. The top padding
					// of the parent Border is added to it.
					var eventOffsetTop = double.IsNaN(Canvas.GetTop(ganttEvent)) ? 0 : Canvas.GetTop(ganttEvent);
					var border = ganttEvent.ParentGanttLine.Parent as Border;
					var parentBorderOffset = border != null ? border.Padding.Top : 0;
					var offsetTop = eventOffsetTop + parentBorderOffset;
					// eventMaxOffset puts the event's bottom on the window bottom and
					// eventMinOffset puts its top on the window top. The offset moves only as far
					// as needed to reach that band.
					var eventMaxOffset = parentLineOffset + offsetTop + ganttEvent.ActualHeight - _resourceScrollViewer.ViewportHeight;
					var eventMinOffset = parentLineOffset + offsetTop;
					if(currentOffset < eventMaxOffset)
					{
						_resourceScrollViewer.ScrollToVerticalOffset(eventMaxOffset);
					}
					else if(currentOffset > eventMinOffset)
					{
						_resourceScrollViewer.ScrollToVerticalOffset(eventMinOffset);
					}
				}
				else
				{
					this.ScrollIntoView(ganttEvent.ParentGanttLine, false);
				}
			}

			// 选择之
			if(selectIt)
			{
				// Selection happens after scrolling and keeps the existing selection.
				this.SelectGanttEvent(ganttEvent, false);
			}
		}

		/// <summary>
		/// Gets the border instance in the Gantt chart which is related to header display
		/// of the specified GanttLine; or <b>null</b> if it doesn't exist.
		/// </summary>
		public Border GetGanttLineHeaderBorder(GanttLine ganttLine)
		{
			if(ganttLine == null)
			{
				throw new ArgumentNullException("ganttLine");
			}

			if(!this.RenderedLines.Contains(ganttLine))
			{
				throw new ArgumentException("The given GanttLine is not added in the GanttControl.");
			}

			return _ganttLineTree.GetGanttLineBorder(ganttLine);
		}

		/// <summary>
		/// Gets the border instance in the Gantt chart which is represents the GanttLine as a whole
		/// object; or <b>null</b> if it doesn't exist.
		/// </summary>
		public Border GetGanttLineOuterBorder(GanttLine ganttLine)
		{
			if(ganttLine == null)
			{
				throw new ArgumentNullException("ganttLine");
			}

			if(!this.RenderedLines.Contains(ganttLine))
			{
				throw new ArgumentException("The given GanttLine is not added in the GanttControl.");
			}

			return _ganttLinePanel.GetGanttLineBorder(ganttLine);
		}

		/// <summary>
		/// Prints a portion of the gantt chart.
		/// </summary>
		/// <param name="printOption"></param>
		/// <returns></returns>
		public System.Windows.Media.Imaging.BitmapSource PrintToBitmapSource(PrintOption printOption, Brush background)
		{
			return ImageSourcePrinter.Print(this, printOption, background);
		}

		/// <summary>
		/// Prints the DateTimeAxis within a specified <see cref="DateTimeRange"/>.
		/// </summary>
		/// <param name="rangeToPrint"></param>
		/// <returns></returns>
		public System.Windows.Media.Imaging.BitmapSource PrintDateTimeAxis(DateTimeRange rangeToPrint)
		{
			if(rangeToPrint == null)
			{
				throw new ArgumentNullException("rangeToPrint");
			}

			return ImageSourcePrinter.PrintDateTimeAxis(this, rangeToPrint);
		}

		/// <summary>
		/// Prints all of GanttEvents within a specified <see cref="DateTimeRange"/>.
		/// </summary>
		/// <returns></returns>
		public System.Windows.Media.Imaging.BitmapSource PrintContentsInRange(
			DateTimeRange rangeToPrint, Brush background, bool includeDateTimeAxis = false, bool includeResources = false)
		{
			if(rangeToPrint == null)
			{
				throw new ArgumentNullException("rangeToPrint");
			}

			return ImageSourcePrinter.PrintContentsInRange(this, rangeToPrint, background, includeDateTimeAxis, includeResources);
		}

		/// <summary>
		/// Updates heights of GanttLines.
		/// </summary>
		public void UpdateLinesHeights()
		{
			if(_ganttLineTree != null)
			{
				_ganttLineTree.UpdateHeights();
			}

			if(_ganttLinePanel != null)
			{
				_ganttLinePanel.UpdateHeights();
			}

			if(_ganttLineCalendar != null)
			{
				_ganttLineCalendar.UpdateHeights();
			}

			if(_ganttLineBackground != null)
			{
				_ganttLineBackground.UpdateHeights();
			}
		}

		/// <summary>
		/// Shrinks the height of each GanttLine to be under a small value according
		/// to the height of text on the header.
		/// </summary>
		public void AutoSizeGanttLines()
		{
			foreach(GanttLine ganttLine in this.GanttLines)
			{
				if(ganttLine != null)
				{
					ganttLine.AutoSize();
				}
			}
		}

		/// <summary>
		/// Adjusts the height of each GanttLine to the maximum height under a certain maximum line count
		/// that each GanttEvent occupies.
		/// </summary>
		/// <param name="expand">If set to <b>true</b>, the height of the visible part will be expanded;
		/// otherwise, it will be shrunk.</param>
		public void AutoSizeGanttLines(bool expand)
		{
			foreach(GanttLine ganttLine in this.GanttLines)
			{
				if(ganttLine != null)
				{
					ganttLine.AutoSize(expand);
				}
			}
		}

		/// <summary>
		/// Updates all links in the link canvas.
		/// </summary>
		public void InvalidateLinks()
		{
			if(_ganttLinkCanvas != null)
			{
				_ganttLinkCanvas.RefreshLinks(false);
			}
		}

		public void InvalidateLinesInViewportStatus(bool reApplyGanttLineColors = false)
		{
			// A call made while an update is already queued returns at once, and its
			// reApplyGanttLineColors value is dropped with it. The queued pass runs at Render
			// priority and clears the flag only after it finishes.
			if(_isUpdatingLinesInViewportStatus)
			{
				return;
			}

			_isUpdatingLinesInViewportStatus = true;
			this.Dispatcher.BeginInvoke(new Action(() =>
			{
				UpdateLinesIsInViewport(reApplyGanttLineColors);
				_isUpdatingLinesInViewportStatus = false;
			}), DispatcherPriority.Render);
		}

		private void UpdateLinesIsInViewport(bool reApplyGanttLineColors = false)
		{
			if(_resourceScrollViewer == null)
			{
				return;
			}

			// viewPortTop is the running top of the current line in extent coordinates.
			// viewPortBottom holds the scroll offset, the upper edge of the visible window, and
			// viewPortHeight holds offset plus viewport height, its lower edge.
			var viewPortTop = 0d;
			var viewPortBottom = _resourceScrollViewer.VerticalOffset;
			var viewPortHeight = viewPortBottom + _resourceScrollViewer.ViewportHeight;

			var ganttLines = this.RenderedLines.ToList();
			var lineIndex = 1;
			foreach(var line in ganttLines)
			{
				// lineIndex starts at 1, so the first line has isOdd false and receives the Odd
				// brushes, matching DehighlightGanttLine.
				var isOdd = lineIndex % 2 == 0;
				var border = _ganttLineTree.GetGanttLineBorder(line);
				if(border != null)
				{
					//  修改Line的背景色会有一定的性能影响，所以严格判断后再进行修改
					if(reApplyGanttLineColors && line.IsHighlighted == false)
					{
						if(isOdd == false)
						{
							border.Background = this.ResourceLineOddBrush;
						}
						else
						{
							border.Background = this.ResourceLineEvenBrush;
						}
					}

					// A line is in the viewport when its span touches the visible window, edges
					// inclusive. With offset 100 and viewport 300, a line spanning 380 to 420
					// counts, since 380 <= 400 and 420 >= 100. A line without a tree border does
					// not advance the running top and keeps its previous IsInViewport.
					var top = viewPortTop + border.ActualHeight;
					line.IsInViewport = viewPortTop <= viewPortHeight && top >= viewPortBottom;
					viewPortTop = top;
				}

				if(reApplyGanttLineColors)
				{
					// Highlighted lines keep their highlight brush on both the header and client
					// side.
					var childBorder = _ganttLineBackground.GetGanttLineBorder(line);
					if(childBorder != null && line.IsHighlighted == false)
					{
						if(isOdd == false)
						{
							childBorder.Background = this.ClientLineOddBrush;
						}
						else
						{
							childBorder.Background = this.ClientLineEvenBrush;
						}
					}
				}

				lineIndex++;
			}
		}
		#endregion public method

		#region event handlers

		private void GanttLines_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.UpdateHorizontalScrollbar(false);
			this.InvalidateLinesInViewportStatus(true);
		}

		private void GanttLinks_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
		}

		private void _dateTimeAxis_SelectionChanged(object sender, RoutedPropertyChangedEventArgs<IEnumerable<DateTimeRange>> e)
		{
			// A selection made on the date axis replaces the event selection with what rendered
			// lines return for those ranges.
			SelectGanttEventsInRanges(e.NewValue, true);
		}

		private void _dateTimeAxis_DateTimeRangeChanging(object sender, RoutedPropertyChangingEventArgs<DateTimeRange> e)
		{
			// Setting Cancel in a ViewportDateTimeRangeChanging handler vetoes the axis change
			// itself.
			e.Cancel = !this.OnViewportDateTimeRangeChanging(e.OldValue, e.NewValue);
		}

		private void _dateTimeAxis_DateTimeRangeChanged(object sender, RoutedPropertyChangedEventArgs<DateTimeRange> e)
		{
			// Order of work: time grids, then every rendered line, then links, then an immediate
			// horizontal bar update, and only then the public property or event. Handlers of
			// ViewportDateTimeRangeChanged therefore see lines and links already told about the
			// new range.
			_timeBindGrid.OverallDateTimeRange = e.NewValue;
			_timeLineGrid.Refresh();

			foreach(GanttLine ganttLine in this.RenderedLines)
			{
				ganttLine.OnDateTimeRangeChanged(e.OldValue, e.NewValue);
			}

			_ganttLinkCanvas.OnDateTimeRangeChanged(e.OldValue, e.NewValue);

			this.UpdateHorizontalScrollbar(true);

			// 以下将会让控件中的GanttEvent所能占据的范围改变
			// 所有视口DateTimeRange = GDR(*)的时候也需要更新scrollbar
			if(this.ViewportDateTimeRange != e.NewValue)
			{
				// When the dependency property differs, it is set to follow the axis, and its
				// callback writes the same range back into the axis.
				this.ViewportDateTimeRange = e.NewValue;
			}
			else
			{
				// When the property already holds this range, setting it would trigger no
				// callback, so the routed Changed event is raised here directly.
				this.RaiseEvent(new RoutedPropertyChangedEventArgs<DateTimeRange>(
					e.OldValue, e.NewValue, ViewportDateTimeRangeChangedEvent));
			}
		}

		private void _resourceScrollViewer_ScrollChanged(object sender, ScrollChangedEventArgs e)
		{
			if(e.VerticalChange != 0)
			{
				// Client layers follow the header list through their margins, and the right bar's
				// Value is mirrored so both stay in step.
				UpdateWorkspaceContentsMargin(e.VerticalOffset);

				// keep them sync
				if(_rightScrollBar != null)
				{
					_rightScrollBar.Value = _resourceScrollViewer.VerticalOffset;
				}
			}

			// Viewport status is also refreshed on viewport or extent height changes, because
			// which lines are visible depends on all three values.
			if(e.VerticalChange != 0 || e.ViewportHeightChange != 0 || e.ExtentHeightChange != 0)
			{
				this.InvalidateLinesInViewportStatus();
			}
		}

		private void _rightScrollBar_Scroll(object sender, ScrollEventArgs e)
		{
			if(_resourceScrollViewer == null)
			{
				return;
			}

			switch(e.ScrollEventType)
			{
				case ScrollEventType.ThumbTrack:
					// In immediate mode the viewer scrolls on every thumb move, and ScrollChanged
					// then writes the offset back into this bar.
					if(this.IsDeferredScrollingEnabled == false)
					{
						_resourceScrollViewer.ScrollToVerticalOffset(e.NewValue);
						_rightScrollBarPopup.IsOpen = false;
					}
					else
					{
						// In deferred mode the viewer stays put and only a preview is shown. It
						// walks line heights from the top and shows the header of the first line
						// overlapping the window the thumb points at. The real scroll happens on
						// the next non-ThumbTrack event, such as EndScroll, in the default branch.
						var top = 0d;
						var bottom = e.NewValue;
						var viewPortBottom = bottom + _resourceScrollViewer.ViewportHeight;
						var ganttLines = this.RenderedLines.ToList();
						GanttLine centerItem = null;
						foreach(var line in ganttLines)
						{
							var viewPortTop = top + _ganttLineTree.GetGanttLineBorder(line).ActualHeight;
							if(top <= viewPortBottom && viewPortTop >= bottom)
							{
								centerItem = line;
								break;
							}
							top = viewPortTop;
						}
						if(centerItem != null && centerItem.Header != null)
						{
							_rightScrollBarPopup.Content = centerItem.Header;
							_rightScrollBarPopup.IsOpen = true;
						}
						else
						{
							_rightScrollBarPopup.IsOpen = false;
						}
					}
					break;
				default:
					_resourceScrollViewer.ScrollToVerticalOffset(e.NewValue);
					_rightScrollBarPopup.IsOpen = false;
					break;
			}
		}

		private void _bottomScrollBar_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
		}

		private void _bottomScrollBar_Scroll(object sender, ScrollEventArgs e)
		{
			if(this.DateTimeAxis.DateTimeRange != null)
			{
				switch(e.ScrollEventType)
				{
					case ScrollEventType.LargeDecrement:
						// LargeChange and SmallChange hold tick counts set in
						// UpdateHorizontalScrollbar. The shift is relative to the current
						// viewport, not to the bar's Value.
						this.Shift(new TimeSpan(-(long)_bottomScrollBar.LargeChange));
						_bottomScrollBarPopup.IsOpen = false;
						break;

					case ScrollEventType.LargeIncrement:
						this.Shift(new TimeSpan((long)_bottomScrollBar.LargeChange));
						_bottomScrollBarPopup.IsOpen = false;
						break;

					case ScrollEventType.SmallDecrement:
						this.Shift(new TimeSpan(-(long)_bottomScrollBar.SmallChange));
						_bottomScrollBarPopup.IsOpen = false;
						break;

					case ScrollEventType.SmallIncrement:
						this.Shift(new TimeSpan((long)_bottomScrollBar.SmallChange));
						_bottomScrollBarPopup.IsOpen = false;
						break;

					case ScrollEventType.ThumbTrack:
						if(this.IsDeferredScrollingEnabled == false)
						{
							// Value is the tick count of the intended viewport start, so it
							// converts straight back to a DateTime.
							this.ShiftTo(new DateTime((long)_bottomScrollBar.Value));
							_bottomScrollBarPopup.IsOpen = false;
						}
						else
						{
							// In deferred mode only the target start date is shown. The viewport
							// moves when a later event reaches the default branch (EndScroll,
							// ThumbPosition, First or Last).
							DateTime date = new DateTime((long)_bottomScrollBar.Value);
							_bottomScrollBarPopup.Content = new System.Windows.Controls.TextBlock
							{
								Text = date.ToShortDateString(),
								Margin = new Thickness(4, 4, 4, 4)
							};
							_bottomScrollBarPopup.IsOpen = true;
						}
						break;

					default:
						this.ShiftTo(new DateTime((long)_bottomScrollBar.Value));
						_bottomScrollBarPopup.IsOpen = false;
						break;
				}
			}
		}

		/// <summary>
		/// 当滚动条已位于两端时，左/右箭头按钮按下后仍然平移时间范围。
		/// </summary>
		private void _bottomScrollBar_ButtonClicked(object sender, RoutedEventArgs e)
		{
			RepeatButton button = e.OriginalSource as RepeatButton;
			// Arrow clicks arrive as bubbled ButtonBase.Click events, registered in
			// InitializeTemplateParts. Value is compared exactly with Minimum and Maximum, so this
			// acts only with the thumb right at an end. The viewport then moves outside the range,
			// and the next UpdateHorizontalScrollbar widens the range to include it.
			if(_bottomScrollBar.Value == _bottomScrollBar.Minimum && button.Command == ScrollBar.LineLeftCommand)
			{
				this.Shift(new TimeSpan(-(long)_bottomScrollBar.SmallChange));
			}
			else if(_bottomScrollBar.Value == _bottomScrollBar.Maximum && button.Command == ScrollBar.LineRightCommand)
			{
				this.Shift(new TimeSpan((long)_bottomScrollBar.SmallChange));
			}
		}

		private void GanttControl_Loaded(object sender, RoutedEventArgs e)
		{
			// 解决WPF调整布局会导致左侧LineBackground的错位
			if(_loadedTimes == 0)
			{
				UpdateWorkspaceContentsMargin(0);

				UpdateHorizontalScrollbar(false);
			}

			// Loaded fires again whenever the control is re-attached to a loaded tree. The counter
			// limits the initial margin and scroll bar pass to the first time.
			_loadedTimes++;
		}

		private static void CommandDelete_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			GanttControl sgc = sender as GanttControl;
			// Snapshot first: removing events changes what SelectedGanttEvents yields.
			List<GanttEvent> eventsToRemove = sgc.SelectedGanttEvents.ToList();
			if(sgc.OnGanttEventsRemoving(eventsToRemove))
			{
				// Delete raises no SelectionChanging. A cancel from a GanttEventsRemoving handler
				// stops the removal of every event in the list.
				foreach(GanttEvent ganttEvent in eventsToRemove)
				{
					ganttEvent.ParentGanttLine.GanttEvents.Remove(ganttEvent);
				}

				// Removed events leave the selection, so SelectionChanged is raised unless a
				// selection lock is held.
				sgc.TryRaiseSelectionChanged();

				// Raised after removal, once each removed event has been checked against the
				// cached scroll extent.
				sgc.OnGanttEventsRemoved(eventsToRemove);
			}
		}

		private static void CommandDelete_CanExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			GanttControl sgc = sender as GanttControl;
			e.CanExecute = sgc.SelectedGanttEvents.Count() > 0;
		}

		/// <summary>
		/// 使控件的各个子界面更新为重新查找的GanttEvent
		/// </summary>
		/// <param name="updateLayoutImmediately"></param>
		internal void UpdateGanttLinesAndGanttLinks(bool updateLayoutImmediately)
		{
			foreach(GanttLine visualLine in this.RenderedLines)
			{
				visualLine.UpdateVisualCollectionAndLinePosition(updateLayoutImmediately, false);
				if(updateLayoutImmediately)
				{
					visualLine.Flush();
				}
			}

			_ganttLinkCanvas.UpdateLinks();
			_ganttLinkCanvas.RefreshLinks(updateLayoutImmediately);
		}

		#endregion event handlers

		#region helper methods

		internal static GanttControl GetParentGanttControl(DependencyObject descendant)
		{
			if(descendant == null)
			{
				throw new ArgumentNullException("descendant");
			}

			GanttControl sgc = descendant.GetAncestor<GanttControl>();
			if(sgc != null)
			{
				// Returns the control only for descendants of the line panel or the header tree.
				// Elements elsewhere inside it, such as the date axis, get null.
				if(sgc._ganttLinePanel.IsAncestorOf(descendant) ||
					sgc._ganttLineTree.IsAncestorOf(descendant))
				{
					return sgc;
				}
			}

			return null;
		}

		private void InitializeTemplateParts()
		{
			// Each template part is optional. A missing one is skipped and only its feature is
			// lost.
			if(_dateTimeAxisBorder != null)
			{
				_dateTimeAxisBorder.Child = _dateTimeAxis;
			}

			if(_workspaceGrid != null)
			{
				_workspaceGrid.MouseLeftButtonDown += _workspaceGrid_MouseLeftButtonDown;

				_workspaceGrid.Children.Add(_ganttLineBackground);
				// Z order from bottom to top: line backgrounds, TimeBindGrid, line calendars, time
				// lines, underlay canvas, events, links, overlay canvas. Links draw over events
				// and the overlay over everything. Renumbering changes both drawing order and
				// which layer gets mouse hits.
				Panel.SetZIndex(_ganttLineBackground, 0);

				_workspaceGrid.Children.Add(_timeBindGrid);
				Panel.SetZIndex(_timeBindGrid, 1);

				_workspaceGrid.Children.Add(_ganttLineCalendar);
				Panel.SetZIndex(_ganttLineCalendar, 2);

				_workspaceGrid.Children.Add(_timeLineGrid);
				Panel.SetZIndex(_timeLineGrid, 3);

				_workspaceGrid.Children.Add(_underlayCanvas);
				Panel.SetZIndex(_underlayCanvas, 4);

				_workspaceGrid.Children.Add(_ganttLinePanel);
				Panel.SetZIndex(_ganttLinePanel, 5);

				_workspaceGrid.Children.Add(_ganttLinkCanvas);
				Panel.SetZIndex(_ganttLinkCanvas, 6);

				_workspaceGrid.Children.Add(_overlayCanvas);
				Panel.SetZIndex(_overlayCanvas, 7);
			}

			if(_resourceScrollViewer != null)
			{
				// The header tree is the only content that really scrolls; the client layers
				// follow it through UpdateWorkspaceContentsMargin.
				_resourceScrollViewer.Content = _ganttLineTree;
				_resourceScrollViewer.ScrollChanged += _resourceScrollViewer_ScrollChanged;
			}

			if(_bottomScrollBar != null)
			{
				_bottomScrollBar.ValueChanged += _bottomScrollBar_ValueChanged;
				_bottomScrollBar.Scroll += new ScrollEventHandler(_bottomScrollBar_Scroll);
				_bottomScrollBar.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(_bottomScrollBar_ButtonClicked));
			}

			if(_rightScrollBar != null)
			{
				_rightScrollBar.Scroll += _rightScrollBar_Scroll;
			}

			PositionVerticalScrollBar();
		}

		private void _workspaceGrid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			// request focus
			if(this.Focus())
			{
				// Marked handled only when focus was actually taken; otherwise the click keeps
				// bubbling.
				e.Handled = true;
			}
		}

		private void PositionVerticalScrollBar()
		{
			switch(this.VerticalScrollBarPlacement)
			{
				case VerticalScrollBarPlacement.LeftOfWorkspace:
					if(_resourceScrollViewer != null)
					{
						// With the bar on the left of the workspace, the header viewer shows its
						// own bar under VerticalScrollBarVisibility and the right bar is
						// collapsed.
						_resourceScrollViewer.SetBinding(ScrollViewer.VerticalScrollBarVisibilityProperty, new Binding
						{
							Source = this,
							Path = new PropertyPath(VerticalScrollBarVisibilityProperty),
							Mode = BindingMode.OneWay
						});
					}

					if(_rightScrollBar != null)
					{
						_rightScrollBar.Visibility = Visibility.Collapsed;
					}
					break;

				case VerticalScrollBarPlacement.RightOfClientArea:
					if(_resourceScrollViewer != null)
					{
						// Hidden rather than Disabled keeps the viewer scrollable while its own
						// bar is not shown. The right bar takes over, made visible from
						// VerticalScrollBarVisibility plus the extent and viewport heights through
						// the converter.
						_resourceScrollViewer.VerticalScrollBarVisibility = ScrollBarVisibility.Hidden;

						if(_rightScrollBar != null)
						{
							_rightScrollBar.SetBinding(ScrollBar.VisibilityProperty, new MultiBinding
							{
								Bindings =
								{
									new Binding
									{
										Source = this,
										Path = new PropertyPath(VerticalScrollBarVisibilityProperty)
									},
									new Binding
									{
										Source = _resourceScrollViewer,
										Path = new PropertyPath(ScrollViewer.ExtentHeightProperty)
									},
									new Binding
									{
										Source = _resourceScrollViewer,
										Path = new PropertyPath(ScrollViewer.ViewportHeightProperty)
									}
								},
								Converter = new VerticalScrollBarVisibilityConverter(),
								Mode = BindingMode.OneWay
							});

							// The right bar mirrors the viewer's metrics so its Value range equals
							// the VerticalOffset range: Maximum is ScrollableHeight, and thumb and
							// page size are ViewportHeight.
							_rightScrollBar.SetBinding(ScrollBar.MaximumProperty, new Binding
							{
								Source = _resourceScrollViewer,
								Path = new PropertyPath(ScrollViewer.ScrollableHeightProperty),
								Mode = BindingMode.OneWay
							});

							_rightScrollBar.SetBinding(ScrollBar.ViewportSizeProperty, new Binding
							{
								Source = _resourceScrollViewer,
								Path = new PropertyPath(ScrollViewer.ViewportHeightProperty),
								Mode = BindingMode.OneWay
							});

							_rightScrollBar.SetBinding(ScrollBar.LargeChangeProperty, new Binding
							{
								Source = _resourceScrollViewer,
								Path = new PropertyPath(ScrollViewer.ViewportHeightProperty),
								Mode = BindingMode.OneWay
							});
						}
					}
					break;

				default:
					break;
			}
		}

		private void UpdateHorizontalScrollbar(bool updateImmediately)
		{
			if(_scrollbarUpdateQueue == null)
			{
				_scrollbarUpdateQueue =
					// do not release update queue because it only remains memory
					new ActionQueue(this, () => { this.UpdateHorizontalScrollbar(); })
					{
						DispatcherPriority = System.Windows.Threading.DispatcherPriority.ApplicationIdle
					};
			}

			// Every horizontal scroll bar update goes through this one queue, which runs the
			// parameterless overload at ApplicationIdle priority. The flag is handed to the queue.
			// The queue is created on first use and kept for the life of the control.
			_scrollbarUpdateQueue.Enqueue(updateImmediately);
		}

		/// <summary>
		/// Updates the horizontal scroll bar based on the current
		/// values of the viewport and the scroll extent.
		/// </summary>
		private void UpdateHorizontalScrollbar()
		{
			// This does nothing until the control is loaded, the axis has a range and the template
			// supplied the bottom bar. It also leaves the bar untouched when ResolvedScrollExtent
			// is null. GanttControl_Loaded queues one pass so the first layout still gets a
			// configured bar.
			if(this.IsLoaded && this.DateTimeAxis.DateTimeRange != null && _bottomScrollBar != null)
			{
				DateTime viewportStart = this.DateTimeAxis.DateTimeRange.Start;
				DateTime viewportEnd = this.DateTimeAxis.DateTimeRange.End;

				long ticksInterval = viewportEnd.Ticks - viewportStart.Ticks;
				// The scroll bar works in raw ticks: Value is the viewport start and ViewportSize
				// is the viewport length. minSafeStepLength is one ten-thousandth of the visible
				// span. For a one-day viewport (864,000,000,000 ticks) it is 86,400,000 ticks, or
				// 8.64 seconds.
				long minSafeStepLength = ticksInterval / 10000;

				if(this.ResolvedScrollExtent != null)
				{
					DateTime scrollExtentStart = this.ResolvedScrollExtent.Start;
					DateTime scrollExtentEnd = this.ResolvedScrollExtent.End;

					// 目的：用户永远可以把最左或者最右看见的界限移动到Scroll最大的区间外面去
					//       而且用户可以调整区间的长度
					if((scrollExtentStart.Ticks - viewportStart.Ticks) <= -minSafeStepLength ||
						(scrollExtentEnd.Ticks - viewportEnd.Ticks) >= minSafeStepLength)
					{
						// This branch runs when the scroll extent reaches past the viewport by at
						// least minSafeStepLength on at least one side. The range becomes the
						// union of extent and viewport. Maximum subtracts the viewport length
						// because Value marks the viewport start, so a thumb at Maximum puts the
						// viewport end on the later of the two ends.
						_bottomScrollBar.Minimum = Math.Min(scrollExtentStart.Ticks, viewportStart.Ticks);
						_bottomScrollBar.Maximum = Math.Max(scrollExtentEnd.Ticks, viewportEnd.Ticks) - ticksInterval;
					}
					else
					{
						// Here the viewport already covers the extent, give or take
						// minSafeStepLength. The range is then just minSafeStepLength either side
						// of the current start, which leaves the thumb a little room to move. With
						// a one-day viewport starting at midnight, Minimum is 8.64 s before
						// midnight and Maximum 8.64 s after it.
						_bottomScrollBar.Minimum = viewportStart.Ticks - minSafeStepLength;
						_bottomScrollBar.Maximum = viewportEnd.Ticks - ticksInterval + minSafeStepLength;
					}

					_bottomScrollBar.Value = viewportStart.Ticks;
					_bottomScrollBar.ViewportSize = ticksInterval;

					// A page step is a quarter of the visible span and an arrow step a tenth: 6
					// hours and 2.4 hours for a one-day viewport. The scroll handlers pass these
					// tick counts straight to Shift as a TimeSpan.
					_bottomScrollBar.LargeChange = ticksInterval / 4;
					_bottomScrollBar.SmallChange = ticksInterval / 10;
				}
			}
		}

		/// <summary>
		/// This is a nesting counter. While it is above zero, TryRaiseSelectionChanging allows the
		/// change without raising anything, and TryRaiseSelectionChanged does nothing. The public
		/// selection methods raise SelectionChanging once, lock, call each other, then unlock. So a
		/// call such as SelectGanttEvents yields one SelectionChanging and one SelectionChanged
		/// however many inner calls it makes. Every lock must be matched by exactly one unlock, or
		/// both events stay silent from then on.
		/// </summary>
		private void LockSelectionChangedEvent()
		{
			this._pressSelectionChangedEvent++;
		}

		private void UnlockSelectionChangedEvent(bool raiseSelectionChangedEvent)
		{
			// Decrements before raising, so the outermost unlock sees zero and raises
			// SelectionChanged. Inner unlocks still see a positive count and stay silent.
			this._pressSelectionChangedEvent--;

			if(raiseSelectionChangedEvent)
			{
				TryRaiseSelectionChanged();
			}
		}

		private void AsserViewportDateTimeRange()
		{
			if(this.ViewportDateTimeRange == null)
			{
				throw new InvalidOperationException("The ViewportDateTimeRange hasn't been set already.");
			}
		}

		private void InvalidateScrollExtentIfNecessary(GanttEvent ganttEvent, DateTime? oldStart = null, DateTime? oldEnd = null)
		{
			if(_scrollExtent != null)
			{
				// The cache is dropped when the event now reaches past either end. It is also
				// dropped when the event's previous start or end sat exactly on an end, because
				// moving that event may shrink the extent. Events strictly inside the extent leave
				// the cache alone.
				if(ganttEvent.Start < _scrollExtent.Start || ganttEvent.End > _scrollExtent.End
					|| (oldStart.HasValue && oldStart.Value == _scrollExtent.Start)
					|| (oldEnd.HasValue && oldEnd.Value == _scrollExtent.End))
				{
					_scrollExtent = null;
				}
			}
		}

		private void UpdateWorkspaceContentsMargin(double verticalOffset)
		{
			if(_workspaceGrid != null && _resourceScrollViewer != null)
			{
				// Forces the viewer to measure first, so ExtentHeight reflects the current lines
				// before the margins are derived from it.
				_resourceScrollViewer.UpdateLayout();
				if(_workspaceGrid.ActualHeight < _resourceScrollViewer.ExtentHeight)
				{
					// These four client-side layers sit outside the ScrollViewer. Vertical
					// scrolling is imitated with a negative top margin equal to the offset, and
					// the bottom margin keeps their total height equal to the extent. Example:
					// workspace 400, extent 1000, offset 250 gives top -250 and bottom 400 - 1000
					// + 250 = -350. That is 400 + 250 + 350 = 1000 pixels of content, with the row
					// at offset 250 on the top edge. The time grids and the two canvases are not
					// shifted.
					_ganttLinePanel.Margin =
						_ganttLinkCanvas.Margin =
						_ganttLineCalendar.Margin =
						_ganttLineBackground.Margin =
						new Thickness(0, -verticalOffset, 0, _workspaceGrid.ActualHeight - _resourceScrollViewer.ExtentHeight + verticalOffset);
				}
				else
				{
					// When all lines fit in the workspace there is nothing to offset.
					_ganttLinePanel.Margin =
						_ganttLinkCanvas.Margin =
						_ganttLineCalendar.Margin =
						_ganttLineBackground.Margin =
						new Thickness(0);
				}
			}
		}

		#endregion helper methods

		#region property changed call back

		private static void OnViewportDateTimeRangePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GanttControl control = d as GanttControl;
			control.OnViewportDateTimeRangeChanged(e.OldValue as DateTimeRange, e.NewValue as DateTimeRange);
		}

		private static void OnScrollExtentDateTimeRangePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GanttControl control = d as GanttControl;
			control.OnScrollExtentDateTimeRangeChanged(e.OldValue as DateTimeRange, e.NewValue as DateTimeRange);
		}

		private static void OnCalendarPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GanttControl control = d as GanttControl;
			control.OnCalendarChanged(e.OldValue as DateTimeRangeCalendar, e.NewValue as DateTimeRangeCalendar);
		}

		private static void OnZoomOptionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GanttControl control = d as GanttControl;
			control.OnZoomOptionChanged((ZoomOption)e.OldValue, (ZoomOption)e.NewValue);
		}

		private static void TimeLineNowTimeZonePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GanttControl control = d as GanttControl;
			control._dateTimeAxis.NowSectionRangeTimeZoneInfo = control.TimeLineNowTimeZone;
			control._timeLineGrid.Refresh();
		}

		private static void OnTimeLineOptionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GanttControl control = d as GanttControl;
			control.OnTimeLineOptionChanged((TimeLineOption)e.OldValue, (TimeLineOption)e.NewValue);
		}

		private static void OnTimeLineStrokePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GanttControl control = d as GanttControl;
			control._timeLineGrid.UpdateTimeLineStroke(control.TimeLineStroke);
		}

		private static void OnTimeLineStrokeCurrentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GanttControl control = d as GanttControl;
			control._timeLineGrid.UpdateTimeLineStrokeCurrent(control.TimeLineStrokeCurrent);
		}

		private static void OnTimeLineStrokeNowPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GanttControl control = d as GanttControl;
			control._timeLineGrid.UpdateTimeLineStrokeNow(control.TimeLineStrokeNow);
		}

		private static void OnTimeLineStrokeThicknessPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GanttControl control = d as GanttControl;
			control._timeLineGrid.UpdateTimeLineStrokeThickness(control.TimeLineStrokeThickness);
		}

		private static void OnTimeLineMinimumIntervalPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GanttControl control = d as GanttControl;
			control._timeLineGrid.Refresh();
		}

		private static void OnMaxDurationPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GanttControl control = d as GanttControl;
			control._dateTimeAxis.MaxDuration = control.MaxDuration;
		}

		private static void OnMinDurationPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GanttControl control = d as GanttControl;
			control._dateTimeAxis.MinDuration = control.MinDuration;
		}

		private static object OnMaxDurationPropertyCoerced(DependencyObject d, object value)
		{
			GanttControl control = d as GanttControl;
			TimeSpan ts = (TimeSpan)value;
			// MaxDuration is never stored below MinDuration. With MinDuration 1 hour, setting 30
			// minutes stores 1 hour.
			return ts < control.MinDuration ? control.MinDuration : ts;
		}

		private static object OnMinDurationPropertyCoerced(DependencyObject d, object value)
		{
			GanttControl control = d as GanttControl;
			TimeSpan ts = (TimeSpan)value;
			// MinDuration is never stored above MaxDuration. With MaxDuration 365 days, setting
			// 400 days stores 365 days.
			return ts > control.MaxDuration ? control.MaxDuration : ts;
		}

		private static void OnVerticalScrollBarPlacementPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GanttControl control = d as GanttControl;
			control.PositionVerticalScrollBar();
		}

		private static void OnIsVirtualizingPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GanttControl control = d as GanttControl;
			control.OnIsVirtualizingChanged((bool)e.OldValue, (bool)e.NewValue);
		}

		#endregion property changed call back

		#endregion methods
	}
}
