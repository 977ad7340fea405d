/*
 * Represents one dated item on a Gantt row as a WPF content control that is positioned on a
 * Canvas. Its Start and End dependency properties drive where it sits: on a change it tells its
 * parent GanttLine to add or remove it from the visual tree and tells the owning control which
 * bound moved. UpdatePositionInParentLine turns the two dates into a Canvas.Left and Width through
 * the parent line's date-to-pixel mapping, then reports any real change back to the line.
 * IsSelected and IsInVisualTree can be read by anyone but set only by internal code. Their change
 * callbacks raise a bubbling routed event or call overridable added/removed hooks.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using BelneLia.Visualisation.Controls.Gantt.Base;
using BelneLia.Visualisation.Controls.Gantt.Internal;

namespace BelneLia.Visualisation.Controls.Gantt.Primitive
{
    public class GanttEvent : ContentControl
    {
        /// <summary>
        /// Runs once per type, before any instance exists, and replaces inherited defaults:
        /// MinHeight becomes 20, the border becomes one unit of CornflowerBlue and the background
        /// becomes the system control brush.
        /// </summary>
        static GanttEvent()
        {
            // Makes WPF look up a theme style keyed on GanttEvent, not on ContentControl, so the
            // control's template comes from that style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(GanttEvent), new FrameworkPropertyMetadata(typeof(GanttEvent)));
            MinHeightProperty.OverrideMetadata(typeof(GanttEvent), new FrameworkPropertyMetadata(20.0));
            BorderBrushProperty.OverrideMetadata(typeof(GanttEvent), new FrameworkPropertyMetadata(Brushes.CornflowerBlue));
            BorderThicknessProperty.OverrideMetadata(typeof(GanttEvent), new FrameworkPropertyMetadata(new Thickness(1)));
            BackgroundProperty.OverrideMetadata(typeof(GanttEvent), new FrameworkPropertyMetadata(SystemColors.ControlBrush));
        }

        #region Dependency Property & Event Definitions

        /// <summary>
        /// The key is private, so only this class (through the internal IsSelected setter) can
        /// change the value; its callback raises IsSelectedChanged.
        /// </summary>
        private static readonly DependencyPropertyKey IsSelectedPropertyKey = DependencyProperty.RegisterReadOnly(
            "IsSelected",
            typeof(bool),
            typeof(GanttEvent),
            new FrameworkPropertyMetadata(false, OnIsSelectedPropertyChanged));

        /// <summary>
        /// Set through the internal IsInVisualTree setter; its callback routes true to
        /// OnAddedIntoVisualTree and false to OnRemovedFromVisualTree.
        /// </summary>
        private static readonly DependencyPropertyKey IsInVisualTreePropertyKey = DependencyProperty.RegisterReadOnly(
            "IsInVisualTree",
            typeof(bool),
            typeof(GanttEvent),
            new FrameworkPropertyMetadata(false, OnIsInVisualTreePropertyChanged));

        /// <summary>
        ///     DependencyProperty for <see cref="IsSelected" /> property.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty = IsSelectedPropertyKey.DependencyProperty;

        /// <summary>
        /// Public identifier for reading, binding or triggering on IsInVisualTree; SetValue with it
        /// throws because the property is read-only.
        /// </summary>
        public static readonly DependencyProperty IsInVisualTreeProperty = IsInVisualTreePropertyKey.DependencyProperty;

        /// <summary>
        /// Defaults to default(DateTime), which is DateTime.MinValue, so an event with neither
        /// bound set has Start equal to End and counts as singular.
        /// </summary>
        public static readonly DependencyProperty StartProperty = DependencyProperty.Register(
            "Start",
            typeof(DateTime),
            typeof(GanttEvent),
            new FrameworkPropertyMetadata(default(DateTime), OnStartPropertyChanged));

        /// <summary>
        /// Same default as Start; its callback tells the owning control that the end bound changed.
        /// </summary>
        public static readonly DependencyProperty EndProperty = DependencyProperty.Register(
            "End",
            typeof(DateTime),
            typeof(GanttEvent),
            new FrameworkPropertyMetadata(default(DateTime), OnEndPropertyChanged));

        /// <summary>
        /// A pixel shift added to the left edge computed from the dates; changing it repositions
        /// the event at once.
        /// </summary>
        public static readonly DependencyProperty HorizontalOffsetProperty = DependencyProperty.Register(
            "HorizontalOffset",
            typeof(double),
            typeof(GanttEvent),
            new FrameworkPropertyMetadata(0.0, OnHorizontalOffsetPropertyChanged));

        /// <summary>
        /// Stored here with a ByDateTime default and never read by this class's own code.
        /// </summary>
        public static readonly DependencyProperty LinkPositionStrategyProperty = DependencyProperty.Register(
            "LinkPositionStrategy",
            typeof(PositionStrategy),
            typeof(GanttEvent),
            new FrameworkPropertyMetadata(PositionStrategy.ByDateTime));
        
        /// <summary>
        /// Like LinkPositionStrategy, only stored here with a ByDateTime default.
        /// </summary>
        public static readonly DependencyProperty GroupPositionStrategyProperty = DependencyProperty.Register(
            "GroupPositionStrategy",
            typeof(PositionStrategy),
            typeof(GanttEvent),
            new FrameworkPropertyMetadata(PositionStrategy.ByDateTime));

        /// <summary>
        /// Stored with a default of 0; no code in this class reads it.
        /// </summary>
        public static readonly DependencyProperty SizePriorityProperty = DependencyProperty.Register(
            "SizePriority",
            typeof(int),
            typeof(GanttEvent),
            new FrameworkPropertyMetadata(0));

        /// <summary>
        /// None of the Selected* appearance properties are read by this class's code; they only
        /// hold values for styles or other code to use while IsSelected is true.
        /// </summary>
        public static readonly DependencyProperty SelectedBorderBrushProperty = DependencyProperty.Register(
            "SelectedBorderBrush",
            typeof(Brush),
            typeof(GanttEvent),
            new FrameworkPropertyMetadata(Brushes.Goldenrod));

        public static readonly DependencyProperty SelectedBorderThicknessProperty = DependencyProperty.Register(
            "SelectedBorderThickness",
            typeof(Thickness),
            typeof(GanttEvent),
            new FrameworkPropertyMetadata(new Thickness(1)));

        public static readonly DependencyProperty SelectedBackgroundProperty = DependencyProperty.Register(
            "SelectedBackground",
            typeof(Brush),
            typeof(GanttEvent),
            new FrameworkPropertyMetadata(GanttControlHelper.SelectedBrush));

        public static readonly DependencyProperty SelectedForegroundProperty = DependencyProperty.Register(
            "SelectedForeground",
            typeof(Brush),
            typeof(GanttEvent),
            new FrameworkPropertyMetadata(SystemColors.ControlTextBrush));

        public static readonly DependencyProperty SelectedFontFamilyProperty = DependencyProperty.Register(
            "SelectedFontFamily",
            typeof(FontFamily),
            typeof(GanttEvent),
            new FrameworkPropertyMetadata(SystemFonts.MessageFontFamily));

        public static readonly DependencyProperty SelectedFontSizeProperty = DependencyProperty.Register(
            "SelectedFontSize",
            typeof(double),
            typeof(GanttEvent),
            new FrameworkPropertyMetadata(SystemFonts.MessageFontSize));

        /// <summary>
        /// Borrows the default of the framework FontStretch property so the selected look starts
        /// from the same stretch as ordinary text.
        /// </summary>
        public static readonly DependencyProperty SelectedFontStretchProperty = DependencyProperty.Register(
            "SelectedFontStretch",
            typeof(FontStretch),
            typeof(GanttEvent),
            new FrameworkPropertyMetadata(FontStretchProperty.DefaultMetadata.DefaultValue));

        public static readonly DependencyProperty SelectedFontStyleProperty = DependencyProperty.Register(
            "SelectedFontStyle",
            typeof(FontStyle),
            typeof(GanttEvent),
            new FrameworkPropertyMetadata(SystemFonts.MessageFontStyle));

        public static readonly DependencyProperty SelectedFontWeightProperty = DependencyProperty.Register(
            "SelectedFontWeight",
            typeof(FontWeight),
            typeof(GanttEvent),
            new FrameworkPropertyMetadata(SystemFonts.MessageFontWeight));

        /// <summary>
        /// Defaults to true; a change makes the parent line reprocess its overlapped events.
        /// </summary>
        public static readonly DependencyProperty ShouldJoinTileProperty = DependencyProperty.Register(
            "ShouldJoinTile",
            typeof(bool),
            typeof(GanttEvent),
            new FrameworkPropertyMetadata(true, OnShouldJoinTilePropertyChanged));

        public DateTime Start
        {
            get { return (DateTime)GetValue(StartProperty); }
            set { SetValue(StartProperty, value); }
        }

        public DateTime End
        {
            get { return (DateTime)GetValue(EndProperty); }
            set { SetValue(EndProperty, value); }
        }

        public double HorizontalOffset
        {
            get { return (double)GetValue(HorizontalOffsetProperty); }
            set { SetValue(HorizontalOffsetProperty, value); }
        }

        public PositionStrategy LinkPositionStrategy
        {
            get { return (PositionStrategy)GetValue(LinkPositionStrategyProperty); }
            set { SetValue(LinkPositionStrategyProperty, value); }
        }
        
        public PositionStrategy GroupPositionStrategy
        {
            get { return (PositionStrategy)GetValue(GroupPositionStrategyProperty); }
            set { SetValue(GroupPositionStrategyProperty, value); }
        }

        public int SizePriority
        {
            get { return (int)GetValue(SizePriorityProperty); }
            set { SetValue(SizePriorityProperty, value); }
        }
        /// <summary>
        ///     Selected状态.
        /// </summary>
        /// <seealso cref="IsSelectedProperty"/>
        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            internal set { SetValue(IsSelectedPropertyKey, value); }
        }

        public bool IsInVisualTree
        {
            get { return (bool)GetValue(IsInVisualTreeProperty); }
            internal set { SetValue(IsInVisualTreePropertyKey, value); }
        }

        public Brush SelectedBorderBrush
        {
            get { return (Brush)GetValue(SelectedBorderBrushProperty); }
            set { SetValue(SelectedBorderBrushProperty, value); }
        }

        public Thickness SelectedBorderThickness
        {
            get { return (Thickness)GetValue(SelectedBorderThicknessProperty); }
            set { SetValue(SelectedBorderThicknessProperty, value); }
        }

        public Brush SelectedBackground
        {
            get { return (Brush)GetValue(SelectedBackgroundProperty); }
            set { SetValue(SelectedBackgroundProperty, value); }
        }

        public Brush SelectedForeground
        {
            get { return (Brush)GetValue(SelectedForegroundProperty); }
            set { SetValue(SelectedForegroundProperty, value); }
        }

        public FontFamily SelectedFontFamily
        {
            get { return (FontFamily)GetValue(SelectedFontFamilyProperty); }
            set { SetValue(SelectedFontFamilyProperty, value); }
        }

        public double SelectedFontSize
        {
            get { return (double)GetValue(SelectedFontSizeProperty); }
            set { SetValue(SelectedFontSizeProperty, value); }
        }

        public FontStretch SelectedFontStretch
        {
            get { return (FontStretch)GetValue(SelectedFontStretchProperty); }
            set { SetValue(SelectedFontStretchProperty, value); }
        }

        public FontStyle SelectedFontStyle
        {
            get { return (FontStyle)GetValue(SelectedFontStyleProperty); }
            set { SetValue(SelectedFontStyleProperty, value); }
        }

        public FontWeight SelectedFontWeight
        {
            get { return (FontWeight)GetValue(SelectedFontWeightProperty); }
            set { SetValue(SelectedFontWeightProperty, value); }
        }

        public bool ShouldJoinTile
        {
            get { return (bool)GetValue(ShouldJoinTileProperty); }
            set { SetValue(ShouldJoinTileProperty, value); }
        }

        /// <summary>
        /// Null while the event is not attached to a line; most members then skip their work or
        /// return 0.
        /// </summary>
        public GanttLine ParentGanttLine { get; internal set; }

        /// <summary>
        /// True for a zero-length event; UpdatePositionInParentLine gives such an event the line's
        /// SingularEventWidth instead of a width derived from the dates.
        /// </summary>
        public bool IsSingular
        {
            get { return Start == End; }
        }

        /// <summary>
        /// Vertical offset of the event in the control's GanttLinePanel, used as its top coordinate
        /// there.
        /// </summary>
        public double TopDimensionInParentPanel
        {
            get
            {
                // Without a line and a control there is no panel to translate into, so the result
                // falls through to 0.
                if(ParentGanttLine != null && ParentGanttLine.ParentGanttControl != null)
                {
                    GanttGroupLine visibleGroup = null;
                    // Walks every ancestor group up to the root; each collapsed group overwrites
                    // visibleGroup, so the outermost collapsed one wins. Example: line in group A
                    // (expanded) inside B (collapsed) inside C (collapsed) gives C.
                    for(var parentGroupLine = ParentGanttLine.ParentGroupLine; parentGroupLine != null; parentGroupLine = parentGroupLine.ParentGroupLine)
                    {
                        if(!parentGroupLine.IsExpanded)
                        {
                            visibleGroup = parentGroupLine;
                        }
                    }
                    if(visibleGroup != null)
                    {
                        // A collapsed ancestor hides this row, so the top of the group's header
                        // stands in for the event's position.
                        return visibleGroup.TranslatePoint(new Point(0, 0), ParentGanttLine.ParentGanttControl.GanttLinePanel).Y;
                    }
                    else if(IsInVisualTree)
                    {
                        // When the event itself is rendered, its own top-left corner is translated
                        // into panel coordinates.
                        return TranslatePoint(new Point(0, 0), ParentGanttLine.ParentGanttControl.GanttLinePanel).Y;
                    }
                    else
                    {
                        // An event outside the visual tree cannot be translated itself, so its
                        // parent line's top is used.
                        return ParentGanttLine.TranslatePoint(new Point(0, 0), ParentGanttLine.ParentGanttControl.GanttLinePanel).Y;
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// Set only by internal code; this class does not read it.
        /// </summary>
        public bool IsOverlapped { get; internal set; }

        /// <summary>
        /// Null means no value stored; this class never reads or writes it.
        /// </summary>
        internal double? OldOpacity { get; set; }

        #endregion //Dependency Property & Event Definitions

        #region DependccyProperty Callback

        /// <summary>
        /// Each static callback casts d with as; the properties are registered on GanttEvent, so
        /// WPF only calls these with a GanttEvent or a subclass.
        /// </summary>
        private static void OnIsSelectedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = d as GanttEvent;
            source.OnIsSelectedChanged((bool)e.OldValue, (bool)e.NewValue);
        }

        private static void OnIsInVisualTreePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = d as GanttEvent;
            source.OnIsInVisualTreeChanged((bool)e.OldValue, (bool)e.NewValue);
        }

        private static void OnStartPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = d as GanttEvent;
            source.OnStartChanged((DateTime)e.OldValue, (DateTime)e.NewValue);
        }

        private static void OnEndPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = d as GanttEvent;
            source.OnEndChanged((DateTime)e.OldValue, (DateTime)e.NewValue);
        }

        private static void OnHorizontalOffsetPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = d as GanttEvent;
            source.OnHorizontalOffsetChanged((double)e.OldValue, (double)e.NewValue);
        }

        private static void OnShouldJoinTilePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = d as GanttEvent;
            source.OnShouldJoinTileChanged((bool)e.OldValue, (bool)e.NewValue);
        }

        #endregion //DependccyProperty Callback

        #region RoutedEvent Definitions

        /// <summary>
        ///     IsSelectedChanged 路由时间描述符.
        /// </summary>
        /// <seealso cref="IsSelectedChanged"/>
        public static readonly RoutedEvent IsSelectedChangedEvent =
            EventManager.RegisterRoutedEvent("IsSelectedChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<bool>), typeof(GanttEvent));

        /// <summary>
        /// Bubbling event, so a handler on any ancestor (a line or the whole control) hears every
        /// event's selection change.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<bool> IsSelectedChanged
        {
            add { AddHandler(IsSelectedChangedEvent, value); }
            remove { RemoveHandler(IsSelectedChangedEvent, value); }
        }

        #endregion //RoutedEvent Definitions

        #region Dependency Property Callback & Events

        /// <summary>
        /// Nothing happens while detached. Tree membership is updated first, then the control is
        /// told; the old start goes in the first slot and null in the second, which marks which
        /// bound changed.
        /// </summary>
        protected virtual void OnStartChanged(DateTime oldValue, DateTime newValue)
        {
            if(ParentGanttLine != null && ParentGanttLine.ParentGanttControl != null)
            {
                ParentGanttLine.UpdateInOrOutVisualTree(this);
                ParentGanttLine.ParentGanttControl.OnGanttEventDateTimeChanged(this, oldValue, null);
            }
        }

        /// <summary>
        /// Mirror of OnStartChanged: null in the start slot and the old end in the second tells the
        /// control that only End moved.
        /// </summary>
        protected virtual void OnEndChanged(DateTime oldValue, DateTime newValue)
        {
            if(ParentGanttLine != null && ParentGanttLine.ParentGanttControl != null)
            {
                ParentGanttLine.UpdateInOrOutVisualTree(this);
                ParentGanttLine.ParentGanttControl.OnGanttEventDateTimeChanged(this, null, oldValue);
            }
        }

        /// <summary>
        /// Only the left edge depends on the offset, but the full recomputation is reused; it does
        /// nothing unless the event is in the tree.
        /// </summary>
        protected virtual void OnHorizontalOffsetChanged(double oldValue, double newValue)
        {
            UpdatePositionInParentLine();
        }

        /// <summary>
        /// Detached events skip this; the line recomputes overlap for all its events, not just this
        /// one.
        /// </summary>
        protected virtual void OnShouldJoinTileChanged(bool oldValue, bool newValue)
        {
            if(ParentGanttLine != null)
            {
                ParentGanttLine.ProcessOverlappedEvents(false);
            }
        }

        /// <summary>
        /// Fills a default tooltip only if none is set yet. WPF raises ToolTipOpening only when
        /// ToolTip is non-null, so this first assignment is what lets OnToolTipOpening run later.
        /// </summary>
        protected override void OnMouseEnter(MouseEventArgs e)
        {
            if(ToolTip == null)
            {
                SetDefaultTooltip();
            }
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Rebuilds the text on every opening so it shows the current Start and End; it replaces
        /// whatever ToolTip holds unless a subclass overrides SetDefaultTooltip.
        /// </summary>
        protected override void OnToolTipOpening(ToolTipEventArgs e)
        {
            SetDefaultTooltip();
            base.OnToolTipOpening(e);
        }

        protected virtual void SetDefaultTooltip()
        {
            // String concatenation formats both dates with DateTime.ToString under the current
            // culture.
            ToolTip = "Start:" + Start + "\nEnd:" + End;
        }

        /// <summary>
        ///     当 <see cref="IsSelected" /> 属性发生变更时，本方法将触发 <see cref="IsSelectedChanged"/> 路由事件.
        /// </summary>
        /// <param name="oldValue">前个值</param>
        /// <param name="newValue">新值</param>
        /// <remarks>
        ///     如果重写了本方法，但并没有调用基类相应方法，
        ///     则将无法触发本控件的 <see cref="IsSelectedChanged" /> 路由事件.
        /// </remarks>
        /// <seealso cref="IsSelectedProperty"/>
        /// <seealso cref="IsSelected"/>
        /// <seealso cref="IsSelectedChanged"/>
        protected virtual void OnIsSelectedChanged(bool oldValue, bool newValue)
        {
            // Source is set to this event so handlers higher in the tree can tell which event
            // changed.
            RaiseEvent(
                new RoutedPropertyChangedEventArgs<bool>(oldValue, newValue, IsSelectedChangedEvent)
                         {
                             Source = this
                         });
        }

        /// <summary>
        /// Converts the boolean change into one of two overridable hooks so subclasses can react
        /// without touching the property callback.
        /// </summary>
        protected virtual void OnIsInVisualTreeChanged(bool oldValue, bool newValue)
        {
            if(newValue)
            {
                OnAddedIntoVisualTree();
            }
            else
            {
                OnRemovedFromVisualTree();
            }
        }

        /// <summary>
        /// Empty by default; subclasses override it.
        /// </summary>
        protected virtual void OnAddedIntoVisualTree()
        {
        }

        /// <summary>
        /// Empty by default; subclasses override it.
        /// </summary>
        protected virtual void OnRemovedFromVisualTree()
        {
        }

        #endregion //Dependency Property Callback & Events

        #region Methods

        #region Public Methods

        /// <summary>
        /// Does nothing unless the event is both in the visual tree and attached to a line. When
        /// Start is after End nothing is written either, so the event keeps its last position.
        /// </summary>
        public virtual void UpdatePositionInParentLine()
        {
            if(IsInVisualTree && ParentGanttLine != null)
            {
                // Negative means a normal span, zero a singular event; positive matches neither
                // branch.
                int compareResult = Start.CompareTo(End);
                if(compareResult < 0)
                {
                    // The parent line maps each date to an x coordinate. Example: left 100, right
                    // 250 and HorizontalOffset 5 give Width 150 and Canvas.Left 105.
                    double left = ParentGanttLine.GetPositionInThisLine(Start);
                    double right = ParentGanttLine.GetPositionInThisLine(End);
                    double oldWidth = Width;
                    double oldLeft = Canvas.GetLeft(this);
                    // Math.Abs and Math.Min below keep the width positive and pick the leftmost
                    // edge even if the line maps dates right-to-left.
                    double formattedValue = RecommendWidthInParentLine(Math.Abs(right - left));
                    double newLeft = Math.Min(left, right) + HorizontalOffset;
                    // Writes only happen when a value differs beyond IsRoughlyEqual's tolerance,
                    // which avoids needless layout passes and repeat position notifications.
                    bool widthPropertyChanged = !oldWidth.IsRoughlyEqual(formattedValue);
                    if(widthPropertyChanged)
                    {
                        Width = formattedValue;
                    }
                    bool leftPropertyChanged = !oldLeft.IsRoughlyEqual(newLeft);
                    if(leftPropertyChanged)
                    {
                        Canvas.SetLeft(this, newLeft);
                    }
                    // The parent line is told at most once per call, after both width and left
                    // have been settled.
                    if(widthPropertyChanged || leftPropertyChanged)
                    {
                        OnPositionInParentLineUpdated();
                    }
                }
                else if(compareResult == 0)
                {
                    // Despite its name, this holds the x coordinate of the single instant, which
                    // becomes the left edge before the offset is added.
                    double oldValue = ParentGanttLine.GetPositionInThisLine(Start);
                    double oldWidth = Width;
                    double oldLeft = Canvas.GetLeft(this);
                    // Width comes from the line's fixed SingularEventWidth, still passed through
                    // the overridable recommendation hook.
                    double formattedValue = RecommendWidthInParentLine(ParentGanttLine.SingularEventWidth);
                    double newLeft = oldValue + HorizontalOffset;
                    bool widthPropertyChanged = !oldWidth.IsRoughlyEqual(formattedValue);
                    if(widthPropertyChanged)
                    {
                        Width = formattedValue;
                    }
                    bool leftPropertyChanged = !oldLeft.IsRoughlyEqual(newLeft);
                    if(leftPropertyChanged)
                    {
                        Canvas.SetLeft(this, newLeft);
                    }
                    if(widthPropertyChanged || leftPropertyChanged)
                    {
                        OnPositionInParentLineUpdated();
                    }
                }
            }
        }

        /// <summary>
        /// Hook letting subclasses adjust the width computed from the dates, for example to clamp
        /// it; the base version returns the input unchanged, so 150 stays 150.
        /// </summary>
        protected internal virtual double RecommendWidthInParentLine(double recommendedWidth)
        {
            return recommendedWidth;
        }

        /// <summary>
        /// Called only after Width or Canvas.Left actually changed; detached events skip the
        /// notification.
        /// </summary>
        protected virtual void OnPositionInParentLineUpdated()
        {
            if(ParentGanttLine != null)
            {
                ParentGanttLine.OnGanttEventPositionUpdated(this);
            }
        }

        /// <summary>
        /// Builds the element shown while dragging: a Border painted with a VisualBrush of this
        /// control. Stretch None keeps the image at its natural size instead of scaling it to the
        /// border.
        /// </summary>
        protected internal virtual UIElement CreateDraggingMaskElement()
        {
            return new Border
                   {
                       Background = new VisualBrush(this)
                                    {
                                        Stretch = Stretch.None
                                    }
                   };
        }
        #endregion //Public Methods
        #endregion //Methods
    }
}
