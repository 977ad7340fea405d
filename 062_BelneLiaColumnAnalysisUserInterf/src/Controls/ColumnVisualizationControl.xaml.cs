/*
 * Draws a vertical column of numbered stages: named sections of different diameters, feed and
 * product arrows on its two sides, stages filled by normal, warning, error or no status, a
 * viewport rectangle around a chosen stage, and a hover highlight that reports clicks. Filling the
 * stage dictionaries and collections or adding sections does not redraw anything by itself.
 * InvalidateUI redraws, and it also runs on resize and on ordering or range property changes. It
 * queues one dispatcher pass that rebuilds the center sections first, because every later step
 * finds a stage's section through the StageRange stored in each section element's Tag. Vertical
 * positions come from the per-stage depth, which is centerGrid's height divided by the number of
 * stages from StartStage to EndStage. Stages outside that range go into the top or bottom border
 * areas.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Dynamic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using BelneLia.ColumnAnalysis.UserInterfaces.Controls.Primitive;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls
{
    /// <summary>
    ///   Interaction logic for ColumnVisualizationControl.xaml
    /// </summary>
    public partial class ColumnVisualizationControl
    {
        /// <summary>
        /// A run of stages from StartIndex to EndIndex, both inclusive, with a display name and a
        /// diameter. Instances live in _stageRanges and are also assigned as the Tag of each center
        /// section element, which is how stage lookups find the section a stage belongs to.
        /// </summary>
        private class StageRange : DependencyObject
        {
            public static readonly DependencyProperty NameProperty = DependencyProperty.Register("Name",
                                                                                                 typeof (string),
                                                                                                 typeof (StageRange));

            public static readonly DependencyProperty StartIndexProperty =
                DependencyProperty.Register("StartIndex",
                                            typeof (int), typeof (StageRange), new PropertyMetadata(0));

            public static readonly DependencyProperty EndIndexProperty = DependencyProperty.Register("EndIndex",
                                                                                                     typeof (int),
                                                                                                     typeof (StageRange),
                                                                                                     new PropertyMetadata(0));


            /// <summary>
            /// Relative size of the section. Only its ratio to the largest diameter among all
            /// sections affects the drawn width.
            /// </summary>
            public static readonly DependencyProperty DiameterProperty = DependencyProperty.Register("Diameter",
                                                                                                     typeof (double),
                                                                                                     typeof (StageRange),
                                                                                                     new PropertyMetadata(0.0));

            public string Name
            {
                get { return (string) GetValue(NameProperty); }
                set { SetValue(NameProperty, value); }
            }


            public int StartIndex
            {
                get { return (int) GetValue(StartIndexProperty); }
                set { SetValue(StartIndexProperty, value); }
            }


            public int EndIndex
            {
                get { return (int) GetValue(EndIndexProperty); }
                set { SetValue(EndIndexProperty, value); }
            }

            public double Diameter
            {
                get { return (double) GetValue(DiameterProperty); }
                set { SetValue(DiameterProperty, value); }
            }

            /// <summary>
            /// A single-stage range (EndIndex equal to StartIndex) counts as valid. A reversed
            /// range makes its section elements collapse.
            /// </summary>
            public bool IsValid
            {
                get { return EndIndex >= StartIndex; }
            }

            /// <summary>
            /// Inclusive count, e.g. StartIndex 3 and EndIndex 5 give 3.
            /// </summary>
            public int Length
            {
                get { return EndIndex - StartIndex + 1; }
            }
        }
        /// <summary>
        /// Height of each stream arrow in pixels. The "- 5" in the feed and product updates is half
        /// of this value, so the arrow's middle sits on the stage's middle.
        /// </summary>
        private const double StreamWidth = 10;
        /// <summary>
        /// Smallest width an arrow may shrink to.
        /// </summary>
        private const double MinArrowLength = 25;
        /// <summary>
        /// Left and right inset of the viewport border inside its container.
        /// </summary>
        private const double ViewportBorderMargin = 20;
        /// <summary>
        /// True from the moment a redraw is queued until that redraw finishes. InvalidateUI calls
        /// made in that window are dropped, so a burst of property changes collapses into one pass.
        /// </summary>
        private bool _invalidateFlag;
        /// <summary>
        /// Edge-dark, center-light horizontal gradient. It is used as the plain column fill when
        /// there are no sections and for stages with no status. The three brushes below follow the
        /// same edge-center-edge pattern with their own colors.
        /// </summary>
        private static readonly Brush DefaultBrush = new LinearGradientBrush
                                                                  {
                                                                      StartPoint = new Point(0, 0.5),
                                                                      EndPoint = new Point(1, 0.5),
                                                                      GradientStops =
                                                                      {
                                                                          new GradientStop(Colors.Black, 0.0),
                                                                          new GradientStop(Colors.White, 0.5),
                                                                          new GradientStop(Colors.Black, 1.0),
                                                                      }
                                                                  };

        /// <summary>
        /// Fill for the merged runs of stages listed in NormalStages.
        /// </summary>
        private static readonly Brush NormalBrush = new LinearGradientBrush
                                                                 {
                                                                     StartPoint = new Point(0, 0.5),
                                                                     EndPoint = new Point(1, 0.5),
                                                                     GradientStops =
                                                                     {
                                                                         new GradientStop(
                                                                             (Color)
                                                                             ColorConverter.ConvertFromString(
                                                                                 "#246182"), 0.0),
                                                                         new GradientStop(
                                                                             (Color)
                                                                             ColorConverter.ConvertFromString(
                                                                                 "#a0cde5"), 0.5),
                                                                         new GradientStop(
                                                                             (Color)
                                                                             ColorConverter.ConvertFromString(
                                                                                 "#246182"), 1.0),
                                                                     }
                                                                 };

        /// <summary>
        /// Fill for the merged runs of stages listed in WarningStages.
        /// </summary>
        private static readonly Brush WarningBrush = new LinearGradientBrush
                                                                  {
                                                                      StartPoint = new Point(0, 0.5),
                                                                      EndPoint = new Point(1, 0.5),
                                                                      GradientStops =
                                                                      {
                                                                          new GradientStop(
                                                                              (Color)
                                                                              ColorConverter.ConvertFromString(
                                                                                  "#909419"), 0.0),
                                                                          new GradientStop(
                                                                              (Color)
                                                                              ColorConverter.ConvertFromString(
                                                                                  "#fff46f"), 0.5),
                                                                          new GradientStop(
                                                                              (Color)
                                                                              ColorConverter.ConvertFromString(
                                                                                  "#909419"), 1.0),
                                                                      }
                                                                  };

        /// <summary>
        /// Fill for the merged runs of stages listed in ErrorStages.
        /// </summary>
        private static readonly Brush ErrorBrush = new LinearGradientBrush
                                                                {
                                                                    StartPoint = new Point(0, 0.5),
                                                                    EndPoint = new Point(1, 0.5),
                                                                    GradientStops =
                                                                    {
                                                                        new GradientStop(
                                                                            (Color)
                                                                            ColorConverter.ConvertFromString("#a0160b"),
                                                                            0.0),
                                                                        new GradientStop(
                                                                            (Color)
                                                                            ColorConverter.ConvertFromString("#fb7a7f"),
                                                                            0.5),
                                                                        new GradientStop(
                                                                            (Color)
                                                                            ColorConverter.ConvertFromString("#a0160b"),
                                                                            1.0),
                                                                    }
                                                                };

        /// <summary>
        /// Sections in the order they were added. Each drawing pass sorts them by StartIndex, so
        /// the order of AddSection calls does not matter. Changes show only after the next
        /// InvalidateUI.
        /// </summary>
        private readonly List<StageRange> _stageRanges = new List<StageRange>();
        /// <summary>
        /// When false, stage numbers in labels and tooltips are mirrored through MapStageToDisplay.
        /// Stages keep their vertical positions either way.
        /// </summary>
        public static readonly DependencyProperty IsTopDownOrderingProperty =
            DependencyProperty.Register("IsTopDownOrdering",
                                        typeof (bool), typeof (ColumnVisualizationControl),
                                        new FrameworkPropertyMetadata(true,
                                                                      OnIsTopDownOrderingPropertyChanged));

        /// <summary>
        /// First stage of the inclusive range that is mapped onto centerGrid's height. If it
        /// exceeds EndStage, most update steps return without drawing.
        /// </summary>
        public static readonly DependencyProperty StartStageProperty =
            DependencyProperty.Register("StartStage",
                                        typeof (int), typeof (ColumnVisualizationControl),
                                        new FrameworkPropertyMetadata(0, OnStartStagePropertyChanged));

        /// <summary>
        /// Last stage of the inclusive range. It is also the pivot that MapStageToDisplay mirrors
        /// around.
        /// </summary>
        public static readonly DependencyProperty EndStageProperty =
            DependencyProperty.Register("EndStage",
                                        typeof (int), typeof (ColumnVisualizationControl),
                                        new FrameworkPropertyMetadata(0,
                                                                      OnEndStagePropertyChanged));

        /// <summary>
        /// Stage the viewport border is centered on, when the range allows it.
        /// </summary>
        public static readonly DependencyProperty StageOnShowProperty =
            DependencyProperty.Register("StageOnShow",
                                        typeof (int), typeof (ColumnVisualizationControl),
                                        new FrameworkPropertyMetadata(0,
                                                                      OnStageOnShowPropertyChanged));

        /// <summary>
        /// Number of stages the viewport border spans on each side of StageOnShow.
        /// </summary>
        public static readonly DependencyProperty ViewportMarginProperty =
            DependencyProperty.Register("ViewportMargin",
                                        typeof (int), typeof (ColumnVisualizationControl),
                                        new FrameworkPropertyMetadata(0,
                                                                      OnViewportMarginPropertyChanged));

        /// <summary>
        /// Bubbling event that carries the stage number under a left click on centerGrid.
        /// </summary>
        public static readonly RoutedEvent StageClickedEvent = EventManager.RegisterRoutedEvent("StageClicked",
                                                                                                RoutingStrategy.Bubble,
                                                                                                typeof (
                                                                                                    EventHandler
                                                                                                    <
                                                                                                    ColumnStageClickedEventArgs
                                                                                                    >),
                                                                                                typeof (
                                                                                                    ColumnVisualizationControl));

        /// <summary>
        /// The stage collections are created before InitializeComponent, so they already exist
        /// while the XAML is being loaded.
        /// </summary>
        public ColumnVisualizationControl()
        {
            FeedStages = new Dictionary<int, string>();
            ProductStages = new Dictionary<int, string>();
            NormalStages = new ObservableCollection<int>();
            WarningStages = new ObservableCollection<int>();
            ErrorStages = new ObservableCollection<int>();
            InitializeComponent();
        }

        public bool IsTopDownOrdering
        {
            get { return (bool) GetValue(IsTopDownOrderingProperty); }
            set { SetValue(IsTopDownOrderingProperty, value); }
        }

        public int StartStage
        {
            get { return (int) GetValue(StartStageProperty); }
            set { SetValue(StartStageProperty, value); }
        }

        public int EndStage
        {
            get { return (int) GetValue(EndStageProperty); }
            set { SetValue(EndStageProperty, value); }
        }

        public int StageOnShow
        {
            get { return (int) GetValue(StageOnShowProperty); }
            set { SetValue(StageOnShowProperty, value); }
        }

        public int ViewportMargin
        {
            get { return (int) GetValue(ViewportMarginProperty); }
            set { SetValue(ViewportMarginProperty, value); }
        }

        /// <summary>
        /// Maps a stage number to the feed stream name shown in the arrow tooltip. Being a
        /// dictionary, it holds at most one feed per stage.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Dictionary<int, string> FeedStages { get; private set; }

        /// <summary>
        /// Maps a stage number to the product stream name. As with feeds, there is at most one
        /// stream per stage.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Dictionary<int, string> ProductStages { get; private set; }

        /// <summary>
        /// Stage numbers drawn with the normal fill. No change notification is handled here, so
        /// edits appear only after InvalidateUI.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ObservableCollection<int> NormalStages { get; private set; }

        /// <summary>
        /// Stage numbers drawn with the warning fill. The same redraw rule applies as for
        /// NormalStages.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ObservableCollection<int> WarningStages { get; private set; }

        /// <summary>
        /// Stage numbers drawn with the error fill. The same redraw rule applies as for
        /// NormalStages.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ObservableCollection<int> ErrorStages { get; private set; }

        public event EventHandler<ColumnStageClickedEventArgs> StageClicked
        {
            add { AddHandler(StageClickedEvent, value); }
            remove { RemoveHandler(StageClickedEvent, value); }
        }

        /// <summary>
        /// Nothing is checked or redrawn here. A reversed range is stored and later collapses, and
        /// where sections overlap, stage lookups take the first section in StartIndex order.
        /// </summary>
        public void AddSection(string name, int startIndex, int endIndex, double diameter)
        {
            _stageRanges.Add(new StageRange {Name = name, StartIndex = startIndex, EndIndex = endIndex, Diameter = diameter});
        }

        /// <summary>
        /// Each tuple holds name, start index, end index and diameter, in that order. A null
        /// sequence adds nothing.
        /// </summary>
        public void AddSections(IEnumerable<Tuple<string, int, int, double>> sections)
        {
            if (sections != null)
            {
                foreach (var section in sections)
                {
                    _stageRanges.Add(new StageRange {Name = section.Item1, StartIndex = section.Item2, EndIndex = section.Item3, Diameter = section.Item4});
                }
            }
        }

        /// <summary>
        /// Clearing all sections makes the next pass draw the plain column with DefaultBrush.
        /// </summary>
        public void ClearSections()
        {
            _stageRanges.Clear();
        }

        /// <summary>
        /// Raises StageClicked from this control so it bubbles up through the element tree.
        /// </summary>
        protected virtual void OnStageClicked(int stage)
        {
            RaiseEvent(new ColumnStageClickedEventArgs(StageClickedEvent, this, stage));
        }

        /// <summary>
        /// Every position and size is computed from ActualWidth and ActualHeight values read during
        /// a pass, not bound, so a resize needs a full redraw.
        /// </summary>
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            InvalidateUI();
            base.OnRenderSizeChanged(sizeInfo);
        }

        /// <summary>
        /// The work runs later, at DataBind priority on the dispatcher, by which time the size
        /// changes and property changes queued before it have been applied. The finally block
        /// clears the flag even if an update throws, so later invalidations are not blocked for
        /// good.
        /// </summary>
        public void InvalidateUI()
        {
            // Somehow the dispatcher queue helps to prevent multiple invalidations/redrawals. It may be better to set flag with locks instead if the weak dispatching is not wanted.
            if (_invalidateFlag) return;
            _invalidateFlag = true;
            Dispatcher.BeginInvoke(new Action(() =>
            {
                try
                {
                    // Section background bands come first. The center sections follow, and they
                    // must come before the stream and stage updates, which look up a stage's
                    // section through the children's Tag values and read the widths set there.
                    UpdateBackgroundSections();
                    UpdateCenterSections();

                    UpdateFeedStages();
                    UpdateProductStages();
                    UpdateNormalStages();
                    UpdateWarningStages();
                    UpdateErrorStages();
                    UpdateEmptyStages();

                    // The viewport border only needs the stage depth, so it is drawn last.
                    UpdateViewportBorder();
                }
                finally
                {
                    _invalidateFlag = false;
                }
            }), DispatcherPriority.DataBind);
        }

        /// <summary>
        /// One panel per feed entry is reused by index. Keys.ToArray fixes an order, so key i
        /// always pairs with child i within this pass. Child 0 is the label and child 1 is the
        /// arrow, as built by CreateFeedStreamElement.
        /// </summary>
        private void UpdateFeedStages()
        {
            if (!CheckValidation()) return;

            var stages = FeedStages.Keys.ToArray();
            EnsureChildren(feedCanvas, FeedStages.Count, CreateFeedStreamElement);
            for (var i = 0; i < FeedStages.Count; i++)
            {
                var stage = stages[i];
                var streamElement = feedCanvas.Children[i] as Panel;
                //// The arrow should be centered at the middle of the stage. We need to reduce the top by the arrow height's half length
                var position = GetStagePositionWithinRangeForArrow(stage);
                // Top is the stage middle minus half of StreamWidth, which centers the arrow on
                // the stage.
                Canvas.SetTop(streamElement, position - 5);
                // Feed arrows are anchored on the right edge of their canvas.
                UpdateStreamHorizontalMargin(streamElement, stage, true);

                var tb = streamElement.Children[0] as TextBlock;
                tb.Text = MapStageToDisplay(stage).ToString();
                var ha = streamElement.Children[1] as HorizontalArrow;
                ha.ToolTip = "Feed stream: " + FeedStages[stage];
            }
        }

        /// <summary>
        /// Mirrors UpdateFeedStages for the product canvas. Its arrows are anchored on the left
        /// edge instead of the right.
        /// </summary>
        private void UpdateProductStages()
        {
            if (!CheckValidation()) return;

            var stages = ProductStages.Keys.ToArray();
            EnsureChildren(productCanvas, ProductStages.Count, CreateProductStreamElement);
            for (var i = 0; i < ProductStages.Count; i++)
            {
                var stage = stages[i];
                var streamElement = productCanvas.Children[i] as Panel;
                //// The arrow should be centered at the middle of the stage. We need to reduce the top by the arrow height's half length
                var position = GetStagePositionWithinRangeForArrow(stage);
                Canvas.SetTop(streamElement, position - 5);
                UpdateStreamHorizontalMargin(streamElement, stage, false);

                var tb = streamElement.Children[0] as TextBlock;
                tb.Text = MapStageToDisplay(stage).ToString();
                var ha = streamElement.Children[1] as HorizontalArrow;
                ha.ToolTip = "Product stream: " + ProductStages[stage];
            }
        }

        /// <summary>
        /// Only EndStage is used as the pivot. With EndStage 10, stage 1 shows as 10, stage 3 as 8
        /// and stage 10 as 1.
        /// </summary>
        private int MapStageToDisplay(int topDownStage)
        {
            if (IsTopDownOrdering)
                return topDownStage;
            return EndStage - (topDownStage - 1);
        }

        /// <summary>
        /// The element is first anchored at zero offset on its outer edge and then shifted inward
        /// to the side of the section its stage belongs to. A stage just above the range, e.g.
        /// stage 0 with StartStage 1, uses the section whose StartIndex is 1. A stage just below
        /// uses the section ending one stage earlier. When no section matches, the zero offset
        /// stays.
        /// </summary>
        private void UpdateStreamHorizontalMargin(FrameworkElement element, int stage, bool feed)
        {
            if (feed)
            {
                Canvas.SetRight(element, 0);
            }
            else
            {
                Canvas.SetLeft(element, 0);
            }

            if (stage < StartStage)
            {
                // Each child's Tag is cast without a check. UpdateCenterSections sets a StageRange
                // on every child before this runs.
                var section = centerSectionGrid.Children.Cast<FrameworkElement>().FirstOrDefault(x => ((StageRange) x.Tag).StartIndex == (stage + 1));
                if (section != null)
                {
                    PlaceStreamsHorizontally(element, section, feed);
                    return;
                }
            }
            else if (stage > EndStage)
            {
                var section = centerSectionGrid.Children.Cast<FrameworkElement>().FirstOrDefault(x => ((StageRange) x.Tag).EndIndex == (stage - 1));
                if (section != null)
                {
                    PlaceStreamsHorizontally(element, section, feed);
                    return;
                }
            }
            else
            {
                for (var i = 0; i < centerSectionGrid.Children.Count; i++)
                {
                    var countFrameworkElement = centerSectionGrid.Children[i] as FrameworkElement;
                    // The first section in StartIndex order that contains the stage wins.
                    if ((countFrameworkElement.Tag != null) && (((StageRange) countFrameworkElement.Tag).StartIndex <= stage)
                        && (((StageRange) countFrameworkElement.Tag).EndIndex >= stage))
                    {
                        PlaceStreamsHorizontally(element, countFrameworkElement, feed);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// The offset is half the difference between the section width and the grid width, so it is
        /// zero for a full-width section and negative for a narrower one. For example, a grid 100
        /// wide and a section 60 wide give -20, which moves the element 20 pixels past the canvas
        /// edge it is anchored to.
        /// </summary>
        private void PlaceStreamsHorizontally(FrameworkElement streamElement, FrameworkElement sectionElement, bool feed)
        {
            if (feed)
            {
                Canvas.SetRight(streamElement, (sectionElement.Width - centerSectionGrid.ActualWidth) / 2);
            }
            else
            {
                Canvas.SetLeft(streamElement, (sectionElement.Width - centerSectionGrid.ActualWidth) / 2);
            }
        }

        /// <summary>
        /// Each stage gets its own Border, which carries its tooltip and its own height, top and
        /// width. No fill is set on these borders here. The coloured fill comes from the merged
        /// runs that UpdateStagesBackground puts on normalBackground.
        /// </summary>
        private void UpdateNormalStages()
        {
            if (!CheckValidation()) return;

            EnsureChildren(normalCanvas, NormalStages.Count, () => new Border());
            for (var i = 0; i < NormalStages.Count; i++)
            {
                var stage = NormalStages[i];
                var stageElement = normalCanvas.Children[i] as FrameworkElement;
                stageElement.ToolTip = CreateStageTooltip(stage);
                double stageHeight;
                // Stages outside the range take the whole top or bottom border area. Stages inside
                // take one stage depth.
                Canvas.SetTop(stageElement, GetStagePositionWithinRangeForBorder(stage, out stageHeight));
                stageElement.Height = stageHeight;
                // Narrows and centers the element to match the stage's section, or clears the
                // width when no section contains the stage.
                UpdateStageWidth(stageElement, stage);
            }

            UpdateStagesBackground(normalBackground, NormalStages, NormalBrush);
        }

        /// <summary>
        /// Same steps as UpdateNormalStages, applied to WarningStages on warningCanvas and
        /// warningBackground.
        /// </summary>
        private void UpdateWarningStages()
        {
            if (!CheckValidation()) return;

            EnsureChildren(warningCanvas, WarningStages.Count, () => new Border());
            var stageDepth = GetElementStageDepth();
            for (var i = 0; i < WarningStages.Count; i++)
            {
                var stage = WarningStages[i];
                var stageElement = warningCanvas.Children[i] as FrameworkElement;
                stageElement.ToolTip = CreateStageTooltip(stage);
                double stageHeight;
                Canvas.SetTop(stageElement, GetStagePositionWithinRangeForBorder(stage, out stageHeight));
                stageElement.Height = stageHeight;
                UpdateStageWidth(stageElement, stage);
            }

            UpdateStagesBackground(warningBackground, WarningStages, WarningBrush);
        }

        /// <summary>
        /// Same steps as UpdateNormalStages, applied to ErrorStages on errorCanvas and
        /// errorBackground.
        /// </summary>
        private void UpdateErrorStages()
        {
            if (!CheckValidation()) return;

            EnsureChildren(errorCanvas, ErrorStages.Count, () => new Border());
            var stageDepth = GetElementStageDepth();
            for (var i = 0; i < ErrorStages.Count; i++)
            {
                var stage = ErrorStages[i];
                var stageElement = errorCanvas.Children[i] as FrameworkElement;
                stageElement.ToolTip = CreateStageTooltip(stage);
                double stageHeight;
                Canvas.SetTop(stageElement, GetStagePositionWithinRangeForBorder(stage, out stageHeight));
                stageElement.Height = stageHeight;
                UpdateStageWidth(stageElement, stage);
            }

            UpdateStagesBackground(errorBackground, ErrorStages, ErrorBrush);
        }

        /// <summary>
        /// Only stages inside StartStage..EndStage can be empty. For example, with range 1..5,
        /// normal {1, 2} and error {5}, the empty stages are 3 and 4. Stages outside the range that
        /// appear in no collection get nothing.
        /// </summary>
        private void UpdateEmptyStages()
        {
            if (!CheckValidation()) return;

            // Ensure the missing stages number doesn't exceed StartStage or EndStage
            var missingStages = new List<int>();
            for (var stage = StartStage; stage <= EndStage; stage++)
            {
                if (!NormalStages.Contains(stage) && !WarningStages.Contains(stage) && !ErrorStages.Contains(stage))
                {
                    missingStages.Add(stage);
                }
            }

            EnsureChildren(emptyCanvas, missingStages.Count, () => new Border());
            for (var i = 0; i < missingStages.Count; i++)
            {
                var stage = missingStages[i];
                var stageElement = emptyCanvas.Children[i] as FrameworkElement;
                stageElement.ToolTip = CreateStageTooltip(stage);
                double stageHeight;
                Canvas.SetTop(stageElement, GetStagePositionWithinRangeForBorder(stage, out stageHeight));
                stageElement.Height = stageHeight;
                UpdateStageWidth(stageElement, stage);
            }

            UpdateStagesBackground(emptyBackground, missingStages, DefaultBrush);
        }

        /// <summary>
        /// Consecutive stages that share a section width are merged into one Border per run, so
        /// each run draws as one block. The block's height is the sum of its per-stage heights, and
        /// its top is the position of the run's first stage.
        /// </summary>
        private void UpdateStagesBackground(Canvas canvas, IEnumerable<int> stages, Brush background)
        {
            // We will put them as "visual elements" directly on the canvas so each of them can have different heights and margin to render properly
            var ranges = ConvertToRanges(stages);
            // The brush is set only on newly created borders. Reused borders keep the brush they
            // were created with, which matches because each canvas is always passed the same
            // brush.
            EnsureChildren(canvas, ranges.Count, () => new Border {Background = background});
            var stageDepth = GetElementStageDepth();
            for (var i = 0; i < ranges.Count; i++)
            {
                var range = ranges[i];
                var element = canvas.Children[i] as FrameworkElement;
                // Item3 holds the section width, and Item4 holds the left offset that centers the
                // run. A run in no section binds its width to the canvas's ActualWidth, so it
                // spans the whole canvas and follows resizes.
                if (range.Item3.HasValue)
                {
                    element.Width = range.Item3.Value;
                }
                else
                {
                    // Once restore the short-width element we need to rebind it to the canvas for updating its width
                    element.SetBinding(WidthProperty, new Binding {Source = canvas, Path = new PropertyPath(ActualWidthProperty)});
                }
                if (range.Item4.HasValue)
                {
                    Canvas.SetLeft(element, range.Item4.Value);
                }
                else
                {
                    // Remove additional left offset (possibly left behind from last update)
                    element.ClearValue(Canvas.LeftProperty);
                }

                // Summing per stage gives the right height to runs that reach into the border
                // areas. For example, stages 0..2 with StartStage 1 get topBorder's height plus
                // two stage depths.
                var height = 0.0;
                for (var j = range.Item1; j <= range.Item2; j++)
                {
                    height += GetBorderHeight(j);
                }

                element.Height = height;
                // This overload returns 0 whenever StartStage is not below EndStage, so a
                // single-stage range puts every run at the top.
                Canvas.SetTop(element, GetStagePositionWithinRangeForBorder(range.Item1));
            }
        }

        // Convert number series into tuples indicating the beginning and ending of the series
        private IList<Tuple<int, int, double?, double?>> ConvertToRanges(IEnumerable<int> numbers)
        {
            // Sorts the numbers and returns (first, last, width, left) for each run. A run breaks
            // at a gap or where the section width changes. For example, 1, 2, 3, 5, 6 in one
            // section give (1, 3) and (5, 6). Stages 1..4, where stage 3 starts a narrower
            // section, give (1, 2) and (3, 4). A duplicate equals last, so it neither breaks nor
            // extends the run. Empty input gives an empty list, and null input throws.
            if (numbers == null) throw new ArgumentNullException("numbers");

            var list = new List<Tuple<int, int, double?, double?>>();

            int? grpStart = null;
            int last = 0;
            double? groupWidth = null; // Used to determine if we need to add an additional element to show short width properly
            double? groupLeft = null;
            foreach (var num in numbers.OrderBy(x => x))
            {
                if (grpStart == null)
                {
                    grpStart = num;
                    // The first number opens a run and records that stage's section width and left
                    // offset.
                    groupWidth = GetStageWidth(num, out groupLeft);
                }
                else
                {
                    double? currentLeft;
                    double? currentWidth = GetStageWidth(num, out currentLeft);
                    // Nullable comparison treats two nulls as equal, so stages that lie in no
                    // section still merge with each other.
                    if ((num > last + 1) || (currentWidth != groupWidth))
                    {
                        list.Add(new Tuple<int, int, double?, double?>(grpStart.Value, last, groupWidth, groupLeft));
                        grpStart = num;
                        groupWidth = currentWidth;
                        groupLeft = currentLeft;
                    }
                }

                // last always follows the current number, so the run that closes ends at the
                // previous stage.
                last = num;
            }

            // Closes the final open run. It is skipped only when the input was empty.
            if (grpStart.HasValue)
            {
                list.Add(new Tuple<int, int, double?, double?>(grpStart.Value, last, groupWidth, groupLeft));
            }

            return list;
        }

        /// <summary>
        /// Width and left are set together only when the stage lies in a section. Otherwise both
        /// are cleared, so an element reused from an earlier pass drops its old narrowing.
        /// </summary>
        private void UpdateStageWidth(FrameworkElement stageElement, int stageIndex)
        {
            double? width, left;
            width = GetStageWidth(stageIndex, out left);
            if (width.HasValue && left.HasValue)
            {
                stageElement.Width = width.Value;
                Canvas.SetLeft(stageElement, left.Value);
            }
            else
            {
                stageElement.ClearValue(WidthProperty);
                stageElement.ClearValue(Canvas.LeftProperty);
            }
        }

        /// <summary>
        /// Returns the width of the first center section whose range contains the stage. left
        /// centers that width in the grid, e.g. a grid 100 wide and a section 60 wide give left 20.
        /// A stage in no section returns null for both values.
        /// </summary>
        private double? GetStageWidth(int stageIndex, out double? left)
        {
            var fe = centerSectionGrid.Children.Cast<FrameworkElement>()
                                      .FirstOrDefault(
                                          x =>
                                          (((StageRange) x.Tag).StartIndex <= stageIndex) &&
                                          (((StageRange) x.Tag).EndIndex >= stageIndex));
            if (fe != null)
            {
                left = (centerSectionGrid.ActualWidth - fe.Width) / 2;
                return fe.Width;
            }

            left = null;
            return null;
        }

        /// <summary>
        /// The border covers 2 × ViewportMargin + 1 stages around StageOnShow. Near either end the
        /// window is shifted, not shrunk. With range 1..20 and margin 3, stage 2 gives 1..7 and
        /// stage 19 gives 14..20. If the range is shorter than the window, it is clamped to the
        /// range.
        /// </summary>
        private void UpdateViewportBorder()
        {
            if (!CheckValidation()) return;

            var viewportStartTarget = StageOnShow - ViewportMargin;
            var viewportEndTarget = StageOnShow + ViewportMargin;
            if (viewportStartTarget < StartStage)
            {
                viewportStartTarget = StartStage;
                viewportEndTarget = Math.Min(EndStage, StartStage + (ViewportMargin*2));
            }
            else if (viewportEndTarget > EndStage)
            {
                viewportEndTarget = EndStage;
                viewportStartTarget = Math.Max(StartStage, EndStage - (ViewportMargin*2));
            }
            var top = GetStagePosition(viewportStartTarget);
            // Measuring to the top of the stage after the last one makes the border include the
            // whole last stage.
            var height = GetStagePosition(viewportEndTarget + 1) - top;
            // A negative height can come from a zero or changing stage depth. In that case the
            // border keeps its previous size and place.
            if (height < 0) return;
            viewportBorder.Height = height;
            viewportBorder.Margin = new Thickness(ViewportBorderMargin, top, ViewportBorderMargin, 0);
        }

        /// <summary>
        /// Draws alternating shaded bands, one per section in StartIndex order, behind the column.
        /// After EnsureChildren the child count equals the section count, so orderedSections[i]
        /// always exists.
        /// </summary>
        private void UpdateBackgroundSections()
        {
            if (_stageRanges.Count <= 0)
            {
                sectionBackgroundGrid.Children.Clear();
                return;
            }
            EnsureChildren(sectionBackgroundGrid, _stageRanges.Count, CreateBackgroundSectionElement);

            var orderedSections = _stageRanges.OrderBy(x => x.StartIndex).ToList();

            var totalSectionsCount = sectionBackgroundGrid.Children.Count;
            for (var i = 0; i < totalSectionsCount; i++)
            {
                var orderedSection = orderedSections[i];
                var element = sectionBackgroundGrid.Children[i];
                UpdateBackgroundSectionElement(element, orderedSection, i, totalSectionsCount);
            }
        }

        /// <summary>
        /// The band's label is placed at its bottom-right corner.
        /// </summary>
        private UIElement CreateBackgroundSectionElement()
        {
            return new Border()
            {
                Child = new TextBlock()
                  {
                      HorizontalAlignment = HorizontalAlignment.Right,
                      VerticalAlignment = VerticalAlignment.Bottom,
                      Margin = new Thickness(0, 0, 2, 0)
                  }
            };
        }

        /// <summary>
        /// The tooltip shows the name and the section's display start and end numbers. The shade
        /// alternates by the band's position after sorting, and is drawn at half opacity.
        /// </summary>
        private void UpdateBackgroundSectionElement(UIElement element, StageRange range, int index, int totalSectionsCount)
        {
            (element as Border).ToolTip = string.Format(Properties.Resources.ColumnSectionDiagram_SectionTooltip, range.Name,
                                                         MapStageToDisplay(range.StartIndex), MapStageToDisplay(range.EndIndex));
            var elementBorder = element as Border;
            (element as Border).Background = new SolidColorBrush(GetBackgroundSectionColor(index, totalSectionsCount)) {Opacity = 0.5};
            (elementBorder.Child as TextBlock).Text = range.Name;
            UpdateBackgroundSectionElementPosition(element as FrameworkElement, range);
        }

        /// <summary>
        /// A band collapses for a single-stage range or a reversed section. Otherwise its height
        /// and top are proportional to the grid. For example, a grid 400 high with stages 1..20 and
        /// a section 5..9 gives height 100 and top margin 80. For a reversed stage range the count
        /// is not positive, so the band keeps its previous layout.
        /// </summary>
        private void UpdateBackgroundSectionElementPosition(FrameworkElement element, StageRange range)
        {
            if ((StartStage == EndStage) || (!range.IsValid))
            {
                element.Margin = new Thickness();
                element.ClearValue(HeightProperty);
                element.Visibility = Visibility.Collapsed;
                return;
            }
            var totalStagesCount = EndStage - StartStage + 1;
            if (totalStagesCount <= 0)
            {
                return;
            }
            element.Height = (sectionBackgroundGrid.ActualHeight * (range.Length)) / totalStagesCount;
            element.Margin = new Thickness(0,
                                           (sectionBackgroundGrid.ActualHeight*(range.StartIndex - StartStage)) /
                                           totalStagesCount, 0, 0);
            element.VerticalAlignment = VerticalAlignment.Top;
            element.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Even indexes get the first shade and odd indexes the second, so neighbouring bands
        /// differ.
        /// </summary>
        private static Color GetBackgroundSectionColor(int index, int total)
        {
            if (index % 2 == 0)
            {
                return (Color) ColorConverter.ConvertFromString("#ededed");
            }
            return (Color)ColorConverter.ConvertFromString("#d1d1d1");
        }

        /// <summary>
        /// With no sections, the grid is filled with DefaultBrush and the end ellipses get no side
        /// inset. Otherwise the grid background is cleared to transparent and each child is sized
        /// and tagged in StartIndex order. UpdateTopBottomEllipse relies on that order to take the
        /// first and last child as the top and bottom sections.
        /// </summary>
        private void UpdateCenterSections()
        {
            if (_stageRanges.Count <= 0)
            {
                centerSectionGrid.Children.Clear();
                centerSectionGrid.Background = DefaultBrush;
                topEllipse.Margin = new Thickness(0, 0, 0, -30);
                bottomEllipse.Margin = new Thickness(0, -30, 0, 0);
                return;
            }
            EnsureChildren(centerSectionGrid, _stageRanges.Count, CreateSectionElement);
            centerSectionGrid.Background = Brushes.Transparent;

            // The floor at 0 keeps negative diameters from producing a negative maximum. A maximum
            // of 0 makes every section full width.
            var maxDiameter = Math.Max(0, _stageRanges.Max(x => x.Diameter));
            var orderedSections = _stageRanges.OrderBy(x => x.StartIndex).ToList();

            var totalSectionsCount = centerSectionGrid.Children.Count;
            for (var i = 0; i < totalSectionsCount; i++)
            {
                var orderedSection = orderedSections[i];
                var element = centerSectionGrid.Children[i] as FrameworkElement;
                UpdateSectionElementPosition(element, orderedSection, maxDiameter);
                // The Tag is what every later stage-to-section lookup casts and reads.
                element.Tag = orderedSection;
            }
            UpdateTopBottomEllipse();
        }

        /// <summary>
        /// Insets the top and bottom ellipses by half of the grid's width minus the section width,
        /// so each cap is as wide as the section it closes. The -30 margins make each cap overlap
        /// the column body.
        /// </summary>
        private void UpdateTopBottomEllipse()
        {
            // Update the ellipse as well
            FrameworkElement topSection = null;
            FrameworkElement bottomSection = null;


            topSection = centerSectionGrid.Children.Cast<FrameworkElement>().FirstOrDefault();
            bottomSection = centerSectionGrid.Children.Cast<FrameworkElement>().LastOrDefault();

            if (topSection != null)
            {
                var distance = centerSectionGrid.ActualWidth - topSection.Width;

                // Width is NaN on a section that has not been sized, such as a collapsed one. A
                // NaN on the top section returns before the bottom ellipse is updated.
                if (double.IsNaN(distance)) return;
                topEllipse.Margin = new Thickness(distance/2, 0, distance/2, -30);
            }

            if (bottomSection != null)
            {
                var distance = centerSectionGrid.ActualWidth - bottomSection.Width;

                if (double.IsNaN(distance)) return;
                bottomEllipse.Margin = new Thickness(distance/2, -30, distance/2, 0);
            }
        }

        /// <summary>
        /// Centered alignment puts narrower sections in the middle, which matches the left offset
        /// that GetStageWidth computes.
        /// </summary>
        private UIElement CreateSectionElement()
        {
            return new Border {Background = Brushes.Transparent, HorizontalAlignment = HorizontalAlignment.Center};
        }

        /// <summary>
        /// The width scales with diameter. For example, a grid 100 wide, a largest diameter of 2.0
        /// and a diameter of 1.0 give 50. The full width is used when the largest diameter is 0,
        /// when the diameter is not positive, or when it equals the largest. Unlike the background
        /// bands, a single-stage range is still drawn here. Height and top follow the same
        /// proportion as the bands.
        /// </summary>
        private void UpdateSectionElementPosition(FrameworkElement element, StageRange range, double maxDiameter)
        {
            if ((StartStage > EndStage) || !range.IsValid)
            {
                element.Margin = new Thickness();
                element.ClearValue(HeightProperty);
                element.Visibility = Visibility.Collapsed;
                return;
            }
            var totalStagesCount = EndStage - StartStage + 1;
            if (totalStagesCount <= 0)
            {
                return;
            }
            element.Height = (centerSectionGrid.ActualHeight*(range.Length))/totalStagesCount;
            if ((maxDiameter == 0.0) || (range.Diameter <= 0.0) || (range.Diameter == maxDiameter))
            {
                element.Width = centerSectionGrid.ActualWidth;
            }
            else
            {
                element.Width = range.Diameter*centerSectionGrid.ActualWidth/maxDiameter;
            }
            element.Margin = new Thickness(0,
                                           (centerSectionGrid.ActualHeight*(range.StartIndex - StartStage))/
                                           totalStagesCount, 0, 0);
            element.VerticalAlignment = VerticalAlignment.Top;
            element.Visibility = Visibility.Visible;
        }

        #region Validations

        /// <summary>
        /// Returns false only when StartStage exceeds EndStage. Equal values count as valid.
        /// </summary>
        private bool CheckValidation()
        {
            if (StartStage > EndStage)
            {
                return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// The label must stay first and the arrow second, because the feed and product updates
        /// read Children[0] as a TextBlock and Children[1] as a HorizontalArrow.
        /// </summary>
        private FrameworkElement CreateFeedStreamElement()
        {
            var path = new HorizontalArrow
                       {
                           MinWidth = MinArrowLength,
                           Height = StreamWidth,
                           VerticalAlignment = VerticalAlignment.Center,
                           Stroke = Brushes.Black,
                           StrokeThickness = 1,
                           Fill = Brushes.Black
                       };

            var label = new TextBlock
                        {
                            VerticalAlignment = VerticalAlignment.Center,
                            TextAlignment = TextAlignment.Center,
                            Margin = new Thickness(0, 0, 2, 0),
                        };

            return new StackPanel
                   {
                       Orientation = Orientation.Horizontal,
                       Children = {label, path}
                   };
        }

        /// <summary>
        /// Built with the same layout and child order as CreateFeedStreamElement. The arrow's
        /// direction is not set here.
        /// </summary>
        private FrameworkElement CreateProductStreamElement()
        {
            var path = new HorizontalArrow
                       {
                           MinWidth = MinArrowLength,
                           Height = StreamWidth,
                           VerticalAlignment = VerticalAlignment.Center,
                           Stroke = Brushes.Black,
                           StrokeThickness = 1,
                           Fill = Brushes.Black
                       };

            var label = new TextBlock
                        {
                            VerticalAlignment = VerticalAlignment.Center,
                            TextAlignment = TextAlignment.Center,
                            Margin = new Thickness(0, 0, 2, 0),
                        };

            return new StackPanel
                   {
                       Orientation = Orientation.Horizontal,
                       Children = {label, path}
                   };
        }

        /// <summary>
        /// Pixels per stage, e.g. 400 / 20 = 20. This uses centerGrid's height, while section
        /// heights are computed from centerSectionGrid's height.
        /// </summary>
        private double GetElementStageDepth()
        {
            if (StartStage > EndStage)
            {
                return 0;
            }
            return centerGrid.ActualHeight/((EndStage - StartStage + 1));
        }

        /// <summary>
        /// Top of a stage measured from the top of centerGrid. With StartStage 1 and depth 20,
        /// stage 5 is at 80. The parameter is a double so callers can pass EndStage + 1 to get the
        /// bottom of the last stage.
        /// </summary>
        private double GetStagePosition(double stage)
        {
            if (StartStage > EndStage)
            {
                return 0;
            }
            return GetElementStageDepth()*(stage - StartStage);
        }

        /// <summary>
        /// Returns the vertical middle of the stage, e.g. stage 5 with StartStage 1 and depth 20
        /// gives 90. Stages above the range go to the middle of topBorder, which is a negative
        /// offset. Stages below the range go to the middle of bottomBorder. The in-range result is
        /// clamped between those two points.
        /// </summary>
        private double GetStagePositionWithinRangeForArrow(int stage)
        {
            if (StartStage > EndStage)
            {
                return 0;
            }
            var startIndex = StartStage;
            var endIndex = EndStage;

            if (stage < startIndex)
            {
                // Offset of the arrow is at the middle of it height
                return (topBorder.ActualHeight/2)*-1;
            }
            if ((stage >= startIndex) && (stage <= endIndex))
            {
                var offset = GetElementStageDepth()*(stage - startIndex + 0.5);
                var topOffset = (topBorder.ActualHeight/2)*-1;
                if (offset < topOffset)
                {
                    offset = topOffset;
                }

                var bottomOffset = centerGrid.ActualHeight + bottomBorder.ActualHeight/2;
                if (offset > bottomOffset)
                {
                    offset = bottomOffset;
                }

                return offset;
            }
            return centerGrid.ActualHeight + bottomBorder.ActualHeight/2;
        }

        /// <summary>
        /// Returns a stage's top and, through borderHeight, its height. A stage above the range
        /// fills the whole topBorder area ending at 0. A stage below the range fills bottomBorder
        /// starting at centerGrid's bottom. An in-range stage gets one stage depth.
        /// </summary>
        private double GetStagePositionWithinRangeForBorder(int stage, out double borderHeight)
        {
            var stageDepth = GetElementStageDepth();
            borderHeight = stageDepth;

            if (StartStage > EndStage)
            {
                return 0;
            }
            var startIndex = StartStage;
            var endIndex = EndStage;

            if (stage < startIndex)
            {
                borderHeight = topBorder.ActualHeight;
                return -topBorder.ActualHeight;
            }
            // With a single-stage range, that stage covers the whole centerGrid from 0.
            if ((endIndex == startIndex) && (stage == endIndex))
            {
                borderHeight = stageDepth;
                return 0;
            }
            if ((stage >= startIndex) && (stage <= endIndex))
            {
                var offset = stageDepth*(stage - startIndex);
                var topOffset = topBorder.ActualHeight*-1;
                if (offset < topOffset)
                {
                    offset = topOffset;
                    borderHeight = topBorder.ActualHeight;
                }

                var bottomOffset = centerGrid.ActualHeight;
                if (offset > bottomOffset)
                {
                    offset = bottomOffset;
                    borderHeight = bottomBorder.ActualHeight;
                }

                return offset;
            }
            borderHeight = bottomBorder.ActualHeight;
            return centerGrid.ActualHeight;
        }

        /// <summary>
        /// Gives the same tops as the overload above, except that it returns 0 when StartStage
        /// equals EndStage. It is used to place merged background runs.
        /// </summary>
        private double GetStagePositionWithinRangeForBorder(int stage)
        {
            if (StartStage >= EndStage)
            {
                return 0;
            }
            var stageDepth = GetElementStageDepth();
            var startIndex = StartStage;
            var endIndex = EndStage;

            if (stage < startIndex)
            {
                return -topBorder.ActualHeight;
            }
            if ((stage >= startIndex) && (stage <= endIndex))
            {
                var offset = stageDepth*(stage - startIndex);
                var topOffset = topBorder.ActualHeight*-1;
                if (offset < topOffset)
                {
                    offset = topOffset;
                }

                var bottomOffset = centerGrid.ActualHeight;
                if (offset > bottomOffset)
                {
                    offset = bottomOffset;
                }

                return offset;
            }
            return centerGrid.ActualHeight;
        }

        /// <summary>
        /// Per-stage heights that match the heights returned by the out overload.
        /// UpdateStagesBackground sums them to size a run.
        /// </summary>
        private double GetBorderHeight(int stage)
        {
            if (StartStage > EndStage)
            {
                return 0;
            }
            var stageDepth = GetElementStageDepth();
            var startIndex = StartStage;
            var endIndex = EndStage;

            if (stage < startIndex)
            {
                return topBorder.ActualHeight;
            }
            if ((stage >= startIndex) && (stage <= endIndex))
            {
                var offset = stageDepth*(stage - startIndex);
                var topOffset = topBorder.ActualHeight*-1;
                if (offset < topOffset)
                {
                    return topBorder.ActualHeight;
                }

                var bottomOffset = centerGrid.ActualHeight;
                if (offset > bottomOffset)
                {
                    return bottomBorder.ActualHeight;
                }

                return stageDepth;
            }
            return bottomBorder.ActualHeight;
        }

        /// <summary>
        /// Truncates y / depth and adds StartStage. For example, y 45, depth 20 and StartStage 1
        /// give stage 3. Small negative positions truncate to zero and map to StartStage. A
        /// single-stage or reversed range always returns StartStage.
        /// </summary>
        private int GetStageNumberAt(double position)
        {
            if (StartStage >= EndStage)
            {
                return StartStage;
            }
            var stageDepth = GetElementStageDepth();
            return (int) (position/stageDepth) + StartStage;
        }

        /// <summary>
        /// Trims children from the end or appends new ones from creator until the count matches. A
        /// count of 0 empties the panel. Existing children are reused as they are, so their earlier
        /// values stay until the caller overwrites them.
        /// </summary>
        private void EnsureChildren(Panel container, int count, Func<UIElement> creator)
        {
            while (container.Children.Count > count)
            {
                container.Children.RemoveAt(container.Children.Count - 1);
            }

            while (container.Children.Count < count)
            {
                var element = creator();
                container.Children.Add(element);
            }
        }

        private void centerGrid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The position is measured relative to centerGrid, so it matches the stage positions
            // computed from that grid.
            var y = Mouse.GetPosition(centerGrid).Y;
            var stage = GetStageNumberAt(y);
            OnStageClicked(stage);
        }

        /// <summary>
        /// Moves stageBorder onto the stage under the pointer. y % depth snaps it to the stage's
        /// top, e.g. y 45 and depth 20 give module 5 and offset 40. A depth of 0 makes the
        /// remainder NaN, and the method returns. The highlight takes the width of the section
        /// under the pointer, or drops its width when no section contains that stage.
        /// </summary>
        private void centerGrid_MouseMove(object sender, MouseEventArgs e)
        {
            // Highlight the mouse-hovered stage
            var y = e.GetPosition(centerGrid).Y;
            var stageDepth = GetElementStageDepth();
            var module = y%stageDepth;
            if (Double.IsNaN(module)) return;
            var offset = y - module;
            var stage = GetStageNumberAt(y);

            // Find the width of the section the mouse is hovering at
            var fe = centerSectionGrid.Children.Cast<FrameworkElement>()
                                      .FirstOrDefault(
                                          x =>
                                          (((StageRange) x.Tag).StartIndex <= stage) &&
                                          (((StageRange) x.Tag).EndIndex >= stage));
            if (fe != null)
            {
                stageBorder.Width = fe.Width;
            }
            else
            {
                stageBorder.ClearValue(WidthProperty);
            }
            stageBorder.Height = stageDepth;
            stageBorder.Margin = new Thickness(0, offset, 0, 0);
            stageBorder.ToolTip = CreateStageTooltip(stage);
        }

        /// <summary>
        /// Builds the tooltip from the display stage number. The background is yellow for a warning
        /// stage and red for an error stage, and only when the stage is not also in NormalStages;
        /// warning takes precedence over error. The -5 margin and 5 padding let the colour reach
        /// the tooltip's edges while the text stays in place.
        /// </summary>
        private object CreateStageTooltip(int stage)
        {
            var tb = new TextBlock
                     {
                         Text =
                             string.Format(Properties.Resources.CVC_SignalStageTooltip,
                                           MapStageToDisplay(stage)),
                         Foreground = Brushes.Black
                     };
            var border = new Border()
                         {
                             Child = tb,
                             Margin = new Thickness(-5),
                             Padding = new Thickness(5)
                         };
            if (!NormalStages.Contains(stage))
            {
                if (WarningStages.Contains(stage))
                {
                    border.Background = Brushes.Yellow;
                }
                else if (ErrorStages.Contains(stage))
                {
                    border.Background = Brushes.Red;
                }
            }
            return border;
        }

        /// <summary>
        /// Display numbers depend on this setting, so the whole control is redrawn.
        /// </summary>
        private static void OnIsTopDownOrderingPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as ColumnVisualizationControl).InvalidateUI();
        }

        /// <summary>
        /// Every position depends on StartStage, so the whole control is redrawn.
        /// </summary>
        private static void OnStartStagePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as ColumnVisualizationControl).InvalidateUI();
        }

        /// <summary>
        /// Every position and display number depends on EndStage, so the whole control is redrawn.
        /// </summary>
        private static void OnEndStagePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as ColumnVisualizationControl).InvalidateUI();
        }

        /// <summary>
        /// Runs at once instead of through the dispatcher, so it uses the sizes the control has at
        /// that moment.
        /// </summary>
        private static void OnStageOnShowPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // When the target stage changed, update viewport rectangle
            (d as ColumnVisualizationControl).UpdateViewportBorder();
        }

        /// <summary>
        /// Runs at once as well. The window width changes, but no other part is redrawn.
        /// </summary>
        private static void OnViewportMarginPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // When the viewport margin changed, update viewport rectangle
            (d as ColumnVisualizationControl).UpdateViewportBorder();
        }
    }
}
