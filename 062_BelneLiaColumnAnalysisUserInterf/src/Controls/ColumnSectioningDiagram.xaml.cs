/*
 * Draws a column of stages as shaded section bands, red bands where sections overlap, and arrows
 * for feed, product and pumparound streams, each marked with a dashed stage-number line. A change
 * to TotalStages, IsTopDownOrdering, HasCondenser or HasReboiler recomputes TopStageNumber,
 * BottomStageNumber and IsSectioningComplete at once, then queues a redraw. Collection changes and
 * resizes only queue work: each Invalidate method sets a flag and posts one dispatcher callback,
 * so repeated calls before it runs collapse into a single Update. Every vertical position comes
 * from sectionGrid.ActualHeight split evenly over the stage range. Horizontal placement follows
 * the margins that UpdateSectionDiameters gives each SectionBorder, which is why that pass ends by
 * placing all streams again. Canvas children are matched to data by index or by the stage number
 * stored in their Tag.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Threading;
using BelneLia.ColumnAnalysis.UserInterfaces.Controls.Primitive;
using BelneLia.ColumnAnalysis.UserInterfaces.Converters;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls
{
	/// <summary>
	/// Interaction logic for ColumnSectioningDiagram.xaml
	/// </summary>
	[ContentProperty("Sections")]
	public partial class ColumnSectioningDiagram
	{
		#region Dependency Properties

		/// <summary>
		/// The default of 0 makes GetIsNumbersValid false, so no sections are drawn and both stage
		/// numbers stay 0 until a positive count is set.
		/// </summary>
		public static readonly DependencyProperty TotalStagesProperty =
			DependencyProperty.Register("TotalStages", typeof(int), typeof(ColumnSectioningDiagram),
				new UIPropertyMetadata(0, OnTotalStagesPropertyChanged));

		/// <summary>
		/// Gets or sets the total number of stages.
		/// </summary>
		/// <value>
		/// The total number of stages.
		/// </value>
		public int TotalStages
		{
			get => (int)GetValue(TotalStagesProperty);
            set => SetValue(TotalStagesProperty, value);
        }

		/// <summary>
		/// When false, UpdateStageNumbers makes TopStageNumber the larger number, and
		/// UpdatePosition anchors section bands to the bottom of the grid.
		/// </summary>
		public static readonly DependencyProperty IsTopDownOrderingProperty =
			DependencyProperty.Register("IsTopDownOrdering", typeof(bool), typeof(ColumnSectioningDiagram),
				new UIPropertyMetadata(true, OnIsTopDownOrderingPropertyChanged));

		public bool IsTopDownOrdering
		{
			get => (bool)GetValue(IsTopDownOrderingProperty);
            set => SetValue(IsTopDownOrderingProperty, value);
        }

		/// <summary>
		/// When true, one end stage is left outside the drawn range: the last stage in top-down
		/// order, or the first stage in bottom-up order.
		/// </summary>
		public static readonly DependencyProperty HasReboilerProperty =
					DependencyProperty.Register("HasReboiler", typeof(bool), typeof(ColumnSectioningDiagram),
						new UIPropertyMetadata(true, OnHasReboilerPropertyChanged));

		public bool HasReboiler
		{
			get => (bool)GetValue(HasReboilerProperty);
            set => SetValue(HasReboilerProperty, value);
        }

		/// <summary>
		/// When true, the top end stage is left outside the drawn range, so the range starts at 2
		/// in top-down order or ends at TotalStages - 1 in bottom-up order.
		/// </summary>
		public static readonly DependencyProperty HasCondenserProperty =
					DependencyProperty.Register("HasCondenser", typeof(bool), typeof(ColumnSectioningDiagram),
						new UIPropertyMetadata(true, OnHasCondenserPropertyChanged));

		public bool HasCondenser
		{
			get => (bool)GetValue(HasCondenserProperty);
            set => SetValue(HasCondenserProperty, value);
        }

		#region TopStageNumber

		/// <summary>
		/// Read-only to outside callers; only UpdateStageNumbers sets it through the key. It holds
		/// 0 while the counts are invalid, and in bottom-up ordering it is the larger of the two
		/// range ends.
		/// </summary>
		private static readonly DependencyPropertyKey TopStageNumberPropertyKey =
			DependencyProperty.RegisterReadOnly("TopStageNumber", typeof(int), typeof(ColumnSectioningDiagram),
				new UIPropertyMetadata());

		public static readonly DependencyProperty TopStageNumberProperty =
			TopStageNumberPropertyKey.DependencyProperty;

		public int TopStageNumber
		{
			get => (int)GetValue(TopStageNumberProperty);

            private set => SetValue(TopStageNumberPropertyKey, value);
        }

		#endregion

		#region BottomStageNumber

		/// <summary>
		/// The other end of the drawn range, also set only by UpdateStageNumbers; code that needs
		/// an ordered range takes Math.Min and Math.Max of the two.
		/// </summary>
		private static readonly DependencyPropertyKey BottomStageNumberPropertyKey =
			DependencyProperty.RegisterReadOnly("BottomStageNumber", typeof(int), typeof(ColumnSectioningDiagram),
				new UIPropertyMetadata());

		public static readonly DependencyProperty BottomStageNumberProperty =
			BottomStageNumberPropertyKey.DependencyProperty;

		public int BottomStageNumber
		{
			get => (int)GetValue(BottomStageNumberProperty);

            private set => SetValue(BottomStageNumberPropertyKey, value);
        }

		#endregion

		#region IsSectioningComplete

		/// <summary>
		/// Set by UpdateCompleteState: true only when the sections leave no gap between the range
		/// ends and none of them overlap.
		/// </summary>
		private static readonly DependencyPropertyKey IsSectioningCompletePropertyKey =
			DependencyProperty.RegisterReadOnly("IsSectioningComplete", typeof(bool), typeof(ColumnSectioningDiagram),
				new UIPropertyMetadata(false));

		public static readonly DependencyProperty IsSectioningCompleteProperty =
			IsSectioningCompletePropertyKey.DependencyProperty;

		public bool IsSectioningComplete
		{
			get => (bool)GetValue(IsSectioningCompleteProperty);

            private set => SetValue(IsSectioningCompletePropertyKey, value);
        }

		#endregion

		#endregion Dependency Properties

		#region Constants

		/// <summary>
		/// Height of every stream arrow; an arrow's Canvas.Top is the stage centre minus half of
		/// this. It is also the smaller font size used for stage numbers on tall columns.
		/// </summary>
		private const double StreamWidth = 10;
		/// <summary>
		/// Minimum arrow width; DeleteUnnecessaryStageNumbers switches product arrows between this
		/// width and 50.
		/// </summary>
		private const double MinArrowLength = 25;

		#endregion Constants

		#region Private Member Declaration

		private ObservableCollection<StagePeriod> _sections;
		private readonly ObservableCollection<PumparoundStageInfo> _pumparoundStagesInfo = new ObservableCollection<PumparoundStageInfo>();
		/// <summary>
		/// Maps a stage to the stream names shown in feed tooltips. Callers fill it through
		/// FeedStageStreamsMap; it is not observed, so edits show only after the next feed update.
		/// </summary>
		private readonly Dictionary<int, List<string>> _feedStageStreamsMap = new Dictionary<int, List<string>>();
		private readonly Dictionary<int, List<string>> _productStageStreamsMap = new Dictionary<int, List<string>>();
		/// <summary>
		/// Min and max stage spans of the pumparounds already joined by connector lines in the
		/// current UpdatePumparoundStages pass; it is cleared at the start of each pass.
		/// </summary>
		private List<Tuple<int, int>> _pumpAroundRanges = new List<Tuple<int, int>>();
		/// <summary>
		/// Each flag is true while its update callback is queued on the dispatcher and still
		/// running.
		/// </summary>
		private bool _invalidateFeedStagesFlag;
		private bool _invalidateProductStagesFlag;
		private bool _invalidatePumparoundStagesFlag;
		private bool _invalidateUIFlag;
		private bool _invalidateSectionDiametersFlag;

		#endregion Private Member Declaration

		#region Properties

		/// <summary>
		/// ContentProperty("Sections") sends XAML content into this collection. It is created on
		/// first access and given a reference to this control.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(
			System.ComponentModel.DesignerSerializationVisibility.Content)]
		public ObservableCollection<StagePeriod> Sections
		{
			get
			{
				if (_sections == null)
				{
					_sections = new StagePeriodCollection(this);
				}

				return _sections;
			}
		}

		/// <summary>
		/// Stage numbers of feed streams; after an update, feedCanvas child i draws FeedStages[i].
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(
			System.ComponentModel.DesignerSerializationVisibility.Content)]
		public ObservableCollection<int> FeedStages { get; private set; }

		[System.ComponentModel.DesignerSerializationVisibility(
			System.ComponentModel.DesignerSerializationVisibility.Content)]
		public ObservableCollection<int> ProductStages { get; private set; }

		[System.ComponentModel.DesignerSerializationVisibility(
			System.ComponentModel.DesignerSerializationVisibility.Content)]
		public ObservableCollection<PumparoundStageInfo> PumparoundStages => _pumparoundStagesInfo;

		public Dictionary<int, List<string>> FeedStageStreamsMap => _feedStageStreamsMap;

		public Dictionary<int, List<string>> ProductStageStreamsMap => _productStageStreamsMap;

		#endregion Properties

		/// <summary>
		/// The collection handlers are attached before InitializeComponent because those
		/// collections exist already. The sectionGrid handler must come after it, because
		/// InitializeComponent assigns the XAML-named elements.
		/// </summary>
		public ColumnSectioningDiagram()
		{
			FeedStages = new ObservableCollection<int>();
			ProductStages = new ObservableCollection<int>();
			FeedStages.CollectionChanged += FeedStages_CollectionChanged;
			ProductStages.CollectionChanged += ProductStages_CollectionChanged;
			PumparoundStages.CollectionChanged += PumparoundStages_CollectionChanged;

			InitializeComponent();

			sectionGrid.SizeChanged += sectionGrid_SizeChanged;
		}

		private void PumparoundStages_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			InvalidatePumparoundStages();
		}

		/// <summary>
		/// A new grid width changes the diameter margins, which in turn move every stream and stage
		/// number.
		/// </summary>
		void sectionGrid_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			InvalidateSectionDiameters();
		}

		void FeedStages_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			InvalidateFeedStages();
		}

		void ProductStages_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			InvalidateProductStages();
		}

		/// <summary>
		/// Collapses any number of calls before the dispatcher runs into one UpdateFeedStages.
		/// </summary>
		public void InvalidateFeedStages()
		{
			if (_invalidateFeedStagesFlag)
			{
				// already queued for update
				return;
			}
			_invalidateFeedStagesFlag = true;

			Dispatcher.BeginInvoke(new Action(() =>
			                       {
				                       UpdateFeedStages();
				                       // The flag is cleared only after the update. An
				                       // invalidation raised while the update is running finds the
				                       // flag still set and is dropped.
				                       _invalidateFeedStagesFlag = false;
			                       }));
		}

		/// <summary>
		/// Reuses the existing arrow elements and moves each one to its stage, then removes
		/// stage-number markers that no arrow uses any more.
		/// </summary>
		void UpdateFeedStages()
		{
			if (!CheckValidation())
			{
				return;
			}

			var count = FeedStages.Count;
			// After this call, feedCanvas holds exactly FeedStages.Count children, so index i
			// pairs each arrow with its stage.
			EnsureChildren(feedCanvas, count, CreateFeedStreamElement);
			for (var i = 0; i < FeedStages.Count; i++)
			{
				var stage = FeedStages[i];

				var element = feedCanvas.Children[i] as FrameworkElement;

				if (element != null)
				{
					// The tooltip is null when the stage has no entry in the feed map.
					element.ToolTip = CreateTooltipForStage(stage, true);
					// The Tag is how DeleteUnnecessaryStageNumbers learns which stages still have
					// an arrow.
					element.Tag = stage;
				}

				var top = GetStagePositionWithinRange(stage);
				// Centres the arrow on its stage line; a stage at y = 125 gives Canvas.Top = 125 -
				// 10 / 2 = 120.
				Canvas.SetTop(element, top - StreamWidth / 2);
				UpdateStreamHorizontalMargin(element, stage, true);

				DrawStageNumber(stage, top);
			}
			DeleteUnnecessaryStageNumbers();
		}

		/// <summary>
		/// Keeps one marker grid per stage, found by its Tag; an existing marker has its text
		/// refreshed instead of being created again.
		/// </summary>
		void DrawStageNumber(int stage, double top)
		{
			Grid stageNumberGrid = null;

			// find existing element first...
			if (stageNumberCanvas.Children.Count > 0)
			{
				// Assumes every child of stageNumberCanvas is a Grid, which holds because only
				// CreateStageNumberElement adds to it.
				stageNumberGrid = stageNumberCanvas.Children.Cast<Grid>().FirstOrDefault(p => p.Tag != null && (int)p.Tag == stage);
			}

			if (stageNumberGrid == null)
			{
				// not found, create a new one...
				stageNumberGrid = CreateStageNumberElement(stage) as Grid;
				stageNumberCanvas.Children.Add(stageNumberGrid);
			}
			else
			{
				if (stageNumberGrid.Children.Count > 1)
				{
					var textBlock = stageNumberGrid.Children[1] as TextBlock;
					if (textBlock != null)
					{
						// Child 1 is the TextBlock added by CreateStageNumberElement. The text is
						// refreshed because the displayed number changes with IsTopDownOrdering
						// and TotalStages.
						textBlock.Text = MapStageToDisplay(stage).ToString();
					}
				}
			}

			if (stageNumberGrid != null)
			{
				CreateStageNumberCanvasTopBinding(stageNumberGrid, top);

				// Horizontal placement is queued because it reads section margins and widths that
				// the current layout pass may still change.
				Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() =>
				{
					UpdateStageNumberHorizontalMargin(stageNumberGrid, stage);
				}));
			}
		}

		/// <summary>
		/// Binds the marker's Canvas.Top to its own ActualHeight through TopPositionConverter, with
		/// the stage centre as parameter, so the position is recomputed whenever the marker's
		/// height changes.
		/// </summary>
		private void CreateStageNumberCanvasTopBinding(Grid grid, double top)
		{
			var binding = new Binding()
			{
				RelativeSource = new RelativeSource(RelativeSourceMode.Self),
				Path = new PropertyPath("ActualHeight"),
				Converter = new TopPositionConverter(),
				ConverterParameter = top
			};

			#region [R1-5164] Need to delay the binding until the control was drawn because this assembly calculates
			// the size of control at run time

			Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() =>
			{
				grid.SetBinding(Canvas.TopProperty, binding);
			}));
			#endregion

		}

		/// <summary>
		/// Gathers every stage that still has an arrow on the feed, product or pumparound canvas
		/// and removes markers for all other stages. It then sets product arrow widths by whether a
		/// pumparound arrow shares their stage, and finally draws the top and bottom range markers
		/// again.
		/// </summary>
		private void DeleteUnnecessaryStageNumbers()
		{
			//Collect all stage displayed on outside feed, product sections
			var displayedStages = new List<int>();

			foreach (var child in feedCanvas.Children)
			{
				var arrow = child as HorizontalArrow;
				if (arrow == null) continue;

				if (arrow.Tag != null && (arrow.Tag.GetType() == typeof(int)))
				{
					if (!displayedStages.Contains((int)arrow.Tag))
					{
						displayedStages.Add((int)arrow.Tag);
					}
				}
			}

			foreach (var child in productCanvas.Children)
			{
				var arrow = child as HorizontalArrow;
				if (arrow == null) continue;

				if (arrow.Tag != null && (arrow.Tag.GetType() == typeof(int)))
				{
					if (!displayedStages.Contains((int)arrow.Tag))
					{
						displayedStages.Add((int)arrow.Tag);
					}
				}
			}

			//Collect all stages in the pumparound region
			var inDisplayedStages = new List<int>();

			// Pumparound stages go into both lists: displayedStages keeps their markers, and
			// inDisplayedStages drives the product width rule below.
			foreach (var child in pumparoundCanvas.Children)
			{
				var arrow = child as HorizontalArrow;
				if (arrow == null) continue;

				if (arrow.Tag != null && (arrow.Tag.GetType() == typeof(int)))
				{
					if (!displayedStages.Contains((int)arrow.Tag))
					{
						displayedStages.Add((int)arrow.Tag);
					}

					//collect displayedStage
					if (!inDisplayedStages.Contains((int)arrow.Tag))
					{
						inDisplayedStages.Add((int)arrow.Tag);
					}
				}
			}

			//Delete unnecessary stage number box
			var deleteStages = new List<Grid>();
			// Markers are collected first and removed afterwards, because removing while indexing
			// the same collection would skip the next child.
			for (var i = 0; i < stageNumberCanvas.Children.Count; i++)
			{
				var borderGrid = stageNumberCanvas.Children[i] as Grid;

				if (borderGrid == null) continue;

				if (borderGrid.Tag != null && (borderGrid.Tag.GetType() == typeof(int)))
				{
					var checkStage = (int)borderGrid.Tag;
					if (!displayedStages.Contains(checkStage))
					{
						deleteStages.Add(stageNumberCanvas.Children[i] as Grid);
					}
				}
			}
			foreach (var deleteStage in deleteStages)
			{
				stageNumberCanvas.Children.Remove(deleteStage);
			}

			//Update product stage arrow lengths
			foreach (var child in productCanvas.Children)
			{
				var arrow = child as HorizontalArrow;
				if (arrow == null) continue;

				if (arrow.Tag != null && (arrow.Tag.GetType() == typeof(int)))
				{
					if (inDisplayedStages.Contains((int)arrow.Tag))
					{
						if (Math.Abs(arrow.Width - MinArrowLength) < double.Epsilon || double.IsNaN(arrow.Width))
						{
							arrow.Width = 50;
						}
						continue;
					}
					if (!inDisplayedStages.Contains((int)arrow.Tag))
					{
						if (Math.Abs(arrow.Width - 50) < double.Epsilon)
						{
							arrow.Width = MinArrowLength;
						}
					}
				}
			}

			// The range-end markers are drawn last, so both boundaries are labelled even if the
			// cleanup above removed them.
			var topY = GetStagePositionWithinRange(TopStageNumber);
			DrawStageNumber(TopStageNumber, topY);
			var bottomY = GetStagePositionWithinRange(BottomStageNumber);
			DrawStageNumber(BottomStageNumber, bottomY);
		}

		/// <summary>
		/// Builds a marker as a dashed line, the displayed stage number, then another dashed line,
		/// in three grid columns. The Tag holds the internal stage number, and the text is always
		/// child 1.
		/// </summary>
		private FrameworkElement CreateStageNumberElement(int stage)
		{
			var grid = new Grid()
			{
				ColumnDefinitions =
					{
						new ColumnDefinition() {Width = new GridLength(1, GridUnitType.Star)},
						new ColumnDefinition() {Width = GridLength.Auto},
						new ColumnDefinition() {Width = new GridLength(1, GridUnitType.Star)}
					},
				RowDefinitions =
					{
						new RowDefinition() {Height = GridLength.Auto}
					},
				Tag = stage,
				Height = 15
			};

			var rect = new Rectangle
			{
				Stroke = Brushes.Black,
				Height = 1,
				StrokeThickness = 1,
				VerticalAlignment = VerticalAlignment.Center,
				SnapsToDevicePixels = true,
				StrokeDashArray = new DoubleCollection(new List<double> { 3, 4 })
			};
			grid.Children.Add(rect);
			Grid.SetColumn(rect, 0);

			var textBlock = new TextBlock
			{
				TextAlignment = TextAlignment.Center,
				Text = MapStageToDisplay(stage).ToString()
			};
			// Above 30 stages the rows get small, so the number font drops to StreamWidth, which
			// is 10.
			if (TotalStages > 30)
			{
				textBlock.FontSize = StreamWidth;
			}

			grid.Children.Add(textBlock);
			Grid.SetColumn(textBlock, 1);

			var rect2 = new Rectangle
			{
				Stroke = Brushes.Black,
				Height = 1,
				StrokeThickness = 1,
				VerticalAlignment = VerticalAlignment.Center,
				SnapsToDevicePixels = true,
				StrokeDashArray = new DoubleCollection(new List<double> { 3, 4 })
			};
			grid.Children.Add(rect2);
			Grid.SetColumn(rect2, 2);

			return grid;
		}

		/// <summary>
		/// Joins the stage's stream names with ", "; for example, ["A", "B"] gives "Feed stream: A,
		/// B". Returns null when the map has no entry for the stage, and a prefix with no names
		/// when the entry's list is empty.
		/// </summary>
		string CreateTooltipForStage(int stage, bool isFeed)
		{
			var streams = "";
			if (isFeed)
			{
				if (!_feedStageStreamsMap.ContainsKey(stage))
				{
					return null;
				}

				foreach (var stream in _feedStageStreamsMap[stage])
				{
					streams += stream + @", ";
				}

				// Removes the separator appended after the last name.
				if (streams.EndsWith(@", "))
				{
					streams = streams.Substring(0, streams.Length - 2);
				}
				return @"Feed stream: " + streams;
			}

			if (!_productStageStreamsMap.ContainsKey(stage))
			{
				return null;
			}

			foreach (var stream in _productStageStreamsMap[stage])
			{
				streams += stream + @", ";
			}

			if (streams.EndsWith(@", "))
			{
				streams = streams.Substring(0, streams.Length - 2);
			}
			return @"Product stream: " + streams;
		}

		/// <summary>
		/// Collapses repeated calls into one UpdateProductStages, like InvalidateFeedStages.
		/// </summary>
		public void InvalidateProductStages()
		{
			if (_invalidateProductStagesFlag)
			{
				// already queued for update
				return;
			}
			_invalidateProductStagesFlag = true;

			Dispatcher.BeginInvoke(new Action(() =>
			                       {
				                       UpdateProductStages();
				                       _invalidateProductStagesFlag = false;
			                       }));
		}

		/// <summary>
		/// Mirrors UpdateFeedStages for productCanvas, with tooltips from the product map and
		/// arrows anchored by their left edge.
		/// </summary>
		void UpdateProductStages()
		{
			if (!CheckValidation())
			{
				return;
			}

			var count = ProductStages.Count;
			EnsureChildren(productCanvas, count, CreateProductStreamElement);
			for (var i = 0; i < ProductStages.Count; i++)
			{
				var stage = ProductStages[i];

				var element = productCanvas.Children[i] as FrameworkElement;

				if (element != null)
				{
					element.ToolTip = CreateTooltipForStage(stage, false);
					element.Tag = stage;
				}

				var top = GetStagePositionWithinRange(stage);
				Canvas.SetTop(element, top - StreamWidth / 2);
				UpdateStreamHorizontalMargin(element, stage, false);

				DrawStageNumber(stage, top);
			}
			DeleteUnnecessaryStageNumbers();
		}

		/// <summary>
		/// Collapses repeated calls into one UpdatePumparoundStages; changes to the
		/// PumparoundStages collection and OnRenderSizeChanged both land here.
		/// </summary>
		public void InvalidatePumparoundStages()
		{
			if (_invalidatePumparoundStagesFlag)
			{
				// already queued for update
				return;
			}
			_invalidatePumparoundStagesFlag = true;

			Dispatcher.BeginInvoke(new Action(() =>
			                       {
				                       UpdatePumparoundStages();
				                       _invalidatePumparoundStagesFlag = false;
			                       }));
		}

		/// <summary>
		/// Check whether pumparound stages are overlapped
		/// </summary>
		private void CheckPumparoundOverlapped()
		{
			// Collects the distinct draw stages, then flags any return or vapor return that lands
			// on one of them so no second arrow is drawn there. When a liquid return is flagged,
			// the vapor check for that entry is skipped.
			var drawStages = new List<int>();

			foreach (var info in PumparoundStages)
			{
				if (!drawStages.Contains(info.DrawStage.Value))
				{
					drawStages.Add(info.DrawStage.Value);
				}
			}

			foreach (var info in PumparoundStages)
			{
				if (info.ReturnStage.HasValue)
				{
					if (drawStages.Contains(info.ReturnStage.Value))
					{
						info.NotDrawReturnStage = true;
						continue;
					}
				}

				if (info.VaporReturnStage.HasValue)
				{
					if (drawStages.Contains(info.VaporReturnStage.Value))
					{
						info.NotDrawVaporReturnStage = true;
					}
				}
			}
		}

		/// <summary>
		/// Sort key equal to the smallest of the draw, return and vapor return stages; for draw 8,
		/// return 3 and vapor return 5 it returns 3.
		/// </summary>
		private static int SortPumparoundStageInfo(PumparoundStageInfo psi)
		{
			var minStage = psi.DrawStage.Value;

			if (psi.ReturnStage.HasValue)
			{
				if (psi.ReturnStage.Value < minStage)
				{
					minStage = psi.ReturnStage.Value;
				}
			}

			if (psi.VaporReturnStage.HasValue)
			{
				if (psi.VaporReturnStage.Value < minStage)
				{
					minStage = psi.VaporReturnStage.Value;
				}
			}
			return minStage;
		}

		/// <summary>
		/// Builds every pumparound arrow and connector again from nothing on each call. Pumparounds
		/// are drawn from the smallest stage downward, and each one that meets an earlier span is
		/// pushed further right.
		/// </summary>
		void UpdatePumparoundStages()
		{
			if (!CheckValidation())
			{
				return;
			}

			_pumpAroundRanges.Clear();

			// Clearing the canvas and the ranges together keeps the overlap history consistent
			// with what is drawn.
			pumparoundCanvas.Children.Clear();

			CheckPumparoundOverlapped();

			var overlappedCount = 0;
			// Processing in order of smallest stage means each range tested below belongs to a
			// pumparound that starts at or above this one.
			foreach (var info in PumparoundStages.OrderBy(SortPumparoundStageInfo))
			{
				var tooltip = "";

				Point? p2 = null;
				Point? p3 = null;

				// The draw arrow always points right; return arrows point left.
				var withdrawElement = CreatePumparoundElement(ArrowDirection.Right);
				pumparoundCanvas.Children.Add(withdrawElement);
				var withdrawTop = GetStagePositionWithinRange(info.DrawStage.Value);
				Canvas.SetTop(withdrawElement, withdrawTop - StreamWidth / 2);
				UpdateStreamHorizontalMargin(withdrawElement, info.DrawStage.Value, false);
				DrawStageNumber(info.DrawStage.Value, withdrawTop);

				tooltip += @"Pumparound " + info.PumparoundName + @": Draw stage " + MapStageToDisplay(info.DrawStage.Value);
				if (info.ReturnStage.HasValue)
				{
					tooltip += @", Return stage " + MapStageToDisplay(info.ReturnStage.Value);
				}
				if (info.VaporReturnStage.HasValue)
				{
					tooltip += @", Vapor return stage " + MapStageToDisplay(info.VaporReturnStage.Value);
				}
				withdrawElement.ToolTip = tooltip;

				withdrawElement.Tag = info.DrawStage.Value;

				// Connector anchor on the draw arrow: 27 from its Canvas.Left, at the stage
				// centre.
				var p1 = new Point(27 + Canvas.GetLeft(withdrawElement), withdrawTop);

				// Skips the connector only when both returns are suppressed; a missing return
				// stage counts as not suppressed, so it still passes this test.
				if (!info.NotDrawReturnStage || !info.NotDrawVaporReturnStage)
				{
					if (info.ReturnStage.HasValue)
					{
						if (!info.NotDrawReturnStage)
						{
							var returnElement = CreatePumparoundElement(ArrowDirection.Left);
							pumparoundCanvas.Children.Add(returnElement);
							var returnTop = GetStagePositionWithinRange(info.ReturnStage.Value);
							Canvas.SetTop(returnElement, returnTop - StreamWidth / 2);
							UpdateStreamHorizontalMargin(returnElement, info.ReturnStage.Value, false);
							DrawStageNumber(info.ReturnStage.Value, returnTop);

							returnElement.ToolTip = tooltip;
							returnElement.Tag = info.ReturnStage.Value;
							p2 = new Point(27 + Canvas.GetLeft(returnElement), returnTop);
						}
					}

					if (info.VaporReturnStage.HasValue)
					{
						if (!info.NotDrawVaporReturnStage)
						{
							var vaporReturnElement = CreatePumparoundElement(ArrowDirection.Left);
							pumparoundCanvas.Children.Add(vaporReturnElement);
							var vaporReturnTop = GetStagePositionWithinRange(info.VaporReturnStage.Value);
							Canvas.SetTop(vaporReturnElement, vaporReturnTop - StreamWidth / 2);
							UpdateStreamHorizontalMargin(vaporReturnElement, info.VaporReturnStage.Value, false);
							DrawStageNumber(info.VaporReturnStage.Value, vaporReturnTop);

							vaporReturnElement.ToolTip = tooltip;
							vaporReturnElement.Tag = info.VaporReturnStage.Value;
							p3 = new Point(27 + Canvas.GetLeft(vaporReturnElement), vaporReturnTop);
						}
					}

					//Check for overlap
					var min = info.DrawStage.Value;
					var max = info.DrawStage.Value;

					if (info.ReturnStage.HasValue)
					{
						if (info.ReturnStage.Value < min)
						{
							min = info.ReturnStage.Value;
						}
					}

					if (info.ReturnStage.HasValue)
					{
						if (info.ReturnStage.Value > max)
						{
							max = info.ReturnStage.Value;
						}
					}

					if (info.VaporReturnStage.HasValue)
					{
						if (info.VaporReturnStage.Value < min)
						{
							min = info.VaporReturnStage.Value;
						}
					}

					if (info.VaporReturnStage.HasValue)
					{
						if (info.VaporReturnStage.Value > max)
						{
							max = info.VaporReturnStage.Value;
						}
					}

					var isOverlapped = false;

					// Overlap means one of this pumparound's stages falls inside an earlier range,
					// or this span wraps around an earlier range's start.
					foreach (var range in _pumpAroundRanges)
					{
						//check whether info.DrawStage is in current range
						if (info.DrawStage.Value >= range.Item1 && info.DrawStage.Value <= range.Item2)
						{
							isOverlapped = true;
							break;
						}

						//check whether info.ReturnStage is in current range
						if (info.ReturnStage.HasValue)
						{
							if (info.ReturnStage.Value >= range.Item1 && info.ReturnStage.Value <= range.Item2)
							{
								isOverlapped = true;
								break;
							}
						}

						//check whether info.VaporReturnStage is in current range
						if (info.VaporReturnStage.HasValue)
						{
							if (info.VaporReturnStage.Value >= range.Item1 && info.VaporReturnStage.Value <= range.Item2)
							{
								isOverlapped = true;
								break;
							}
						}

						//check all stages are in current range. ex: Range (min:2 max:7) < all stage (min:3 max:6)
						if (min < max)
						{
							// For example, a span of 2..7 against an earlier range of 3..6: no
							// single stage needs to fall inside, but 2 <= 3 <= 7 still counts as
							// overlap.
							if (min <= range.Item1 && max >= range.Item1)
							{
								isOverlapped = true;
								break;
							}

							if (min >= range.Item1 && min <= range.Item2)
							{
								isOverlapped = true;
								break;
							}
						}
					}

					if ((p2.HasValue || p3.HasValue) && isOverlapped)
					{
						// The count only grows during a pass, so every later overlapping
						// pumparound moves one more step right, and a non-overlapping one keeps
						// the last offset.
						overlappedCount++;
					}

					//Calculate horizontal Offset
					const double stepOffset = 5;
					// The first connector sits (0 + 1) * 5 = 5 to the right of the rightmost
					// anchor; after one overlap the next sits at 10.
					var horizontalOffset = (overlappedCount + 1) * stepOffset;

					// A range is recorded only when lines were drawn, so a pumparound with no
					// visible return never pushes later ones aside.
					if (DrawConnectionLines(p1, p2, p3, horizontalOffset, overlappedCount + 1, tooltip))
					{
						//Add range
						_pumpAroundRanges.Add(new Tuple<int, int>(min, max));
					}
				}
			}
			// Removes markers whose pumparound arrows vanished and sets product arrow widths
			// again.
			DeleteUnnecessaryStageNumbers();
		}

		/// <summary>
		/// Joins the anchors in order of Y through a vertical connector at the rightmost X plus the
		/// offset. Returns false, drawing nothing, when there is no return point.
		/// </summary>
		private bool DrawConnectionLines(Point p1, Point? p2, Point? p3, double horizontalOffset, int order, string tooltip)
		{
			if (!p2.HasValue && !p3.HasValue)
			{
				return false;
			}

			var points = new List<Point> { p1 };
			if (p2.HasValue)
			{
				points.Add(new Point(p2.Value.X, p2.Value.Y));
			}

			if (p3.HasValue)
			{
				points.Add(new Point(p3.Value.X, p3.Value.Y));
			}

			//order by Y ASC
			var orderedPoints = points.OrderBy(p => p.Y).ToList();

			//line 1
			for (var i = 0; i < (orderedPoints.Count - 1); i++)
			{
				//only line1
				if (i == 0)
				{
					// The topmost anchor gets one horizontal stub to the connector. Each further
					// point adds a vertical segment and a horizontal stub, so two points make 3
					// lines and three points make 5.
					var line = new Line()
					{
						X1 = orderedPoints[i].X,
						Y1 = orderedPoints[i].Y,
						X2 = orderedPoints.Max(p => p.X) + horizontalOffset,
						Y2 = orderedPoints[i].Y,
						StrokeThickness = 1,
						Stroke = Brushes.Blue
					};
					line.ToolTip = tooltip;
					pumparoundCanvas.Children.Add(line);
				}

				//line2 for i0->i1 => i1->i2
				var line2 = new Line()
				{
					X1 = orderedPoints.Max(p => p.X) + horizontalOffset,
					Y1 = orderedPoints[i].Y - 0.5,
					X2 = orderedPoints.Max(p => p.X) + horizontalOffset,
					Y2 = orderedPoints[i + 1].Y + 0.5,
					StrokeThickness = 1,
					Stroke = Brushes.Blue
				};
				// The vertical segment reaches 0.5 past each end so that it meets the 1-thick
				// horizontal stubs without a gap at the corners.
				line2.ToolTip = tooltip;
				pumparoundCanvas.Children.Add(line2);

				//line3 for i0->i1 => i1->i2
				var line3 = new Line()
				{
					X1 = orderedPoints[i + 1].X,
					Y1 = orderedPoints[i + 1].Y,
					X2 = orderedPoints.Max(p => p.X) + horizontalOffset,
					Y2 = orderedPoints[i + 1].Y,
					StrokeThickness = 1,
					Stroke = Brushes.Blue
				};
				line3.ToolTip = tooltip;
				pumparoundCanvas.Children.Add(line3);
			}

			return true;
		}

		int MapStageToDisplay(int topDownStage)
		{
			// In bottom-up order the numbers are mirrored against the total stage count. Example:
			// 12 stages shows stage 2 as 12 - 1 = 11.
			return IsTopDownOrdering ? topDownStage : (TotalStages - (topDownStage - 1));
		}

		/// <summary>
		/// Places every feed and product arrow again against the current section margins, then
		/// rebuilds pumparounds right away rather than through the queue. It relies on each canvas
		/// holding one child per stage entry.
		/// </summary>
		private void UpdateSteamsHorizontalMargins()
		{
			for (var i = 0; i < FeedStages.Count; i++)
			{
				var stage = FeedStages[i];
				var element = feedCanvas.Children[i] as FrameworkElement;
				UpdateStreamHorizontalMargin(element, stage, true);
			}

			for (var i = 0; i < ProductStages.Count; i++)
			{
				var stage = ProductStages[i];
				var element = productCanvas.Children[i] as FrameworkElement;
				UpdateStreamHorizontalMargin(element, stage, false);
			}
			UpdatePumparoundStages();
        }

		/// <summary>
		/// Aligns a marker with the section holding its displayed stage and binds its width to that
		/// section. A stage outside the range is hidden and tied to the section next to that end,
		/// or to the top or bottom border width.
		/// </summary>
		private void UpdateStageNumberHorizontalMargin(FrameworkElement element, int stageIn)
		{
			var stage = MapStageToDisplay(stageIn);
			var topStageNumber = Math.Min(TopStageNumber, BottomStageNumber);
			var bottomStageNumber = Math.Max(TopStageNumber, BottomStageNumber);

			SectionBorder sectionBorder = null;
			if (stage < topStageNumber)
			{
				//This stage is in the range above the top stage number so it is inside the top stage number
				sectionBorder = sectionGrid.Children.Cast<SectionBorder>().FirstOrDefault(x => (x.Section != null) && x.Section.StartIndex == stage + 1);
				if (sectionBorder != null)
				{
					Canvas.SetLeft(element, sectionBorder.Margin.Left);
				}
				else
				{
					Canvas.SetLeft(element, 0);
					// With no adjacent section, the marker spans the whole top border instead.
					element.SetBinding(WidthProperty, new Binding()
					{
						Source = topBorder,
						Path = new PropertyPath("ActualWidth")
					});
				}

				var g = element as Grid;
				if (g != null)
				{
					g.Visibility = Visibility.Hidden;
				}
			}
			else if (stage > bottomStageNumber)
			{
				//This stage is in the range below the bottom stage number so it is inside the bottom stage number
				sectionBorder = sectionGrid.Children.Cast<SectionBorder>().FirstOrDefault(x => (x.Section != null) && x.Section.EndIndex == stage - 1);
				if (sectionBorder != null)
				{
					Canvas.SetLeft(element, sectionBorder.Margin.Left);
				}
				else
				{
					Canvas.SetLeft(element, 0);
					element.SetBinding(WidthProperty, new Binding()
					{
						Source = bottomBorder,
						Path = new PropertyPath("ActualWidth")
					});
				}

				var g = element as Grid;
				if (g != null)
				{
					g.Visibility = Visibility.Hidden;
				}
			}
			else
			{
				// Inside the range, the first section whose start and end enclose the stage
				// decides the alignment.
				for (var i = 0; i < sectionGrid.Children.Count; i++)
				{
					var sb = sectionGrid.Children[i] as SectionBorder;
					if (sb.Section != null && sb.Section.StartIndex <= stage && sb.Section.EndIndex >= stage)
					{
						//Align the section number with the section
						Canvas.SetLeft(element, sb.Margin.Left);
						sectionBorder = sb;
						break;
					}
				}

				if (sectionBorder == null)
				{
					// When no section holds the stage, the marker is pulled back to the left edge,
					// but only if it had been moved.
					if (Canvas.GetLeft(element) > 0)
					{
						Canvas.SetLeft(element, 0);
					}
				}

				var g = element as Grid;
				if (g != null)
				{
					g.Visibility = Visibility.Visible;
				}
			}

			// This binding replaces any earlier width binding, so the marker follows the chosen
			// section's width, or the full canvas width when none was found.
			if (sectionBorder != null)
			{
				element.SetBinding(WidthProperty, new Binding()
				{
					Source = sectionBorder,
					Path = new PropertyPath("ActualWidth")
				});
			}
			else
			{
				element.SetBinding(WidthProperty, new Binding()
				{
					Source = stageNumberCanvas,
					Path = new PropertyPath("ActualWidth")
				});
			}
		}

		/// <summary>
		/// Places an arrow against the column's outer edge, then shifts it by the inset of the
		/// section that holds its displayed stage. The section search mirrors
		/// UpdateStageNumberHorizontalMargin.
		/// </summary>
		private void UpdateStreamHorizontalMargin(FrameworkElement element, int stageIn, bool feed)
		{
			var stage = MapStageToDisplay(stageIn);
			var topStageNumber = Math.Min(TopStageNumber, BottomStageNumber);
			var bottomStageNumber = Math.Max(TopStageNumber, BottomStageNumber);

			// Reset first, so an arrow whose stage matches no section ends up flush with the
			// canvas edge.
			if (feed)
			{
				Canvas.SetRight(element, 0);
			}
			else
			{
				Canvas.SetLeft(element, 0);
			}

			if (stage < topStageNumber)
			{
				var topSectionBorder = sectionGrid.Children.Cast<SectionBorder>().FirstOrDefault(x => (x.Section != null) && x.Section.StartIndex == stage + 1);
				if (topSectionBorder != null)
				{
					PlaceStreamsHorizontally(element, topSectionBorder, feed);
					return;
				}
			}
			else if (stage > bottomStageNumber)
			{
				var topSectionBorder = sectionGrid.Children.Cast<SectionBorder>().FirstOrDefault(x => (x.Section != null) && x.Section.EndIndex == stage - 1);
				if (topSectionBorder != null)
				{
					PlaceStreamsHorizontally(element, topSectionBorder, feed);
					return;
				}
			}
			else
			{
				for (var i = 0; i < sectionGrid.Children.Count; i++)
				{
					var sb = sectionGrid.Children[i] as SectionBorder;
					if (sb.Section != null && sb.Section.StartIndex <= stage && sb.Section.EndIndex >= stage)
					{
						PlaceStreamsHorizontally(element, sb, feed);
						return;
					}
				}
			}
		}

		/// <summary>
		/// Moves the arrow inward by the section's left inset so that its tip meets the narrowed
		/// band; a 75 inset gives Canvas.Right = -75 for a feed, or Canvas.Left = -75 for a product
		/// or pumparound.
		/// </summary>
		private void PlaceStreamsHorizontally(FrameworkElement element, SectionBorder sb, bool feed)
		{
			if (feed)
			{
				Canvas.SetRight(element, -sb.Margin.Left);
			}
			else
			{
				Canvas.SetLeft(element, -sb.Margin.Left);
			}
		}

		/// <summary>
		/// Height of one stage row; a 400-high grid over stages 2 to 9 gives 400 / 8 = 50.
		/// </summary>
		double GetElementStageDepth()
		{
			return sectionGrid.ActualHeight / (Math.Abs(TopStageNumber - BottomStageNumber) + 1);
		}

		double GetStagePosition(int stage)
		{
			var top = Math.Min(TopStageNumber, BottomStageNumber);
			return GetElementStageDepth() * ((stage - top) + 0.5);
		}

		/// <summary>
		/// Y of a stage centre relative to sectionGrid. Stages above the range sit at the middle of
		/// topBorder, where Y is negative, and stages below sit at the middle of bottomBorder. With
		/// rows 50 high and range 2 to 9, stage 4 gives 50 * (2 + 0.5) = 125.
		/// </summary>
		double GetStagePositionWithinRange(int stage)
		{
			var top = Math.Min(TopStageNumber, BottomStageNumber);
			var bottom = Math.Max(TopStageNumber, BottomStageNumber);
			if (stage < top)
			{
				//This stage is in the range above the top stage number so it is inside the top stage number
				//Show it right at the beginning of the top stage number
				return (topBorder.ActualHeight / 2) * -1;
			}

			if (stage >= top && stage <= bottom)
			{
				//This stage is inside the top and bottom stage number so calculate the position
				var stagePosition = GetElementStageDepth() * ((stage - top) + 0.5);
				// Limits the result to the span from mid topBorder to mid bottomBorder.
				var minPosition = (topBorder.ActualHeight / 2) * -1;
				if (stagePosition < minPosition)
				{
					stagePosition = minPosition;
				}

				var maxPosition = sectionGrid.ActualHeight + (bottomBorder.ActualHeight / 2);
				if (stagePosition > maxPosition)
				{
					stagePosition = maxPosition;
				}

				return stagePosition;
			}
			//This stage is in the range below the bottom stage number so it is inside the bottom stage number
			//Show it right at the end of the bottom stage number
			return sectionGrid.ActualHeight + (bottomBorder.ActualHeight / 2);
		}

		bool CheckValidation()
		{
			return true;
		}

		FrameworkElement CreateFeedStreamElement()
		{
			return new HorizontalArrow()
							   {
								   MinWidth = MinArrowLength,
								   Height = StreamWidth,
								   VerticalAlignment = VerticalAlignment.Center,
								   Stroke = Brushes.Black,
								   StrokeThickness = 1,
								   Fill = Brushes.Black
							   };
		}

		FrameworkElement CreateProductStreamElement()
		{
			return new HorizontalArrow()
							   {
								   MinWidth = MinArrowLength,
								   Height = StreamWidth,
								   VerticalAlignment = VerticalAlignment.Center,
								   Stroke = Brushes.Black,
								   StrokeThickness = 1,
								   Fill = Brushes.Black
							   };
		}

		FrameworkElement CreatePumparoundElement(ArrowDirection direction)
		{
			return new HorizontalArrow()
							   {
								   MinWidth = MinArrowLength,
								   Height = StreamWidth,
								   ArrowHeight = 6,
								   VerticalAlignment = VerticalAlignment.Center,
								   Stroke = Brushes.Blue,
								   StrokeThickness = 1,
								   Fill = Brushes.Blue,
								   Depth = 3,
								   ArrowDirection = direction
							   };
		}

		/// <summary>
		/// Trims from the end, then appends, so existing elements and their placement are reused
		/// and only the count changes.
		/// </summary>
		void EnsureChildren(Canvas container, int count, Func<UIElement> creator)
		{
			while (container.Children.Count > count)
			{
				container.Children.RemoveAt(container.Children.Count - 1);
			}

			while (container.Children.Count < count)
			{
				container.Children.Add(creator());
			}
		}

		/// <summary>
		/// Completeness is updated at once so IsSectioningComplete is current when this returns;
		/// the drawing itself is queued.
		/// </summary>
		internal void OnSectionsChanged()
		{
			UpdateCompleteState();
			InvalidateUI();
			InvalidateSectionDiameters();
		}

		internal void OnDiameterChanged()
		{
			InvalidateSectionDiameters();
		}

		/// <summary>
		/// Moves section bands at once for the new height, then queues everything that depends on
		/// the bands' final size.
		/// </summary>
		protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
		{
			for (var i = 0; i < sectionGrid.Children.Count; i++)
			{
				var sb = sectionGrid.Children[i] as SectionBorder;
				if (sb.Section != null)
				{
					UpdatePosition(sb, sb.Section);
				}
			}

			InvalidateSectionDiameters();
			InvalidateFeedStages();
			InvalidateProductStages();
			InvalidatePumparoundStages();

			base.OnRenderSizeChanged(sizeInfo);
		}

		public void InvalidateUI()
		{
			if (_invalidateUIFlag)
			{
				// already queued for update
				return;
			}
			_invalidateUIFlag = true;

			Dispatcher.BeginInvoke(new Action(() =>
			                       {
				                       UpdateUI();
				                       _invalidateUIFlag = false;
			                       }));
		}

		/// <summary>
		/// Reconciles sectionGrid with Sections: the children are sorted by StartIndex and matched
		/// by index, then overlaps are drawn in red on overlapGrid. With no sections it shows a
		/// grey placeholder with side borders.
		/// </summary>
		void UpdateUI()
		{
			if (Sections.Count > 0)
			{
				sectionGrid.Background = Brushes.Transparent;
				sectionRectangleBorder.BorderThickness = new Thickness(0);
			}
			else
			{
				sectionGrid.Background = Brushes.WhiteSmoke;
				sectionRectangleBorder.BorderThickness = new Thickness(2, 0, 2, 0);
			}

			// Invalid counts leave no range to place bands in, so both grids are emptied.
			if (!GetIsNumbersValid())
			{
				sectionGrid.Children.Clear();
				overlapGrid.Children.Clear();
				return;
			}

			{
				// check changing counts
				var removeCount = sectionGrid.Children.Count - Sections.Count;
				for (var i = 0; i < removeCount; i++)
				{
					sectionGrid.Children.RemoveAt(sectionGrid.Children.Count - 1);
				}
			}

			{
				var addCount = Sections.Count - sectionGrid.Children.Count;
				for (var i = 0; i < addCount; i++)
				{
					sectionGrid.Children.Add(new SectionBorder());
				}
			}

			// After the count fix-ups both lists are the same length, so sorted[i] always exists.
			var sorted = Sections.OrderBy(x => x.StartIndex).ToList();
			for (var i = 0; i < sectionGrid.Children.Count; i++)
			{
				var section = sorted[i];

				var sb = sectionGrid.Children[i] as SectionBorder;
				sb.Section = section;
				UpdatePosition(sb, section);
				sb.ToolTip = string.Format(Properties.Resources.ColumnSectionDiagram_SectionTooltip, section.Name, section.StartIndex, section.EndIndex);
				// Neighbouring sections alternate between two grey shades at half opacity.
				sb.Background = new SolidColorBrush(GetSectionColor(i, sectionGrid.Children.Count)) { Opacity = 0.5 };
			}

			// draw overlapped sections on another grid on top as they cannot have background
			var overlappedSections = GetOverlappedStages();
			{
				// check changing counts
				var removeCount = overlapGrid.Children.Count - overlappedSections.Count;
				for (var i = 0; i < removeCount; i++)
				{
					overlapGrid.Children.RemoveAt(overlapGrid.Children.Count - 1);
				}
			}

			{
				var addCount = overlappedSections.Count - overlapGrid.Children.Count;
				for (var i = 0; i < addCount; i++)
				{
					overlapGrid.Children.Add(new SectionBorder());
				}
			}

			// Overlap bands sit in a separate grid on top and are matched to the sorted overlap
			// periods in the same way.
			var sortedOverlappedSections = overlappedSections.OrderBy(x => x.StartIndex).ToList();
			for (var i = 0; i < overlapGrid.Children.Count; i++)
			{
				var section = sortedOverlappedSections[i];

				var sb = overlapGrid.Children[i] as SectionBorder;
				sb.Section = section;
				UpdatePosition(sb, section);
				sb.Background = new SolidColorBrush(Colors.Red);
			}
		}

		/// <summary>
		/// Loaded priority runs below Normal and Render, so queued section layout and the grid's
		/// ActualWidth are settled first.
		/// </summary>
		public void InvalidateSectionDiameters()
		{
			if (_invalidateSectionDiametersFlag)
			{
				// already queued for update
				return;
			}
			_invalidateSectionDiametersFlag = true;

			Dispatcher.BeginInvoke(new Action(() =>
			                       {
				                       UpdateSectionDiameters();
				                       _invalidateSectionDiametersFlag = false;
			                       }), DispatcherPriority.Loaded);
		}

		/// <summary>
		/// Narrows each band by its diameter relative to the widest section, moves the top and
		/// bottom ellipses to match the end bands, then places all streams again.
		/// </summary>
		private void UpdateSectionDiameters()
		{
			var gridWidth = sectionGrid.ActualWidth;
			// Before the first layout the width is 0, so no margins are set; the SizeChanged
			// handler triggers another pass later.
			if (gridWidth <= 0)
			{
				return;
			}

			if (Sections.Count == 0)
			{
				topEllipse.Margin = new Thickness();
				bottomEllipse.Margin = new Thickness(0, -20, 0, 0);
				return;
			}

			// Negative diameters count as 0; if every diameter is 0 or less, all bands stay full
			// width.
			var maxDiameter = Math.Max(0, Sections.Max(x => x.Diameter));
			if (maxDiameter == 0)
			{
				// no diameters are defined
				for (var i = 0; i < sectionGrid.Children.Count; i++)
				{
					var sb = sectionGrid.Children[i] as SectionBorder;
					sb.Margin = new Thickness(0, sb.Margin.Top, 0, sb.Margin.Bottom);
				}

				return;
			}

			for (var i = 0; i < sectionGrid.Children.Count; i++)
			{
				var sb = sectionGrid.Children[i] as SectionBorder;
				if (sb.Section != null && sb.Section.Diameter > 0 && sb.Section.Diameter < maxDiameter)
				{
					// Each side gets half the width shortfall; for a max of 2, a diameter of 1 and
					// a 300-wide grid, the margin is 1 * 300 / 2 / 2 = 75, leaving a band 150
					// wide.
					var margin = (maxDiameter - sb.Section.Diameter) * gridWidth / maxDiameter / 2;
					sb.Margin = new Thickness(margin, sb.Margin.Top, margin, sb.Margin.Bottom);
				}
				else
				{
					sb.Margin = new Thickness(0, sb.Margin.Top, 0, sb.Margin.Bottom);
				}
			}

			if (sectionGrid.Children.Count > 0)
			{
				var hasTop = false;
				var hasBottom = false;

				// The top ellipse follows the band at TopStageNumber and the bottom ellipse the
				// band at BottomStageNumber; which band edge is checked depends on the ordering.
				foreach (SectionBorder sb in sectionGrid.Children)
				{
					if (sb.Section != null)
					{
						if (IsTopDownOrdering)
						{
							if (sb.Section.StartIndex == TopStageNumber)
							{
								topEllipse.Margin = new Thickness(sb.Margin.Left, 0, sb.Margin.Right, 0);
								hasTop = true;
							}
							else if (sb.Section.EndIndex == BottomStageNumber)
							{
								bottomEllipse.Margin = new Thickness(sb.Margin.Left, -20, sb.Margin.Right, 0);
								hasBottom = true;
							}
						}
						else
						{
							if (sb.Section.EndIndex == TopStageNumber)
							{
								topEllipse.Margin = new Thickness(sb.Margin.Left, 0, sb.Margin.Right, 0);
								hasTop = true;
							}
							else if (sb.Section.StartIndex == BottomStageNumber)
							{
								bottomEllipse.Margin = new Thickness(sb.Margin.Left, -20, sb.Margin.Right, 0);
								hasBottom = true;
							}
						}
					}
				}

				// Without a matching band the ellipse goes back to full width; the bottom one
				// keeps its -20 top margin.
				if (!hasTop)
				{
					topEllipse.Margin = new Thickness();
				}

				if (!hasBottom)
				{
					bottomEllipse.Margin = new Thickness(0, -20, 0, 0);
				}
			}

			UpdateSteamsHorizontalMargins();
		}

		/// <summary>
		/// Sizes and offsets a band as a share of the grid height. Top-down with range 2 to 9 in a
		/// 400-high grid, a 3-stage section starting at 4 is 150 high at top margin 400 * 2 / 8 =
		/// 100. Bottom-up measures the same way from the bottom edge.
		/// </summary>
		void UpdatePosition(FrameworkElement element, StagePeriod section)
		{
			// Invalid periods are hidden, with their margin and height cleared, so no stale
			// geometry remains.
			if (!section.IsValid)
			{
				element.Margin = new Thickness();
				element.ClearValue(HeightProperty);
				element.Visibility = Visibility.Hidden;
				return;
			}

			if (IsTopDownOrdering)
			{
				var totalStages = (BottomStageNumber - TopStageNumber) + 1;
				element.Height = sectionGrid.ActualHeight * (section.Length / (double)totalStages);
				element.Margin = new Thickness(0, sectionGrid.ActualHeight * (section.StartIndex - TopStageNumber) / (double)totalStages, 0, 0);
				element.VerticalAlignment = VerticalAlignment.Top;
			}
			else
			{
				var totalStages = (TopStageNumber - BottomStageNumber) + 1;
				element.Height = sectionGrid.ActualHeight * (section.Length / (double)totalStages);
				element.Margin = new Thickness(0, 0, 0, sectionGrid.ActualHeight * (section.StartIndex - BottomStageNumber) / (double)totalStages);
				element.VerticalAlignment = VerticalAlignment.Bottom;
			}

			element.Visibility = Visibility.Visible;
		}

		/// <summary>
		/// The sectioning is complete only when the numbers are valid, every stage in the range
		/// belongs to a section, and no two sections overlap.
		/// </summary>
		void UpdateCompleteState()
		{
			if (!GetIsNumbersValid())
			{
				IsSectioningComplete = false;
				return;
			}
			var startStageNumber = Math.Min(TopStageNumber, BottomStageNumber);
			var endStageNumber = Math.Max(TopStageNumber, BottomStageNumber);

			var gaps = StagePeriod.GetGaps(Sections, startStageNumber, endStageNumber);
			if (gaps.Count > 0)
			{
				IsSectioningComplete = false; // there are stages missing
				return;
			}

			var overlaps = StagePeriod.GetOverlaps(Sections);
			if (overlaps.Count > 0)
			{
				IsSectioningComplete = false; // there are overlaps found
				return;
			}

			IsSectioningComplete = true;
		}

		/// <summary>
		/// With 10 stages, a condenser and a reboiler, top-down gives Top 2 and Bottom 9, while
		/// bottom-up gives Top 9 and Bottom 2. Invalid counts give 0 for both.
		/// </summary>
		void UpdateStageNumbers()
		{
			if (!GetIsNumbersValid())
			{
				TopStageNumber = 0;
				BottomStageNumber = 0;
				return;
			}

			if (IsTopDownOrdering)
			{
				TopStageNumber = HasCondenser ? 2 : 1;
				BottomStageNumber = HasReboiler ? TotalStages - 1 : TotalStages;
			}
			else
			{
				TopStageNumber = HasCondenser ? TotalStages - 1 : TotalStages;
				BottomStageNumber = HasReboiler ? 2 : 1;
			}
		}

		/// <summary>
		/// Requires at least one stage, two if there is a condenser or a reboiler, and three with
		/// both, so at least one stage stays in the range.
		/// </summary>
		bool GetIsNumbersValid()
		{
			if (TotalStages <= 0)
			{
				return false;
			}

			if (HasCondenser || HasReboiler)
			{
				if (TotalStages < 2)
				{
					return false;
				}
			}

			if (HasCondenser && HasReboiler)
			{
				if (TotalStages < 3)
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Gaps between the range ends, returned as periods.
		/// </summary>
		public IList<StagePeriod> GetNoneAllocatedStages()
		{
			return StagePeriod.ConvertToPeriods(StagePeriod.GetGaps(Sections, Math.Min(TopStageNumber, BottomStageNumber), Math.Max(TopStageNumber, BottomStageNumber)));
		}

		public IList<StagePeriod> GetOverlappedStages()
		{
			return StagePeriod.ConvertToPeriods(StagePeriod.GetOverlaps(Sections));
		}

		/// <summary>
		/// Even indexes give grey 0 * 100 + 20 = 20, odd indexes 1 * 100 + 20 = 120.
		/// </summary>
		static Color GetSectionColor(int index, int total)
		{
			const int maxColours = 2;
			var value = (byte)((index % maxColours) * (200 / maxColours) + 20);

			return Color.FromRgb(value, value, value);
		}

		/// <summary>
		/// The stage numbers must be set first, because the completeness check and the queued
		/// redraws read them.
		/// </summary>
		static void OnTotalStagesPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var csd = d as ColumnSectioningDiagram;

			csd.UpdateStageNumbers();
			csd.UpdateCompleteState();
			csd.InvalidateUI();
			csd.InvalidateSectionDiameters();
		}

		static void OnIsTopDownOrderingPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var csd = d as ColumnSectioningDiagram;

			csd.UpdateStageNumbers();
			csd.UpdateCompleteState();
			csd.InvalidateUI();
			csd.InvalidateSectionDiameters();
		}

		static void OnHasReboilerPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var csd = d as ColumnSectioningDiagram;

			csd.UpdateStageNumbers();
			csd.UpdateCompleteState();
			csd.InvalidateUI();
			csd.InvalidateSectionDiameters();
		}

		static void OnHasCondenserPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var csd = d as ColumnSectioningDiagram;

			csd.UpdateStageNumbers();
			csd.UpdateCompleteState();
			csd.InvalidateUI();
			csd.InvalidateSectionDiameters();
		}

		#region SectionBorder

		/// <summary>
		/// A Border that carries the period it draws; UpdateUI assigns it, and the placement
		/// methods search sectionGrid by its start and end indexes.
		/// </summary>
		class SectionBorder : Border
		{
			public StagePeriod Section { get; set; }
		}

		#endregion

		#region SectionLabel

		/// <summary>
		/// Canvas showing a section's two boundary indexes, start above end in top-down order and
		/// swapped otherwise.
		/// </summary>
		class SectionLabel : Canvas
		{
			public static readonly DependencyProperty SectionProperty =
				DependencyProperty.Register("Section", typeof(StagePeriod), typeof(SectionLabel));

			public StagePeriod Section
			{
				get => (StagePeriod)GetValue(SectionProperty);

                set => SetValue(SectionProperty, value);
            }

			public static readonly DependencyProperty IsTopDownOrderingProperty =
				DependencyProperty.Register("IsTopDownOrdering", typeof(bool), typeof(SectionLabel),
					new UIPropertyMetadata(true, OnIsTopDownOrderingPropertyChanged));

			public bool IsTopDownOrdering
			{
				get => (bool)GetValue(IsTopDownOrderingProperty);
                set => SetValue(IsTopDownOrderingProperty, value);
            }

			readonly TextBlock _topLabel = new TextBlock
			{
				HorizontalAlignment = HorizontalAlignment.Left,
				VerticalAlignment = VerticalAlignment.Top
			};

			readonly TextBlock _bottomLabel = new TextBlock
			{
				HorizontalAlignment = HorizontalAlignment.Left,
				VerticalAlignment = VerticalAlignment.Bottom
			};

			public SectionLabel()
			{
				Children.Add(_topLabel);
				Children.Add(_bottomLabel);

				Canvas.SetTop(_topLabel, 0);
				Canvas.SetLeft(_topLabel, 0);

				Canvas.SetBottom(_bottomLabel, 0);
				// The bottom label is shifted right by MinArrowLength.
				Canvas.SetLeft(_bottomLabel, MinArrowLength);

				UpdateBindings();
			}

			/// <summary>
			/// When the canvas is shorter than a label, both labels share one Top centred on the
			/// canvas; for a 10-high canvas and a 16-high label it is (10 - 16) / 2 = -3. Otherwise
			/// they go back to the top and bottom edges.
			/// </summary>
			protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
			{
				if (sizeInfo.HeightChanged)
				{
					if (ActualHeight < _bottomLabel.ActualHeight)
					{
						var midTop = (ActualHeight - _bottomLabel.ActualHeight) / 2;
						Canvas.SetTop(_topLabel, midTop);
						Canvas.SetTop(_bottomLabel, midTop);
						_bottomLabel.ClearValue(BottomProperty);
					}
					else
					{
						Canvas.SetTop(_topLabel, 0);
						Canvas.SetBottom(_bottomLabel, 0);
						_bottomLabel.ClearValue(TopProperty);
					}
				}

				base.OnRenderSizeChanged(sizeInfo);
			}

			/// <summary>
			/// Binds to this label's own Section, so the text follows index changes without any
			/// further call.
			/// </summary>
			private void UpdateBindings()
			{
				if (IsTopDownOrdering)
				{
					_topLabel.SetBinding(TextBlock.TextProperty, new Binding("Section.StartIndex")
						{
							Source = this,
							Mode = BindingMode.OneWay
						});
					_bottomLabel.SetBinding(TextBlock.TextProperty, new Binding("Section.EndIndex")
						{
							Source = this,
							Mode = BindingMode.OneWay
						});
				}
				else
				{
					_topLabel.SetBinding(TextBlock.TextProperty, new Binding("Section.EndIndex")
						{
							Source = this,
							Mode = BindingMode.OneWay
						});
					_bottomLabel.SetBinding(TextBlock.TextProperty, new Binding("Section.StartIndex")
						{
							Source = this,
							Mode = BindingMode.OneWay
						});
				}
			}

			private static void OnIsTopDownOrderingPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				var sl = d as SectionLabel;

				sl.UpdateBindings();
			}
		}

		#endregion
	}
}
