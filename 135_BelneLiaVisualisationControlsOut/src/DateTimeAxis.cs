/*
 * Shows a time span as stacked tiers of segments on an inner Axis, and keeps two values in step
 * with it: the visible DateTimeRange and the selected ranges. A range change can come from
 * replacing the property, from editing Start or End on the current object, or from the zoom, shift
 * and resize paths. The zoom, shift and resize paths go through TryUpdateDateTimeRange, which
 * raises DateTimeRangeChanging and edits the live object in place. Every path ends in
 * DoRangePropertyChanged, which rebuilds the layout, raises DateTimeRangeChanged and stores a copy
 * of the range as the next "old" value. Selection moves from Axis segment events into the
 * Selection property and back into Axis.SelectedSegments. Boolean flags stop layout regeneration
 * and paired Start/End edits from setting off nested updates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using BelneLia.Visualisation.Controls.OutlookDateAxis.Primitive;
using BelneLia.Visualisation.Controls.OutlookDateAxis.Internal;
using BelneLia.Visualisation.Controls.OutlookDateAxis.Properties;
using BelneLia.Visualisation.Controls.Support;
using Binding = System.Windows.Data.Binding;
using BindingMode = System.Windows.Data.BindingMode;

namespace BelneLia.Visualisation.Controls.OutlookDateAxis
{
    /// <summary>
    /// Child elements written in XAML are added to the TierSettings collection. That collection is
    /// read-only and created in the constructor, so XAML adds to it and never replaces it.
    /// </summary>
    [ContentProperty("TierSettings")]
    public class DateTimeAxis : Control
    {
        #region Fields

        /// <summary>
        /// Copy of the range as it was after the last completed change. Because
        /// TryUpdateDateTimeRange edits the live DateTimeRange in place, this copy is the only
        /// record of the previous Start and End when DateTimeRangeChanged is raised.
        /// </summary>
        private DateTimeRange _oldDateTimeRange;
        /// <summary>
        /// True until the first Loaded event has been handled. Lets OnLoaded build the layout once,
        /// not each time the control is loaded back into a tree.
        /// </summary>
        private bool _isLoadedFirstTime = true;
        /// <summary>
        /// Guard against re-entry into AutoUpdateLayout. While it is true, nested calls return at
        /// once.
        /// </summary>
        private bool _pressAutoUpdateLayout;
        /// <summary>
        /// While true, tier-setting collection and step changes skip their own tier rebuilds.
        /// AutoUpdateLayout does one rebuild after it regenerates the settings.
        /// </summary>
        private bool _pressUpdatingTiersLayout;
        /// <summary>
        /// Set only while TryUpdateDateTimeRange writes Start and End. It stops
        /// newRange_PropertyChanged from running a full update after each of the two writes.
        /// </summary>
        private bool _suppressDateTimeRangeNotifications;

        private static readonly DependencyPropertyKey AxisPropertyKey;
        private static readonly DependencyPropertyKey TierSettingsPropertyKey;
        private static readonly DependencyPropertyKey IsContinuousPropertyKey;
        private static readonly DependencyPropertyKey ConfigurationDialogSettingPropertyKey;

        public static readonly DependencyProperty AxisProperty;
        public static readonly DependencyProperty TierSettingsProperty;
        public static readonly DependencyProperty IsContinuousProperty;

        public static readonly DependencyProperty DateTimeRangeProperty;
        public static readonly DependencyProperty SelectionProperty;
        public static readonly DependencyProperty BehaviorModeProperty;
        public static readonly DependencyProperty SizeChangedBehaviorProperty;
        public static readonly DependencyProperty OrientationProperty;
        public static readonly DependencyProperty TierNumberWhenAutoUpdateProperty;
        public static readonly DependencyProperty TierBackgroundProperty;
        public static readonly DependencyProperty SegmentBorderBrushProperty;
        public static readonly DependencyProperty SegmentBorderThicknessProperty;
        public static readonly DependencyProperty SelectedBackgroundProperty;
        public static readonly DependencyProperty SelectedForegroundProperty;
        public static readonly DependencyProperty SelectedFontFamilyProperty;
        public static readonly DependencyProperty SelectedFontSizeProperty;
        public static readonly DependencyProperty SelectedFontStretchProperty;
        public static readonly DependencyProperty SelectedFontStyleProperty;
        public static readonly DependencyProperty SelectedFontWeightProperty;
        public static readonly DependencyProperty ZoomInFactorProperty;
        public static readonly DependencyProperty ZoomOutFactorProperty;
        public static readonly DependencyProperty ZoomOptionProperty;
        public static readonly DependencyProperty MaxDurationProperty;
        public static readonly DependencyProperty MinDurationProperty;
        public static readonly DependencyProperty NowSectionBrushProperty;
        public static readonly DependencyProperty NowSectionRangeProperty;
        public static readonly DependencyProperty NowSectionRangeTimeZoneInfoProperty;
        public static readonly DependencyProperty SelectionModeProperty;
        public static readonly DependencyProperty ConfigurationDialogSettingProperty;
        public static readonly DependencyProperty IsCtrlDraggingToZoomEnabledProperty;

        public static readonly RoutedEvent DateTimeRangeChangingEvent;
        public static readonly RoutedEvent DateTimeRangeChangedEvent;
        public static readonly RoutedEvent SelectionChangingEvent;
        public static readonly RoutedEvent SelectionChangedEvent;

        #endregion

        #region Constructor

        static DateTimeAxis()
        {
            // Axis, TierSettings, IsContinuous and ConfigurationDialogSetting are registered
            // read-only. Only this class can set them, through the keys, while callers can still
            // read and bind to them.
            AxisPropertyKey = DependencyProperty.RegisterReadOnly("Axis", typeof(Axis), typeof(DateTimeAxis), new FrameworkPropertyMetadata());
            TierSettingsPropertyKey = DependencyProperty.RegisterReadOnly("TierSettings", typeof(ObservableCollection<DateTimeAxisTierSettingBase>), typeof(DateTimeAxis), new FrameworkPropertyMetadata());
            // Defaults to true, which matches an empty TierSettings collection.
            // TierSettings_CollectionChanged recomputes it on every change.
            IsContinuousPropertyKey = DependencyProperty.RegisterReadOnly("IsContinuous", typeof(bool), typeof(DateTimeAxis), new FrameworkPropertyMetadata(true));
            ConfigurationDialogSettingPropertyKey = DependencyProperty.RegisterReadOnly("ConfigurationDialogSetting", typeof(DateTimeAxisConfigurationDialogSetting), typeof(DateTimeAxis), new FrameworkPropertyMetadata());

            AxisProperty = AxisPropertyKey.DependencyProperty;
            TierSettingsProperty = TierSettingsPropertyKey.DependencyProperty;
            IsContinuousProperty = IsContinuousPropertyKey.DependencyProperty;
            // Only the change callback is supplied, so the default is null. The zoom and shift
            // commands throw until a range is assigned.
            DateTimeRangeProperty = DependencyProperty.Register("DateTimeRange", typeof(DateTimeRange), typeof(DateTimeAxis),
                new FrameworkPropertyMetadata(OnDateTimeRangePropertyChanged));
            SelectionProperty = DependencyProperty.Register("Selection", typeof(IEnumerable<DateTimeRange>), typeof(DateTimeAxis),
                new FrameworkPropertyMetadata(OnSelectionPropertyChanged));
            BehaviorModeProperty = DependencyProperty.Register("BehaviorMode", typeof(DateTimeAxisBehaviorMode), typeof(DateTimeAxis),
                new FrameworkPropertyMetadata(DateTimeAxisBehaviorMode.AutoChange, OnBehaviorModePropertyChanged));
            SizeChangedBehaviorProperty = DependencyProperty.Register("SizeChangedBehavior", typeof(DateTimeAxisSizeChangedBehavior), typeof(DateTimeAxis),
                new FrameworkPropertyMetadata(DateTimeAxisSizeChangedBehavior.ExpandDateTimeRange));
            OrientationProperty = DependencyProperty.Register("Orientation", typeof(DateTimeAxisOrientation), typeof(DateTimeAxis),
                new FrameworkPropertyMetadata(DateTimeAxisOrientation.TopToBottomWithLeftToRight));
            TierNumberWhenAutoUpdateProperty = DependencyProperty.Register("TierNumberWhenAutoUpdate", typeof(DateTimeAxisTierNumberOption), typeof(DateTimeAxis),
                new FrameworkPropertyMetadata(DateTimeAxisTierNumberOption.Two, OnTierNumberWhenAutoUpdatePropertyChanged));
            TierBackgroundProperty = DependencyProperty.Register("TierBackground", typeof(Brush), typeof(DateTimeAxis),
                new FrameworkPropertyMetadata(Support.WpfSilverlightSupport.Make3DBrush(Color.FromArgb(255, 192, 216, 255))));
            SegmentBorderBrushProperty = DependencyProperty.Register("SegmentBorderBrush", typeof(Brush), typeof(DateTimeAxis),
                new FrameworkPropertyMetadata(SystemColors.ActiveBorderBrush));
            SegmentBorderThicknessProperty = DependencyProperty.Register("SegmentBorderThickness", typeof(Thickness), typeof(DateTimeAxis),
                new FrameworkPropertyMetadata(new Thickness(1d, 1d, 0d, 0d)));
            SelectedBackgroundProperty = DependencyProperty.Register("SelectedBackground", typeof(Brush), typeof(DateTimeAxis),
                new FrameworkPropertyMetadata(AspenCommonResources.Instance.AspenSelectedBrush));
            SelectedForegroundProperty = DependencyProperty.Register("SelectedForeground", typeof(Brush), typeof(DateTimeAxis),
                new FrameworkPropertyMetadata(SystemColors.ControlTextBrush));
            SelectedFontFamilyProperty = DependencyProperty.Register("SelectedFontFamily", typeof(FontFamily), typeof(DateTimeAxis),
                new FrameworkPropertyMetadata(SystemFonts.MessageFontFamily));
            SelectedFontSizeProperty = DependencyProperty.Register("SelectedFontSize", typeof(double), typeof(DateTimeAxis),
                new FrameworkPropertyMetadata(SystemFonts.MessageFontSize));
            SelectedFontStretchProperty = DependencyProperty.Register("SelectedFontStretch", typeof(FontStretch), typeof(DateTimeAxis),
                new FrameworkPropertyMetadata(System.Windows.Documents.TextElement.FontStretchProperty.DefaultMetadata.DefaultValue));
            SelectedFontStyleProperty = DependencyProperty.Register("SelectedFontStyle", typeof(FontStyle), typeof(DateTimeAxis),
                new FrameworkPropertyMetadata(SystemFonts.MessageFontStyle));
            SelectedFontWeightProperty = DependencyProperty.Register("SelectedFontWeight", typeof(FontWeight), typeof(DateTimeAxis),
                new FrameworkPropertyMetadata(SystemFonts.MessageFontWeight));
            // Coercion raises any value below 1 to 1, so zooming in never widens the range. The
            // default 2 gives CommonExpand a ratio of 1/2 = 0.5.
            ZoomInFactorProperty = DependencyProperty.Register("ZoomInFactor", typeof(double), typeof(DateTimeAxis),
                new FrameworkPropertyMetadata((double)2, null, OnZoomInFactorPropertyCoerced));
            // Coercion lowers values above 1 to 1 and resets negative values to 0.5. The default
            // 0.5 gives CommonExpand a ratio of 1/0.5 = 2.
            ZoomOutFactorProperty = DependencyProperty.Register("ZoomOutFactor", typeof(double), typeof(DateTimeAxis),
                new FrameworkPropertyMetadata(0.5, null, OnZoomOutFactorPropertyCoerced));
            ZoomOptionProperty = DependencyProperty.Register("ZoomOption", typeof(ZoomOption), typeof(DateTimeAxis), new FrameworkPropertyMetadata(ZoomOption.EnabledWithCtrlPressed));
            // Default upper limit is 36525 days. Coercion keeps it from falling below MinDuration.
            MaxDurationProperty = DependencyProperty.Register("MaxDuration", typeof(TimeSpan), typeof(DateTimeAxis),
                new FrameworkPropertyMetadata(new TimeSpan(36525, 0, 0, 0), null, OnMaxDurationPropertyCoerced));
            // Default lower limit is 30 seconds. Coercion keeps it from rising above MaxDuration.
            // The two properties are each coerced only against the other's current value.
            MinDurationProperty = DependencyProperty.Register("MinDuration", typeof(TimeSpan), typeof(DateTimeAxis),
                new FrameworkPropertyMetadata(new TimeSpan(0, 0, 30), null, OnMinDurationPropertyCoerced));
            NowSectionBrushProperty = DependencyProperty.Register("NowSectionBrush", typeof(Brush), typeof(DateTimeAxis),
                new FrameworkPropertyMetadata(Support.WpfSilverlightSupport.Make3DBrush(Color.FromArgb(255, 255, 238, 0))));
            NowSectionRangeProperty = DependencyProperty.Register("NowSectionRange", typeof(DateTimeAxisNowSectionRange), typeof(DateTimeAxis),
                new FrameworkPropertyMetadata(DateTimeAxisNowSectionRange.Auto));
            // Changing the time zone rebuilds all tiers through
            // NowSectionRangeTimeZoneInfo_Changed.
            NowSectionRangeTimeZoneInfoProperty = DependencyProperty.Register("NowSectionRangeTimeZoneInfo", typeof(TimeZoneInfo), typeof(DateTimeAxis),
                new PropertyMetadata(TimeZoneInfo.Local, NowSectionRangeTimeZoneInfo_Changed));
            SelectionModeProperty = DependencyProperty.Register("SelectionMode", typeof(AxisSelectionMode), typeof(DateTimeAxis),
                new FrameworkPropertyMetadata(AxisSelectionMode.CtrlShiftEnabledMouseDrag));
            ConfigurationDialogSettingProperty = ConfigurationDialogSettingPropertyKey.DependencyProperty;
            IsCtrlDraggingToZoomEnabledProperty = DependencyProperty.Register("IsCtrlDraggingToZoomEnabled", typeof (bool), typeof (DateTimeAxis), new FrameworkPropertyMetadata(true));
            
            DateTimeRangeChangingEvent = EventManager.RegisterRoutedEvent("DateTimeRangeChanging", RoutingStrategy.Bubble,
                typeof(EventHandler<RoutedPropertyChangingEventArgs<DateTimeRange>>), typeof(DateTimeAxis));
            DateTimeRangeChangedEvent = EventManager.RegisterRoutedEvent("DateTimeRangeChanged", RoutingStrategy.Bubble,
                typeof(RoutedPropertyChangedEventHandler<DateTimeRange>), typeof(DateTimeAxis));
            SelectionChangingEvent = EventManager.RegisterRoutedEvent("SelectionChanging", RoutingStrategy.Bubble,
                typeof(EventHandler<RoutedPropertyChangingEventArgs<IEnumerable<DateTimeRange>>>), typeof(DateTimeAxis));
            SelectionChangedEvent = EventManager.RegisterRoutedEvent("SelectionChanged", RoutingStrategy.Bubble,
                typeof(RoutedPropertyChangedEventHandler<IEnumerable<DateTimeRange>>), typeof(DateTimeAxis));

            // Points the default style key at this type, so the control picks up the style defined
            // for DateTimeAxis in the theme resources.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimeAxis),
                new FrameworkPropertyMetadata(typeof (DateTimeAxis)));
        }
        
        /// <summary>
        /// Builds the inner Axis and wires it up before any layout can run. SelectionMode flows one
        /// way into the Axis. The Axis's segment selection events come back here to be turned into
        /// date ranges. Tier-setting changes are watched, and the first Loaded event triggers the
        /// initial layout.
        /// </summary>
        public DateTimeAxis()
        {
            this.Axis = DateTimeAxisHelper.CreateAxis(this);
            this.Axis.SetBinding(Axis.SelectionModeProperty, new Binding
                                                                 {
                                                                     Source = this,
                                                                     Path = new PropertyPath(SelectionModeProperty),
                                                                     Mode = BindingMode.OneWay
                                                                 });
            this.Axis.SelectedSegmentsChanging += Axis_SelectedSegmentsChanging;
            this.Axis.SelectedSegmentsChanged += Axis_SelectedSegmentsChanged;
            // A new collection is created for each instance so that controls never share tier
            // settings. The handler is attached straight away so that items added from XAML are
            // hooked up as well.
            this.TierSettings = new ObservableCollection<DateTimeAxisTierSettingBase>();
            this.TierSettings.CollectionChanged += TierSettings_CollectionChanged;
            this.ConfigurationDialogSetting = new DateTimeAxisConfigurationDialogSetting();
            this.Loaded += DateTimeAxis_Loaded;
        }
        
        #endregion

        #region Properties

        /// <summary>
        /// Inner Axis created by DateTimeAxisHelper.CreateAxis. Its Tiers, and the Segments in each
        /// tier, are what the appearance sync, the mouse-over lookup and the shift commands walk.
        /// </summary>
        public Axis Axis
        {
            get { return (Axis)GetValue(AxisProperty); }
            private set { SetValue(AxisPropertyKey, value); }
        }

        public ObservableCollection<DateTimeAxisTierSettingBase> TierSettings
        {
            get { return (ObservableCollection<DateTimeAxisTierSettingBase>)GetValue(TierSettingsProperty); }
            private set { SetValue(TierSettingsPropertyKey, value); }
        }

        /// <summary>
        /// True only when every entry in TierSettings reports IsContinuous, and also when the
        /// collection is empty. It is set in TierSettings_CollectionChanged.
        /// </summary>
        public bool IsContinuous
        {
            get { return (bool) GetValue(IsContinuousProperty); }
            private set { SetValue(IsContinuousPropertyKey, value); }
        }
        
        /// <summary>
        /// The visible range. The zoom, shift and resize paths write the new Start and End into
        /// this same object instead of assigning a new one, so the property-changed callback runs
        /// only when a different object is assigned.
        /// </summary>
        public DateTimeRange DateTimeRange
        {
            get { return (DateTimeRange)GetValue(DateTimeRangeProperty); }
            set { SetValue(DateTimeRangeProperty, value); }
        }

        /// <summary>
        /// Kept out of designer serialization because it is set at run time from the Axis's
        /// selected segments.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IEnumerable<DateTimeRange> Selection
        {
            get { return (IEnumerable<DateTimeRange>)GetValue(SelectionProperty); }
            set { SetValue(SelectionProperty, value); }
        }

        public DateTimeAxisBehaviorMode BehaviorMode
        {
            get { return (DateTimeAxisBehaviorMode)GetValue(BehaviorModeProperty); }
            set { SetValue(BehaviorModeProperty, value); }
        }

        public DateTimeAxisSizeChangedBehavior SizeChangedBehavior
        {
            get { return (DateTimeAxisSizeChangedBehavior)GetValue(SizeChangedBehaviorProperty); }
            set { SetValue(SizeChangedBehaviorProperty, value); }
        }

        public DateTimeAxisOrientation Orientation
        {
            get { return (DateTimeAxisOrientation)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }

        public DateTimeAxisTierNumberOption TierNumberWhenAutoUpdate
        {
            get { return (DateTimeAxisTierNumberOption)GetValue(TierNumberWhenAutoUpdateProperty); }
            set { SetValue(TierNumberWhenAutoUpdateProperty, value); }
        }

        public Brush TierBackground
        {
            get { return (Brush)GetValue(TierBackgroundProperty); }
            set { SetValue(TierBackgroundProperty, value); }
        }

        public Brush SegmentBorderBrush
        {
            get { return (Brush)GetValue(SegmentBorderBrushProperty); }
            set { SetValue(SegmentBorderBrushProperty, value); }
        }

        public Thickness SegmentBorderThickness
        {
            get { return (Thickness)GetValue(SegmentBorderThicknessProperty); }
            set { SetValue(SegmentBorderThicknessProperty, value); }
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

        public double ZoomInFactor
        {
            get { return (double)GetValue(ZoomInFactorProperty); }
            set { SetValue(ZoomInFactorProperty, value); }
        }

        public double ZoomOutFactor
        {
            get { return (double)GetValue(ZoomOutFactorProperty); }
            set { SetValue(ZoomOutFactorProperty, value); }
        }

        public ZoomOption ZoomOption
        {
            get { return (ZoomOption)GetValue(ZoomOptionProperty); }
            set { SetValue(ZoomOptionProperty, value); }
        }

        public TimeSpan MaxDuration
        {
            get { return (TimeSpan)GetValue(MaxDurationProperty); }
            set { SetValue(MaxDurationProperty, value); }
        }

        public TimeSpan MinDuration
        {
            get { return (TimeSpan)GetValue(MinDurationProperty); }
            set { SetValue(MinDurationProperty, value); }
        }

        public AxisSelectionMode SelectionMode
        {
            get { return (AxisSelectionMode)GetValue(SelectionModeProperty); }
            set { SetValue(SelectionModeProperty, value); }
        }

        public Brush NowSectionBrush
        {
            get { return (Brush)GetValue(NowSectionBrushProperty); }
            set { SetValue(NowSectionBrushProperty, value); }
        }

        public DateTimeAxisNowSectionRange NowSectionRange
        {
            get { return (DateTimeAxisNowSectionRange)GetValue(NowSectionRangeProperty); }
            set { SetValue(NowSectionRangeProperty, value); }
        }

        public TimeZoneInfo NowSectionRangeTimeZoneInfo
        {
            get { return (TimeZoneInfo) GetValue(NowSectionRangeTimeZoneInfoProperty); }
            set { SetValue(NowSectionRangeTimeZoneInfoProperty, value); }
        }

        /// <summary>
        /// Any change of time zone rebuilds every tier through the helper. The tier settings
        /// themselves are not regenerated.
        /// </summary>
        private static void NowSectionRangeTimeZoneInfo_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DateTimeAxis dateTimeAxis = d as DateTimeAxis;
            if (dateTimeAxis != null)
            {
                DateTimeAxisHelper.UpdateDateTimeAxisTiers(dateTimeAxis);
            }
        }
        
        public bool IsCtrlDraggingToZoomEnabled
        {
            get { return (bool) GetValue(IsCtrlDraggingToZoomEnabledProperty); }
            set { SetValue(IsCtrlDraggingToZoomEnabledProperty, value); }
        }
        
        public DateTimeAxisConfigurationDialogSetting ConfigurationDialogSetting
        {
            get { return (DateTimeAxisConfigurationDialogSetting)GetValue(ConfigurationDialogSettingProperty); }
            private set { SetValue(ConfigurationDialogSettingPropertyKey, value); }
        }

        /// <summary>
        /// Walks every tier and segment and returns the Tag of the first segment under the mouse.
        /// It returns null when no segment is under the mouse or when that segment's Tag is not a
        /// DateTimeRange.
        /// </summary>
        public DateTimeRange MouseOverDateTimeRange
        {
            get
            {
                foreach (AxisTier tier in this.Axis.Tiers)
                {
                    foreach (AxisTierSegment segment in tier.Segments)
                    {
                        if (segment.IsMouseOver)
                        {
                            return segment.Tag as DateTimeRange;
                        }
                    }
                }
                return null;
            }
        }

        #endregion
        
        #region Routed Events

        public event EventHandler<RoutedPropertyChangingEventArgs<DateTimeRange>> DateTimeRangeChanging
        {
            add { AddHandler(DateTimeRangeChangingEvent, value); }
            remove { RemoveHandler(DateTimeRangeChangingEvent, value); }
        }

        public event RoutedPropertyChangedEventHandler<DateTimeRange> DateTimeRangeChanged
        {
            add { AddHandler(DateTimeRangeChangedEvent, value); }
            remove { RemoveHandler(DateTimeRangeChangedEvent, value); }
        }

        public event EventHandler<RoutedPropertyChangingEventArgs<IEnumerable<DateTimeRange>>> SelectionChanging
        {
            add { AddHandler(SelectionChangingEvent, value); }
            remove { RemoveHandler(SelectionChangingEvent, value); }
        }

        public event RoutedPropertyChangedEventHandler<IEnumerable<DateTimeRange>> SelectionChanged
        {
            add { AddHandler(SelectionChangedEvent, value); }
            remove { RemoveHandler(SelectionChangedEvent, value); }
        }

        #endregion

        #region Protected

        /// <summary>
        /// Public way to force the same regeneration that range and tier-count changes trigger.
        /// </summary>
        public void RefreshAutoLayout()
        {
            this.AutoUpdateLayout();
        }

        /// <summary>
        /// Loaded can fire again each time the control re-enters the visual tree. Only the first
        /// call builds the layout, so later loads keep the current tiers.
        /// </summary>
        protected virtual void OnLoaded(bool isFirstTime)
        {
            if (isFirstTime) 
            {
                this.AutoUpdateLayout();
            }
        }

        /// <summary>
        /// Size changes are ignored until the control is loaded, because the range and tiers may
        /// not exist yet. With a vertical tier orientation the axis length is the width; otherwise
        /// it is the height.
        /// </summary>
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            if (this.IsLoaded)
            {
                bool vertical = DateTimeAxisHelper.IsVerticalTierOrientation(this.Orientation);

                if (vertical && sizeInfo.WidthChanged)
                {
                    OnAxisLengthChanged(sizeInfo.PreviousSize.Width, sizeInfo.NewSize.Width);
                }
                else if (!vertical && sizeInfo.HeightChanged)
                {
                    OnAxisLengthChanged(sizeInfo.PreviousSize.Height, sizeInfo.NewSize.Height);
                }
            }

            base.OnRenderSizeChanged(sizeInfo);
        }
        
        /// <summary>
        /// ExpandDateTimeRange keeps the time per pixel the same. For example, if the width goes
        /// from 200 to 400, the ratio is 2; the range from CommonExpand is then shifted so its
        /// Start equals the current Start, which keeps the left edge fixed. RegenerateTiers keeps
        /// the range and rebuilds the layout instead.
        /// </summary>
        protected virtual void OnAxisLengthChanged(double oldLength, double newLength)
        {
            //We avoid sizeChanged caused by AxisTier auto layout
            if (newLength == oldLength)
            {
                return;
            }

            if (this.SizeChangedBehavior == DateTimeAxisSizeChangedBehavior.RegenerateTiers)
            {
                AutoUpdateLayout();
            }
            else if (this.SizeChangedBehavior == DateTimeAxisSizeChangedBehavior.ExpandDateTimeRange)
            {
                // A null range cannot be scaled. A zero or negative old length would make the
                // ratio infinite or meaningless, and a zero new length would collapse the range.
                if (this.DateTimeRange == null || oldLength <= 0 || newLength <= 0)
                {
                    return;
                }
                var newRange = DateTimeAxisHelper.CommonExpand(this.DateTimeRange, newLength / oldLength);
                newRange.Shift(this.DateTimeRange.Start - newRange.Start);
                TryUpdateDateTimeRange(newRange);
            }
        }

        /// <summary>
        /// Returns true when no handler set Cancel, meaning the change may go ahead.
        /// </summary>
        protected virtual bool OnDateTimeRangeChanging(DateTimeRange oldRange, DateTimeRange newRange)
        {
            var args = new RoutedPropertyChangingEventArgs<DateTimeRange>(oldRange, newRange, DateTimeRangeChangingEvent);
            this.RaiseEvent(args);
            return !args.Cancel;
        }

        /// <summary>
        /// Moves the PropertyChanged subscription from the old object to the new one. In-place
        /// edits of Start or End on the current range are then caught by newRange_PropertyChanged,
        /// and the old object no longer calls back into this control.
        /// </summary>
        protected virtual void OnDateTimeRangeChanged(DateTimeRange oldRange, DateTimeRange newRange)
        {
            if (oldRange != null) oldRange.PropertyChanged -= newRange_PropertyChanged;
            if (newRange != null) newRange.PropertyChanged += newRange_PropertyChanged;
            
            DoRangePropertyChanged(oldRange, newRange);
        }

        /// <summary>
        /// Responds only to Start and End. It is skipped while TryUpdateDateTimeRange writes both
        /// values, so a caller editing the range directly gets one update per property edit, while
        /// internal updates get a single one.
        /// </summary>
        private void newRange_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Start":
                case "End":
                    if (!_suppressDateTimeRangeNotifications)
                    {
                        DoRangePropertyChanged(_oldDateTimeRange, DateTimeRange);
                    }
                    break;
            }
        }

        /// <summary>
        /// Applies a new range by copying its Start and End into the existing DateTimeRange object,
        /// only if no DateTimeRangeChanging handler cancels. Notifications are suppressed during
        /// the two writes. A single DoRangePropertyChanged then runs with the stored copy as the
        /// old value, because the live object already holds the new values.
        /// </summary>
        private void TryUpdateDateTimeRange(DateTimeRange newRange)
        {
            if (this.OnDateTimeRangeChanging(_oldDateTimeRange, newRange))
            {
                this._suppressDateTimeRangeNotifications = true;
                this.DateTimeRange.Start = newRange.Start;
                this.DateTimeRange.End = newRange.End;
                this._suppressDateTimeRangeNotifications = false;

                DoRangePropertyChanged(_oldDateTimeRange, DateTimeRange);
            }
        }

        /// <summary>
        /// Fixed order of three steps. It rebuilds the layout, then raises DateTimeRangeChanged,
        /// then saves a new copy as the next old value. Handlers therefore see the updated tiers,
        /// and the old value they receive is still the previous copy. Storing a copy rather than
        /// the object keeps later in-place edits from changing the saved value.
        /// </summary>
        private void DoRangePropertyChanged(DateTimeRange oldRange, DateTimeRange newRange)
        {
            this.AutoUpdateLayout();
            
            this.RaiseEvent(new RoutedPropertyChangedEventArgs<DateTimeRange>(oldRange, newRange, DateTimeRangeChangedEvent) { Source = this });
            
            if (newRange != null)
            {
                this._oldDateTimeRange = new DateTimeRange(newRange.Start, newRange.End);
            }
            else
            {
                this._oldDateTimeRange = null;
            }
        }

        /// <summary>
        /// Empty hook. BehaviorMode is read on the next AutoUpdateLayout call, so a mode change
        /// takes effect then.
        /// </summary>
        protected virtual void OnBehaviorModeChanged(DateTimeAxisBehaviorMode oldBehaviorMode, DateTimeAxisBehaviorMode newBehaviorMode)
        {
        }

        /// <summary>
        /// The number of tiers chosen in auto mode has changed, so the layout is regenerated.
        /// </summary>
        protected virtual void OnTierNumberWhenAutoUpdateChanged(DateTimeAxisTierNumberOption oldOption, DateTimeAxisTierNumberOption newOption)
        {
            this.AutoUpdateLayout();
        }

        /// <summary>
        /// Unlike OnDateTimeRangeChanging, this returns args.Cancel, so true means a handler
        /// cancelled. Axis_SelectedSegmentsChanging copies the result straight into the Axis
        /// event's Cancel.
        /// </summary>
        protected virtual bool OnSelectionChanging(IEnumerable<DateTimeRange> oldSelection, IEnumerable<DateTimeRange> newSelection)
        {
            var args = new RoutedPropertyChangingEventArgs<IEnumerable<DateTimeRange>>(oldSelection, newSelection, SelectionChangingEvent) { Source = this };
            this.RaiseEvent(args);

            return args.Cancel;
        }

        /// <summary>
        /// Would raise SelectionChanged event if the input parameters are not same.
        /// </summary>
        /// <param name="oldSelection"></param>
        /// <param name="newSelection"></param>
        protected virtual void OnSelectionChanged(IEnumerable<DateTimeRange> oldSelection, IEnumerable<DateTimeRange> newSelection)
        {
            // Pushes the selected ranges back onto the Axis as segments, so a Selection set from
            // code is shown. This happens even when the contents are unchanged.
            this.Axis.SelectedSegments = DateTimeAxisHelper.GetIncludedTierSegments(this, newSelection);

            if (!DateTimeAxisHelper.HasSameContents(oldSelection, newSelection))
            {
                this.RaiseEvent(new RoutedPropertyChangedEventArgs<IEnumerable<DateTimeRange>>(oldSelection, newSelection, SelectionChangedEvent) { Source = this });
            }
        }

        /// <summary>
        /// Zooms when ZoomOption is Enabled, or when it is EnabledWithCtrlPressed and either Ctrl
        /// key is down. The time under the pointer is found from X divided by ActualWidth; for
        /// example, X = 150 on a width of 600 gives fraction 0.25. A positive wheel delta zooms in
        /// and any other delta zooms out, both centred on that time.
        /// </summary>
        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            if (ZoomOption == ZoomOption.Enabled || (ZoomOption == ZoomOption.EnabledWithCtrlPressed && (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))))
            {
                DateTime zoomAtDateTime = this.GetDateTimeAtFractionPosition(e.GetPosition(this).X / this.ActualWidth);
                if (e.Delta > 0)
                {
                    this.ZoomInAt(zoomAtDateTime);
                }
                else
                {
                    this.ZoomOutAt(zoomAtDateTime);
                }
                // Marking the event handled keeps handlers further up the route that ignore
                // handled events, such as an enclosing scroll viewer, from also acting on the
                // wheel.
                e.Handled = true;
            }

            base.OnMouseWheel(e);
        }
    
        /// <summary>
        /// When no ContextMenu has been assigned, builds and opens a one-item menu whose entry
        /// opens the configuration dialog. An assigned ContextMenu is left to the base behaviour.
        /// </summary>
        protected override void OnContextMenuOpening(ContextMenuEventArgs e)
        {
            if (this.ContextMenu == null)
            {
                var menu = new ContextMenu();
                var menuItem = new MenuItem { Header = Properties.Resources.DateTimeAxis_ContextMenu_Properties };
                menuItem.Click += (sender, args) => ShowConfigurationDialog();
                menu.Items.Add(menuItem);
                menu.IsOpen = true;
            }
            
            base.OnContextMenuOpening(e);
        }

        /// <summary>
        /// Copies appearance values that changed on this control onto every existing tier or
        /// segment. Each TrySync call acts only when the changed property matches its source, so at
        /// most one of them applies per call. An Orientation change is mapped to separate
        /// orientations for tiers and for segments.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            TrySyncPropertyToSegments(SegmentBorderBrushProperty, Control.BorderBrushProperty, e);
            TrySyncPropertyToSegments(SegmentBorderThicknessProperty, Control.BorderThicknessProperty, e);
            TrySyncPropertyToSegments(SelectedBackgroundProperty, AxisTierSegment.SelectedBackgroundProperty, e);
            TrySyncPropertyToSegments(SelectedFontFamilyProperty, AxisTierSegment.SelectedFontFamilyProperty, e);
            TrySyncPropertyToSegments(SelectedFontSizeProperty, AxisTierSegment.SelectedFontSizeProperty, e);
            TrySyncPropertyToSegments(SelectedFontStretchProperty, AxisTierSegment.SelectedFontStretchProperty, e);
            TrySyncPropertyToSegments(SelectedFontStyleProperty, AxisTierSegment.SelectedFontStyleProperty, e);
            TrySyncPropertyToSegments(SelectedFontWeightProperty, AxisTierSegment.SelectedFontWeightProperty, e);
            TrySyncPropertyToSegments(SelectedForegroundProperty, AxisTierSegment.SelectedForegroundProperty, e);
            TrySyncPropertyToTiers(TierBackgroundProperty, Control.BackgroundProperty, e);

            if (e.Property == OrientationProperty)
            {
                foreach (AxisTier tier in this.Axis.Tiers)
                {
                    tier.Orientation = DateTimeAxisHelper.GetTiersOrieantation(this.Orientation);
                    foreach (AxisTierSegment segment in tier.Segments)
                    {
                        segment.Orientation = DateTimeAxisHelper.GetSegmentsOrieantation(this.Orientation);
                    }
                }
            }

            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Writes the new value as a local value on every segment of every tier. Only tiers and
        /// segments that exist at that moment are updated.
        /// </summary>
        private void TrySyncPropertyToSegments(DependencyProperty source, DependencyProperty destination, DependencyPropertyChangedEventArgs e)
        {
            if (e.Property == source)
            {
                foreach (AxisTier tier in this.Axis.Tiers)
                {
                    foreach (AxisTierSegment segment in tier.Segments)
                    {
                        segment.SetValue(destination, e.NewValue);
                    }
                }
            }
        }

        /// <summary>
        /// Same as TrySyncPropertyToSegments, but applied to the tiers themselves. It is used for
        /// the tier background.
        /// </summary>
        private void TrySyncPropertyToTiers(DependencyProperty source, DependencyProperty destination, DependencyPropertyChangedEventArgs e)
        {
            if (e.Property == source)
            {
                foreach (AxisTier tier in this.Axis.Tiers)
                {
                    tier.SetValue(destination, e.NewValue);
                }
            }
        }

        #endregion

        #region Private

        /// <summary>
        /// The flag is cleared after OnLoaded runs, so an override sees true exactly once.
        /// </summary>
        private void DateTimeAxis_Loaded(object sender, RoutedEventArgs e)
        {
            OnLoaded(_isLoadedFirstTime);
            _isLoadedFirstTime = false;
        }

        /// <summary>
        /// Turns the proposed segments into date ranges and raises SelectionChanging only when
        /// their contents differ from the current Selection. A cancel from a handler is passed back
        /// so the Axis keeps its old segments.
        /// </summary>
        private void Axis_SelectedSegmentsChanging(object sender, RoutedPropertyChangingEventArgs<IEnumerable<AxisTierSegment>> e)
        {
            var oldSelection = this.Selection;
            // Change to IEnumerable<DateTimeRange> in order to check change in value 
            var newSelection = DateTimeAxisHelper.GetIncludedDateTimeRanges(e.NewValue);

            // Only trigger the selection changing if the old selection is different from the new selection
            if (!DateTimeAxisHelper.HasSameContents(oldSelection, newSelection))
            {
                bool cancel = this.OnSelectionChanging(oldSelection, newSelection);
                e.Cancel = cancel;
            }
        }

        /// <summary>
        /// With Ctrl held, IsCtrlDraggingToZoomEnabled set and exactly one selected range, that
        /// range becomes the new DateTimeRange through TryUpdateDateTimeRange, and Selection is
        /// left as it was. In every other case the ranges are assigned to Selection, which runs
        /// OnSelectionChanged.
        /// </summary>
        private void Axis_SelectedSegmentsChanged(object sender, RoutedPropertyChangedEventArgs<IEnumerable<AxisTierSegment>> e)
        {
            var oldSelection = this.Selection;

            // Change to IEnumerable<DateTimeRange>
            var newSelection = DateTimeAxisHelper.GetIncludedDateTimeRanges(e.NewValue);
            
            // if ctrl key is pressed then the code is to prepare for ctrl + mouse drag zooming
            // otherwise, go into normal date axis selection update mode
            // The reason to take this approach is to make sure that we can take advatange of 
            // the native behavior of multi-selection through shift/ctrl zestures.
            // Otherwise, when the mouse drag time range selection is performed, we cannot take
            // advantage of the native behavior.
            if (this.IsCtrlDraggingToZoomEnabled)
            {
                if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
                {
                    if (newSelection.Count() == 1)
                    {
                        TryUpdateDateTimeRange(newSelection.First());
                        return;
                    }
                }
            }

            // In the case of normal selection action, the code should go here and update the
            // DateTimeAxis selection.
            Selection = DateTimeAxisHelper.GetIncludedDateTimeRanges(e.NewValue);
        }

        /// <summary>
        /// Detaches StepChanged from removed settings and attaches it to added ones. It then
        /// recomputes IsContinuous, which is true when no setting is non-continuous, including an
        /// empty collection. Tiers are rebuilt unless AutoUpdateLayout is regenerating the
        /// settings, in which case it does one rebuild itself afterwards.
        /// </summary>
        private void TierSettings_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
                bool isContinuous;

            if (e.OldItems != null)
            {
                foreach (object item in e.OldItems)
                {
                    var tierSetting = item as DateTimeAxisTierSettingBase;
                    if (tierSetting != null) tierSetting.StepChanged -= tierSetting_StepChanged;
                }
            }
            if (e.NewItems != null)
            {
                foreach (object item in e.NewItems)
                {
                    var tierSetting = item as DateTimeAxisTierSettingBase;
                    if (tierSetting != null) tierSetting.StepChanged += tierSetting_StepChanged;
                }
            }

            isContinuous = this.TierSettings.FirstOrDefault(x => !x.IsContinuous) == null;
            this.IsContinuous = isContinuous;
            if (!this.IsUpdatingTiersLayoutPressed)
            {
                DateTimeAxisHelper.UpdateDateTimeAxisTiers(this);
            }
        }

        /// <summary>
        /// A change to one setting's step rebuilds only that setting's tier, and only when a full
        /// regeneration is not under way.
        /// </summary>
        private void tierSetting_StepChanged(object sender, ValueChangedEventArgs<int> e)
        {
            if (!this.IsUpdatingTiersLayoutPressed)
            {
                var setting = sender as DateTimeAxisTierSettingBase;
                DateTimeAxisHelper.UpdateDateTimeAxisTier(this, setting, true);
            }
        }
        #endregion

        #region Public

        /// <summary>
        /// Only proceed when <see cref="DateTimeRange"/> has a non-null valid value.
        /// </summary>
        private void AssertDateTimeRange()
        {
            if (this.DateTimeRange == null)
            {
                throw new InvalidOperationException("DateTimeRange has not been assigned with a non-null value.");
            }
        }

        /// <summary>
        /// Regenerates tier settings when BehaviorMode is AutoChange, or when there are no settings
        /// at all, so an empty axis still gets tiers. The tiers-layout flag is held during
        /// regeneration so that each collection change does not rebuild tiers. One
        /// UpdateDateTimeAxisTiers call follows. The outer flag makes nested calls, for example
        /// from a range or size change set off during the rebuild, do nothing.
        /// </summary>
        private void AutoUpdateLayout()
        {
            if (!this._pressAutoUpdateLayout)
            {
                this._pressAutoUpdateLayout = true;

                if (this.BehaviorMode == DateTimeAxisBehaviorMode.AutoChange || this.TierSettings.Count == 0)
                {
                    // DateTimeAxisTierSettingBase collection should not be changed automatcally when updating final axis layout.
                    this.PressUpdatingTiersLayout();
                    DateTimeAxisHelper.AutoGenerateTierSettings(this);
                    this.FreeUpdatingTiersLayout();
                }
                DateTimeAxisHelper.UpdateDateTimeAxisTiers(this);
                this._pressAutoUpdateLayout = false;
            }
        }

        /// <summary>
        /// Gets the first segmnet.
        /// UI instance will be ignored.
        /// </summary>
        /// <returns>Minor segment's <see cref="DateTimeRange"/>. Returns an epmty range when no segments are found. Never returns null.</returns>
        private DateTimeRange GetFirstMinorSegmentRange(out DateTimeAxisTierSettingBase setting)
        {
            setting = null;
            // The minor tier is taken to be the last tier in Axis.Tiers. Its first segment gives
            // the range, and its Tag gives the setting.
            AxisTier minorTier = this.Axis.Tiers.LastOrDefault();

            if (minorTier != null)
            {
                setting = minorTier.Tag as DateTimeAxisTierSettingBase;
                AxisTierSegment minorTierSegment = minorTier.Segments.FirstOrDefault();

                if (minorTierSegment != null)
                {
                    return (DateTimeRange)minorTierSegment.Tag;
                }
            }
            // A new DateTimeRange is returned when there are no tiers or no segments. ShiftLeft
            // and ShiftRight then see an empty range and do nothing.
            return new DateTimeRange();
        }
        #endregion

        #region DependencyProperty

        /// <summary>
        /// Static callbacks like this one hand the typed old and new values to the instance's
        /// virtual handler, so subclasses can override the response.
        /// </summary>
        private static void OnDateTimeRangePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var dateTimeAxis = d as DateTimeAxis;
            dateTimeAxis.OnDateTimeRangeChanged((DateTimeRange)e.OldValue, (DateTimeRange)e.NewValue);
        }

        private static void OnSelectionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var dateTimeAxis = d as DateTimeAxis;
            dateTimeAxis.OnSelectionChanged((IEnumerable<DateTimeRange>)e.OldValue, (IEnumerable<DateTimeRange>)e.NewValue);
        }

        private static void OnBehaviorModePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var dateTimeAxis = d as DateTimeAxis;
            dateTimeAxis.OnBehaviorModeChanged((DateTimeAxisBehaviorMode)e.OldValue, (DateTimeAxisBehaviorMode)e.NewValue);
        }

        private static void OnTierNumberWhenAutoUpdatePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var dateTimeAxis = d as DateTimeAxis;
            dateTimeAxis.OnTierNumberWhenAutoUpdateChanged((DateTimeAxisTierNumberOption)e.OldValue, (DateTimeAxisTierNumberOption)e.NewValue);
        }

        private static object OnZoomInFactorPropertyCoerced(DependencyObject d, object value)
        {
            double factor = (double)value;
            if (factor < 1) return 1d;
            return factor;
        }

        private static object OnZoomOutFactorPropertyCoerced(DependencyObject d, object value)
        {
            double factor = (double)value;
            if (factor > 1) return 1d;
            if (factor < 0) return 0.5;
            return factor;
        }

        /// <summary>
        /// If MaxDuration is set below the current MinDuration, MinDuration is used. For example, a
        /// value of 10 seconds with the default minimum becomes 30 seconds.
        /// </summary>
        private static object OnMaxDurationPropertyCoerced(DependencyObject d, object value)
        {
            var axis = d as DateTimeAxis;
            var timeSpan = (TimeSpan)value;
            return timeSpan < axis.MinDuration ? axis.MinDuration : timeSpan;
        }

        /// <summary>
        /// If MinDuration is set above the current MaxDuration, MaxDuration is used.
        /// </summary>
        private static object OnMinDurationPropertyCoerced(DependencyObject d, object value)
        {
            var axis = d as DateTimeAxis;
            var timeSpan = (TimeSpan)value;
            return timeSpan > axis.MaxDuration ? axis.MaxDuration : timeSpan;
        }


        /// <summary>
        /// Converts a time into its fraction along the current range, using the helper. The range
        /// must be assigned first.
        /// </summary>
        public double GetFractionPositionForDateTime(DateTime dateTime)
        {
            this.AssertDateTimeRange();

            return DateTimeAxisHelper.GetFractionPositionForDateTimeInternal(this, dateTime);
        }

        /// <summary>
        /// Inverse of GetFractionPositionForDateTime. OnMouseWheel uses it to find the time under
        /// the pointer.
        /// </summary>
        public DateTime GetDateTimeAtFractionPosition(double fractionPosition)
        {
            this.AssertDateTimeRange();

            return DateTimeAxisHelper.GetDateTimeAtFractionPositionInternal(this, fractionPosition);
        }
        #endregion

        #region Commands

        /// <summary>
        /// Zooms about the range as CommonExpand handles it, with the ratio 1/ZoomInFactor and
        /// MaxDuration and MinDuration as limits. No shift is applied afterwards.
        /// </summary>
        public void ZoomIn()
        {
            this.AssertDateTimeRange();
            this.Zoom(this.ZoomInFactor);
        }
        
        /// <summary>
        /// Keeps originDateTime at the same fraction of the axis. For example, if the range is
        /// 0:00–4:00 and the origin is 1:00, the fraction is 0.25. If CommonExpand returned
        /// 1:00–3:00, the time at 0.25 would be 1:30, so diff is −30 minutes. Shifting by diff
        /// gives 0:30–2:30, where 1:00 is again a quarter of the way along.
        /// </summary>
        public void ZoomInAt(DateTime originDateTime)
        {
            this.AssertDateTimeRange();
            
            //Triggered range, then shifted so as to place originDateTime on the same fractional position.
            var newRange = DateTimeAxisHelper.CommonExpand(this.DateTimeRange, 1 / this.ZoomInFactor, this.MaxDuration, this.MinDuration);
            double fractionPosition = this.GetFractionPositionForDateTime(originDateTime);
            var newRangeDateTimeAtFractionPosition = newRange.GetDateTimeAt(fractionPosition);
            var diff = originDateTime - newRangeDateTimeAtFractionPosition;
            var shifted = DateTimeAxisHelper.CommonShift(newRange, diff);
            TryUpdateDateTimeRange(shifted);
        }

        public void ZoomOut()
        {
            this.AssertDateTimeRange();
            this.Zoom(this.ZoomOutFactor);
        }

        /// <summary>
        /// Same pinning procedure as ZoomInAt, but with the ratio 1/ZoomOutFactor, which is 2 by
        /// default.
        /// </summary>
        public void ZoomOutAt(DateTime originDateTime)
        {
            this.AssertDateTimeRange();
            
            //Triggered range, then shifted so as to place originDateTime on the same fractional position.
            var newRange = DateTimeAxisHelper.CommonExpand(this.DateTimeRange, 1 / this.ZoomOutFactor, this.MaxDuration, this.MinDuration);
            double fractionPosition = this.GetFractionPositionForDateTime(originDateTime);
            var diff = originDateTime - newRange.GetDateTimeAt(fractionPosition);
            var shifted = DateTimeAxisHelper.CommonShift(newRange, diff);
            TryUpdateDateTimeRange(shifted);
        }

        /// <summary>
        /// Accepts any positive factor. Values above 1 give ratios below 1, and values below 1 give
        /// ratios above 1. Zero or a negative factor throws before any range is computed.
        /// </summary>
        public void Zoom(double factor)
        {
            this.AssertDateTimeRange();
            if (factor <= 0) throw new ArgumentOutOfRangeException("factor", "Parameter factor must be greater than zero.");

            var end = DateTimeAxisHelper.CommonExpand(this.DateTimeRange, 1 / factor, this.MaxDuration, this.MinDuration);
            TryUpdateDateTimeRange(end);
        }

        /// <summary>
        /// General form of ZoomInAt and ZoomOutAt with a caller-supplied factor. It validates the
        /// factor the same way as Zoom.
        /// </summary>
        public void ZoomAt(double factor, DateTime originDateTime)
        {
            this.AssertDateTimeRange();
            if (factor <= 0) throw new ArgumentOutOfRangeException("factor", "Parameter factor must be greater than zero.");
            
            //Triggered range, then shifted so as to place originDateTime on the same fractional position.
            var newRange = DateTimeAxisHelper.CommonExpand(this.DateTimeRange, 1 / factor, this.MaxDuration, this.MinDuration);
            double fractionPosition = this.GetFractionPositionForDateTime(originDateTime);
            var diff = originDateTime - newRange.GetDateTimeAt(fractionPosition);
            var shifted = DateTimeAxisHelper.CommonShift(newRange, diff);
            TryUpdateDateTimeRange(shifted);
        }

        /// <summary>
        /// The step unit is the minor setting's UnitsInterval times its Step. For example, if the
        /// first minor segment lasts 3 hours and the unit is 1 hour, diff is 2 hours and the range
        /// is shifted by +2 hours. If the segment is exactly 1 hour, diff is 0 and the range is
        /// shifted by −1 hour. An empty or zero-length first segment means no shift.
        /// </summary>
        public void ShiftLeft()
        {
            this.AssertDateTimeRange();
            DateTimeAxisTierSettingBase setting;
            var minorRange = this.GetFirstMinorSegmentRange(out setting);
            
            if (!minorRange.IsEmpty && !minorRange.IsSingular)
            {
                var unit = new TimeSpan(setting.UnitsInterval.Ticks * setting.Step);
                TimeSpan diff = minorRange.Duration.Subtract(unit);
                //diff.Ticks > 0 implies that there is still minor range to shift.
                //Otherwise, we are going to shift the whole DateTimeRange.
                if (diff.Ticks > 0)
                {
                    this.Shift(diff);
                }
                else
                {
                    this.Shift(-unit);
                }
            }

            
        }

        /// <summary>
        /// Shifts by the full length of the first minor segment. For example, a first segment of 1
        /// hour moves the range by 1 hour. Nothing happens when that segment is empty or has zero
        /// length.
        /// </summary>
        public void ShiftRight()
        {
            this.AssertDateTimeRange();
            DateTimeAxisTierSettingBase setting;
            var minorRange = this.GetFirstMinorSegmentRange(out setting);

            if (!minorRange.IsEmpty && !minorRange.IsSingular)
            {
                this.Shift(minorRange.Duration);
            }
        }

        /// <summary>
        /// All shifting goes through here, so DateTimeRangeChanging can cancel it and the range
        /// object is edited in place.
        /// </summary>
        public void Shift(TimeSpan timeSpan)
        {
            this.AssertDateTimeRange();

            var range = DateTimeAxisHelper.CommonShift(this.DateTimeRange, timeSpan);
            TryUpdateDateTimeRange(range);
        }

        #endregion

        /// <summary>
        /// ShowDialog is modal, so Unload runs only after the dialog closes. The view model is
        /// loaded before the window is shown and unloaded after it closes.
        /// </summary>
        public void ShowConfigurationDialog()
        {
            var vm = new DateTimeAxisConfigurationData(this) {Title = Properties.Resources.ConfigurationWindow_Title};
            var win = new DateTimeAxisConfigurationDialog { DataContext = vm };
            vm.Load();
            win.ShowDialog();
            vm.Unload();
        }

        #region Internal
            
        /// <summary>
        /// Read by the collection and step handlers. When true, they skip their own tier rebuilds.
        /// </summary>
        internal bool IsUpdatingTiersLayoutPressed { get { return this._pressUpdatingTiersLayout; } }

        /// <summary>
        /// Paired with FreeUpdatingTiersLayout. AutoUpdateLayout brackets tier-setting regeneration
        /// with these two calls.
        /// </summary>
        internal void PressUpdatingTiersLayout()
        {
            this._pressUpdatingTiersLayout = true;
        }
        internal void FreeUpdatingTiersLayout()
        {
            this._pressUpdatingTiersLayout = false;
        }
        #endregion
    }
}
