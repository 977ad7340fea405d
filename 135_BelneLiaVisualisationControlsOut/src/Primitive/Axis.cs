using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.OutlookDateAxis.Primitive
{
    /// <summary>
    /// An axis of tiers stacked across it; each tier is a row (or column) of segments. Segments are
    /// selected by dragging the mouse over them, as SelectionMode allows.
    /// </summary>
    public class Axis : ContentControl
    {
        public static readonly DependencyProperty SelectionModeProperty =
            DependencyProperty.Register("SelectionMode", typeof(AxisSelectionMode), typeof(Axis), new FrameworkPropertyMetadata(AxisSelectionMode.MouseDrag));

        public static readonly RoutedEvent SelectedSegmentsChangingEvent = EventManager.RegisterRoutedEvent("SelectedSegmentsChanging", RoutingStrategy.Bubble,
            typeof(EventHandler<RoutedPropertyChangingEventArgs<IEnumerable<AxisTierSegment>>>), typeof(Axis));

        public static readonly RoutedEvent SelectedSegmentsChangedEvent = EventManager.RegisterRoutedEvent("SelectedSegmentsChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<IEnumerable<AxisTierSegment>>), typeof(Axis));

        private readonly DockPanel _panel = new DockPanel { LastChildFill = false };
        private IEnumerable<AxisTierSegment> _selectedSegments = new AxisTierSegment[0];
        private AxisTierSegment _anchor;
        private List<AxisTierSegment> _dragBase;

        public Axis()
        {
            Tiers = new ObservableCollection<AxisTier>();
            Tiers.CollectionChanged += Tiers_CollectionChanged;
            ClipToBounds = true;
            Content = _panel;
        }

        /// <summary>
        /// The tiers, the first (major) one outermost.
        /// </summary>
        public ObservableCollection<AxisTier> Tiers { get; private set; }

        public AxisSelectionMode SelectionMode
        {
            get { return (AxisSelectionMode)GetValue(SelectionModeProperty); }
            set { SetValue(SelectionModeProperty, value); }
        }

        /// <summary>
        /// Setting it marks exactly these segments as selected; no events are raised.
        /// </summary>
        public IEnumerable<AxisTierSegment> SelectedSegments
        {
            get { return _selectedSegments; }
            set
            {
                _selectedSegments = (value ?? Enumerable.Empty<AxisTierSegment>()).ToArray();
                foreach (AxisTier tier in Tiers)
                {
                    foreach (AxisTierSegment segment in tier.Segments)
                    {
                        segment.IsSelected = _selectedSegments.Contains(segment);
                    }
                }
            }
        }

        public event EventHandler<RoutedPropertyChangingEventArgs<IEnumerable<AxisTierSegment>>> SelectedSegmentsChanging
        {
            add { AddHandler(SelectedSegmentsChangingEvent, value); }
            remove { RemoveHandler(SelectedSegmentsChangingEvent, value); }
        }

        public event RoutedPropertyChangedEventHandler<IEnumerable<AxisTierSegment>> SelectedSegmentsChanged
        {
            add { AddHandler(SelectedSegmentsChangedEvent, value); }
            remove { RemoveHandler(SelectedSegmentsChangedEvent, value); }
        }

        private void Tiers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            _panel.Children.Clear();
            foreach (AxisTier tier in Tiers)
            {
                DockPanel.SetDock(tier, GetDock(tier.Orientation));
                _panel.Children.Add(tier);
            }
        }

        private static Dock GetDock(AxisOrientation tiersOrientation)
        {
            switch (tiersOrientation)
            {
                case AxisOrientation.BottomToTop: return Dock.Bottom;
                case AxisOrientation.LeftToRight: return Dock.Left;
                case AxisOrientation.RightToLeft: return Dock.Right;
                default: return Dock.Top;
            }
        }

        private bool IsKeyAllowed(bool ctrl, bool shift)
        {
            switch (SelectionMode)
            {
                case AxisSelectionMode.None: return false;
                case AxisSelectionMode.CtrlEnabledMouseDrag: return !shift;
                case AxisSelectionMode.ShiftEnabledMouseDrag: return !ctrl;
                case AxisSelectionMode.MouseDrag: return !ctrl && !shift;
                default: return true;
            }
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            bool ctrl = (Keyboard.Modifiers & ModifierKeys.Control) != 0;
            bool shift = (Keyboard.Modifiers & ModifierKeys.Shift) != 0;
            AxisTierSegment segment = e.GetAxisTierSegment();
            if (segment == null || !IsKeyAllowed(ctrl, shift)) return;

            // Ctrl adds to the selection; Shift extends it from the last segment clicked.
            _dragBase = ctrl || (shift && SelectionMode == AxisSelectionMode.CtrlShiftSameUsageEnabledMouseDrag) ? _selectedSegments.ToList() : new List<AxisTierSegment>();
            if (!shift || _anchor == null || _anchor.GetParentAxisTier() != segment.GetParentAxisTier())
            {
                _anchor = segment;
            }
            CaptureMouse();
            ShowDragSelection(segment);
            e.Handled = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragBase == null || !IsMouseCaptured) return;
            AxisTierSegment segment = FindSegmentAt(e.GetPosition(this));
            if (segment != null) ShowDragSelection(segment);
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            if (_dragBase == null) return;
            ReleaseMouseCapture();
            var newSelection = Tiers.SelectMany(t => t.Segments).Where(s => s.IsSelected).ToArray();
            var oldSelection = _selectedSegments;
            _dragBase = null;

            var changing = new RoutedPropertyChangingEventArgs<IEnumerable<AxisTierSegment>>(oldSelection, newSelection, SelectedSegmentsChangingEvent) { Source = this };
            RaiseEvent(changing);
            if (changing.Cancel)
            {
                SelectedSegments = oldSelection;
                return;
            }
            SelectedSegments = newSelection;
            RaiseEvent(new RoutedPropertyChangedEventArgs<IEnumerable<AxisTierSegment>>(oldSelection, newSelection, SelectedSegmentsChangedEvent) { Source = this });
        }

        private AxisTierSegment FindSegmentAt(Point point)
        {
            AxisTierSegment found = null;
            VisualTreeHelper.HitTest(this, null, result =>
            {
                found = GetSegment(result.VisualHit);
                return found != null ? HitTestResultBehavior.Stop : HitTestResultBehavior.Continue;
            }, new PointHitTestParameters(point));
            return found;
        }

        private static AxisTierSegment GetSegment(DependencyObject d)
        {
            while (d != null && !(d is AxisTierSegment)) d = VisualTreeHelper.GetParent(d);
            return d as AxisTierSegment;
        }

        /// <summary>
        /// Marks the segments from the anchor to the given one (in the anchor's tier) plus the
        /// selection the drag started from.
        /// </summary>
        private void ShowDragSelection(AxisTierSegment current)
        {
            AxisTier tier = _anchor.GetParentAxisTier();
            var dragged = new List<AxisTierSegment>();
            if (tier != null)
            {
                int from = tier.Segments.IndexOf(_anchor);
                int to = tier.Segments.IndexOf(current);
                if (to < 0) to = from;
                for (int i = Math.Min(from, to); i <= Math.Max(from, to); i++) dragged.Add(tier.Segments[i]);
            }
            foreach (AxisTierSegment segment in Tiers.SelectMany(t => t.Segments))
            {
                segment.IsSelected = dragged.Contains(segment) || _dragBase.Contains(segment);
            }
        }
    }

    /// <summary>
    /// One tier of an axis: a row (or column) of segments, each placed by the fractions of the axis
    /// length where it starts and ends.
    /// </summary>
    public class AxisTier : ContentControl
    {
        private readonly SegmentPanel _panel = new SegmentPanel();

        public AxisTier()
        {
            Segments = new ObservableCollection<AxisTierSegment>();
            Segments.CollectionChanged += (s, e) =>
            {
                _panel.Children.Clear();
                foreach (AxisTierSegment segment in Segments) _panel.Children.Add(segment);
            };
            ClipToBounds = true;
            Content = _panel;
        }

        public ObservableCollection<AxisTierSegment> Segments { get; private set; }

        /// <summary>
        /// Which way the tiers stack: a tier of a top-to-bottom axis is a horizontal row.
        /// </summary>
        public AxisOrientation Orientation
        {
            get { return _panel.TierOrientation; }
            set { _panel.TierOrientation = value; _panel.InvalidateMeasure(); }
        }

        /// <summary>
        /// Lays segments along the tier by their fractions.
        /// </summary>
        private class SegmentPanel : Panel
        {
            public AxisOrientation TierOrientation { get; set; }

            private bool IsRow { get { return TierOrientation == AxisOrientation.TopToBottom || TierOrientation == AxisOrientation.BottomToTop; } }

            protected override Size MeasureOverride(Size availableSize)
            {
                double thickness = 0;
                foreach (UIElement child in InternalChildren)
                {
                    child.Measure(availableSize);
                    thickness = Math.Max(thickness, IsRow ? child.DesiredSize.Height : child.DesiredSize.Width);
                }
                double length = IsRow ? availableSize.Width : availableSize.Height;
                if (double.IsInfinity(length)) length = 0;
                return IsRow ? new Size(length, thickness) : new Size(thickness, length);
            }

            protected override Size ArrangeOverride(Size finalSize)
            {
                double length = IsRow ? finalSize.Width : finalSize.Height;
                foreach (AxisTierSegment segment in InternalChildren.OfType<AxisTierSegment>())
                {
                    bool reversed = segment.Orientation == AxisOrientation.RightToLeft || segment.Orientation == AxisOrientation.BottomToTop;
                    double start = (reversed ? 1 - segment.EndFraction : segment.StartFraction) * length;
                    double size = Math.Max(0, (segment.EndFraction - segment.StartFraction) * length);
                    segment.Arrange(IsRow ? new Rect(start, 0, size, finalSize.Height) : new Rect(0, start, finalSize.Width, size));
                }
                return finalSize;
            }
        }
    }

    /// <summary>
    /// One segment of a tier. Its label is the first of its candidate texts that fits its length.
    /// </summary>
    public class AxisTierSegment : ContentControl
    {
        public static readonly DependencyProperty SelectedBackgroundProperty = DependencyProperty.Register("SelectedBackground", typeof(Brush), typeof(AxisTierSegment), new FrameworkPropertyMetadata(Brushes.LightBlue, OnAppearanceChanged));
        public static readonly DependencyProperty SelectedForegroundProperty = DependencyProperty.Register("SelectedForeground", typeof(Brush), typeof(AxisTierSegment), new FrameworkPropertyMetadata(SystemColors.ControlTextBrush, OnAppearanceChanged));
        public static readonly DependencyProperty SelectedFontFamilyProperty = DependencyProperty.Register("SelectedFontFamily", typeof(FontFamily), typeof(AxisTierSegment), new FrameworkPropertyMetadata(SystemFonts.MessageFontFamily, OnAppearanceChanged));
        public static readonly DependencyProperty SelectedFontSizeProperty = DependencyProperty.Register("SelectedFontSize", typeof(double), typeof(AxisTierSegment), new FrameworkPropertyMetadata(SystemFonts.MessageFontSize, OnAppearanceChanged));
        public static readonly DependencyProperty SelectedFontStretchProperty = DependencyProperty.Register("SelectedFontStretch", typeof(FontStretch), typeof(AxisTierSegment), new FrameworkPropertyMetadata(FontStretches.Normal, OnAppearanceChanged));
        public static readonly DependencyProperty SelectedFontStyleProperty = DependencyProperty.Register("SelectedFontStyle", typeof(FontStyle), typeof(AxisTierSegment), new FrameworkPropertyMetadata(FontStyles.Normal, OnAppearanceChanged));
        public static readonly DependencyProperty SelectedFontWeightProperty = DependencyProperty.Register("SelectedFontWeight", typeof(FontWeight), typeof(AxisTierSegment), new FrameworkPropertyMetadata(FontWeights.Normal, OnAppearanceChanged));
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(AxisTierSegment), new FrameworkPropertyMetadata(false, OnAppearanceChanged));

        private readonly Border _border = new Border();
        private readonly TextBlock _text = new TextBlock { Margin = new Thickness(2, 1, 2, 1), TextTrimming = TextTrimming.CharacterEllipsis };

        public AxisTierSegment()
        {
            _border.Child = _text;
            _border.SetBinding(Border.BorderBrushProperty, new System.Windows.Data.Binding("BorderBrush") { Source = this });
            _border.SetBinding(Border.BorderThicknessProperty, new System.Windows.Data.Binding("BorderThickness") { Source = this });
            Content = _border;
            SizeChanged += (s, e) => UpdateText();
            Texts = new string[0];
        }

        public AxisOrientation Orientation { get; set; }

        /// <summary>Where the segment starts along the axis, 0 to 1.</summary>
        public double StartFraction { get; set; }

        /// <summary>Where the segment ends along the axis, 0 to 1.</summary>
        public double EndFraction { get; set; }

        /// <summary>The candidate labels, longest first.</summary>
        public IList<string> Texts { get; set; }

        public bool IsSelected { get { return (bool)GetValue(IsSelectedProperty); } set { SetValue(IsSelectedProperty, value); } }
        public Brush SelectedBackground { get { return (Brush)GetValue(SelectedBackgroundProperty); } set { SetValue(SelectedBackgroundProperty, value); } }
        public Brush SelectedForeground { get { return (Brush)GetValue(SelectedForegroundProperty); } set { SetValue(SelectedForegroundProperty, value); } }
        public FontFamily SelectedFontFamily { get { return (FontFamily)GetValue(SelectedFontFamilyProperty); } set { SetValue(SelectedFontFamilyProperty, value); } }
        public double SelectedFontSize { get { return (double)GetValue(SelectedFontSizeProperty); } set { SetValue(SelectedFontSizeProperty, value); } }
        public FontStretch SelectedFontStretch { get { return (FontStretch)GetValue(SelectedFontStretchProperty); } set { SetValue(SelectedFontStretchProperty, value); } }
        public FontStyle SelectedFontStyle { get { return (FontStyle)GetValue(SelectedFontStyleProperty); } set { SetValue(SelectedFontStyleProperty, value); } }
        public FontWeight SelectedFontWeight { get { return (FontWeight)GetValue(SelectedFontWeightProperty); } set { SetValue(SelectedFontWeightProperty, value); } }

        private static void OnAppearanceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((AxisTierSegment)d).UpdateAppearance();
        }

        private void UpdateAppearance()
        {
            bool selected = IsSelected;
            _border.Background = selected ? SelectedBackground : Background;
            _text.Foreground = selected ? SelectedForeground : Foreground;
            _text.FontFamily = selected ? SelectedFontFamily : FontFamily;
            _text.FontSize = selected ? SelectedFontSize : FontSize;
            _text.FontStretch = selected ? SelectedFontStretch : FontStretch;
            _text.FontStyle = selected ? SelectedFontStyle : FontStyle;
            _text.FontWeight = selected ? SelectedFontWeight : FontWeight;
            UpdateText();
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == BackgroundProperty || e.Property == ForegroundProperty || e.Property == FontSizeProperty || e.Property == FontFamilyProperty)
            {
                UpdateAppearance();
            }
        }

        /// <summary>
        /// Shows the longest candidate that fits the segment; the shortest, trimmed, when none does.
        /// </summary>
        internal void UpdateText()
        {
            if (Texts.Count == 0) { _text.Text = string.Empty; return; }
            double room = (Orientation == AxisOrientation.LeftToRight || Orientation == AxisOrientation.RightToLeft ? ActualWidth : ActualHeight) - _text.Margin.Left - _text.Margin.Right;
            var typeface = new Typeface(_text.FontFamily, _text.FontStyle, _text.FontWeight, _text.FontStretch);
            foreach (string text in Texts)
            {
                var formatted = new FormattedText(text, System.Globalization.CultureInfo.CurrentCulture, FlowDirection.LeftToRight, typeface, _text.FontSize, Brushes.Black);
                if (formatted.WidthIncludingTrailingWhitespace <= room)
                {
                    _text.Text = text;
                    return;
                }
            }
            _text.Text = Texts[Texts.Count - 1];
        }
    }
}
