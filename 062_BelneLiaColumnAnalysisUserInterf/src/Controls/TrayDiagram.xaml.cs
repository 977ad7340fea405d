namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls
{
    using System;
    using BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Primitive;
    using Properties;
    using Trays;
    using Utilities = Infragistics.Windows.Utilities;

    /// <summary>
    /// A control used to visualize an individual separation stage. Shows size
    /// of column, information tag, and column internals (trays, packing,
    /// separators, and coalescers).
    /// </summary>
    public partial class TrayDiagram : UserControl
    {
        /// <summary>
        /// The cached default tray diagram if one was created.
        /// </summary>
        private TrayControlBase _pass1;

        /// <summary>
        /// The cached tray diagram with two passes if one was created.
        /// </summary>
        private TrayControlBase _pass2;

        /// <summary>
        /// The cached tray diagram with three passes if one was created.
        /// </summary>
        private TrayControlBase _pass3;

        /// <summary>
        /// The cached tray diagram with four passes if one was created.
        /// </summary>
        private TrayControlBase _pass4;

        /// <summary>
        /// The cached swept back weir diagram with one passes if one was created.
        /// </summary>
        private TrayControlBase _sweptWeirPass1;

        /// <summary>
        /// The cached swept back weir diagram with two passes if one was created.
        /// </summary>
        private TrayControlBase _sweptWeirPass2;

        /// <summary>
        /// The cached swept back weir diagram with three passes if one was created.
        /// </summary>
        private TrayControlBase _sweptWeirPass3;

        /// <summary>
        /// The cached swept back weir diagram with four passes if one was created.
        /// </summary>
        private TrayControlBase _sweptWeirPass4;

        #region Dependency Properties

        /// <summary>
        /// The number of passes shown in the diagram if it is not for an
        /// MD tray.  No diagram is shown unless this property is between
        /// 1 and 4.
        /// </summary>
        public static readonly DependencyProperty PassesCountProperty =
            DependencyProperty.Register(
                "PassesCount",
                typeof(int),
                typeof(TrayDiagram),
                new UIPropertyMetadata(1, OnPassesCountPropertyChanged));

        /// <summary>
        /// The number of passes shown in the diagram if it is not for an MD tray.
        /// </summary>
        public int PassesCount
        {
            get { return (int)GetValue(PassesCountProperty); }
            set { SetValue(PassesCountProperty, value); }
        }

        /// <summary>
        /// Identifies whether this is an MD tray rather than an
        /// ordinary tray.
        /// </summary>
        public static readonly DependencyProperty IsMDTrayProperty =
            DependencyProperty.Register(
                "IsMDTray",
                typeof(bool),
                typeof(TrayDiagram),
                new UIPropertyMetadata(false, OnIsMDTrayChanged));

        /// <summary>
        /// Identifies whether this is an MD tray rather than an
        /// ordinary tray.
        /// </summary>
        public bool IsMDTray
        {
            get { return (bool)GetValue(IsMDTrayProperty); }
            set { SetValue(IsMDTrayProperty, value); }
        }

        /// <summary>
        /// Identifies whether this is a custom tray rather than an
        /// ordinary tray.
        /// </summary>
        public static readonly DependencyProperty IsCustomTrayProperty =
            DependencyProperty.Register(
                "IsCustomTray",
                typeof(bool),
                typeof(TrayDiagram),
                new UIPropertyMetadata(false, OnIsCustomTrayChanged));

        /// <summary>
        /// Identifies whether this is a custom tray rather than an
        /// ordinary tray.
        /// </summary>
        public bool IsCustomTray
        {
            get { return (bool)GetValue(IsCustomTrayProperty); }
            set { SetValue(IsCustomTrayProperty, value); }
        }

        /// <summary>
        /// Identifies whether this is a swept back weir tray rather than an
        /// ordinary tray.
        /// </summary>
        public static readonly DependencyProperty IsWeirSweptBackProperty =
            DependencyProperty.Register(
                "IsWeirSweptBack",
                typeof(bool),
                typeof(TrayDiagram),
                new UIPropertyMetadata(false, OnIsWeirSweptBackPropertyChanged));

        /// <summary>
        /// Identifies whether this is a swept back weir rather than an ordinary
        /// weir.
        /// </summary>
        public bool IsWeirSweptBack
        {
            get { return (bool)GetValue(IsWeirSweptBackProperty); }
            set { SetValue(IsWeirSweptBackProperty, value); }
        }

        /// <summary>
        /// The geometry data is the data required to draw the contents of the
        /// tray diagram.  This includes things like the geometric properties of
        /// the column, the weir length, and the internal separator and coalescer
        /// lengths.
        /// </summary>
        public static readonly DependencyProperty GeometryDataProperty =
            DependencyProperty.Register(
                "GeometryData",
                typeof(TrayGeometryData),
                typeof(TrayDiagram),
                new UIPropertyMetadata(null, OnGeometryDataPropertyChanged));

        /// <summary>
        /// The geometry data is the data required to draw the contents of the
        /// tray diagram.  This includes things like the geometric properties of
        /// the column, the weir length, and the internal separator and coalescer
        /// lengths.
        /// </summary>
        public TrayGeometryData GeometryData
        {
            get { return (TrayGeometryData)GetValue(GeometryDataProperty); }
            set { SetValue(GeometryDataProperty, value); }
        }

        /// <summary>
        /// An event that is raised by a GeometryInputBox (also part of this
        /// project) when it is starting a drag event.
        /// </summary>
        public static readonly RoutedEvent DataDragStartingEvent =
            EventManager.RegisterRoutedEvent(
                "DataDragStarting",
                RoutingStrategy.Bubble,
                typeof(EventHandler<DataDragStartingEventArgs>),
                typeof(TrayDiagram));

        /// <summary>
        /// An event that is raised by a GeometryInputBox (also part of this
        /// project) when it is starting a drag event.
        /// </summary>
        public event EventHandler<DataDragStartingEventArgs> DataDragStarting
        {
            add { AddHandler(DataDragStartingEvent, value); }
            remove { RemoveHandler(DataDragStartingEvent, value); }
        }

        #endregion Dependency Properties

        #region Public Properties

        /// <summary>
        /// Tray diagrams sometimes have a context menu for input fields.
        /// This property gets the context menu.  The context menu can be
        /// used to populate the input field with data from the column data
        /// model or other related data.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods",
            Justification = "It's not a property.")]
        public ContextMenu InputBoxContextMenu { get; private set; }

        #endregion Public Properties

        #region Constructors

        /// <summary>
        /// Static constructor.  Registers event handler for GeometryInputBox
        /// data drag starting event.
        /// </summary>
        static TrayDiagram()
        {
            // Adds handler for the DataDragStarting attached event
            EventManager.RegisterClassHandler(
                typeof(TrayDiagram),
                GeometryInputBox.DataDragStartingEvent,
                new EventHandler<DataDragStartingEventArgs>(TrayDiagram_DataDragStartingEvent));
        }

        /// <summary>
        /// Creates a new instance of a TrayDiagram.
        /// </summary>
        public TrayDiagram()
        {
            // InitializeComponent must run first because it creates innerBorder, which
            // UpdateInnerControl dereferences. With the default values (1 pass, not MD, not
            // custom, not swept back), the first child shown is the cached TrayPass1.
            InitializeComponent();

            UpdateInnerControl();

            // OnPreviewMouseRightButtonUp reads Items on this menu with no null check, so it has
            // to be assigned here and never cleared. It starts empty, and while it is empty a
            // right-click on an input box does nothing extra.
            InputBoxContextMenu = new ContextMenu();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Keeps track of the child shown in the inner border by checking which
        /// one should show based on the current settings.
        /// </summary>
        private void UpdateInnerControl()
        {
            // Cached controls come back as the same instance, so reference equality is enough to
            // skip a needless swap. MDTray is always a new instance, so while IsMDTray is true,
            // any property change replaces the MD control with a fresh one.
            TrayControlBase newChild = GetTrayControl();
            TrayControlBase oldChild = innerBorder.Child as TrayControlBase;
            if (newChild != oldChild)
            {
                // Remove geometry data from old child
                if (oldChild != null)
                {
                    // Cached controls live on after they are hidden. Clearing their data here
                    // means a hidden control no longer holds or draws the current geometry.
                    oldChild.GeometryData = null;
                }

                innerBorder.Child = newChild;

                // Add geometry data to new child
                if (newChild != null)
                {
                    // When no child is chosen (custom tray, or a pass count outside 1 to 4), the
                    // border is left empty and no control receives the data.
                    newChild.GeometryData = GeometryData;
                }
            }
        }

        /// <summary>
        /// Gets the proper child control depending on the current settings.
        /// </summary>
        /// <returns>The TrayControlBase to use.</returns>
        private TrayControlBase GetTrayControl()
        {
            TrayControlBase trayControl;

            // The MD check comes before the custom check, so if both flags are set the MD tray is
            // shown. PassesCount and IsWeirSweptBack are ignored for MD and custom trays.
            if (IsMDTray)
            {
                // Unlike the pass layouts, MDTray is not cached, so any state it held is lost each
                // time the inner control is updated.
                trayControl = new MDTray();

                return trayControl;
            }

            if (IsCustomTray)
            {
                // Custom trays have no diagram. Returning null leaves innerBorder empty.
                return null;
            }

            // Each combination of pass count and weir style has one lazily created control that is
            // reused from then on. Switching from 2 passes to 3 and back shows the same TrayPass2
            // instance again.
            switch (PassesCount)
            {
                case 1:
                    if (IsWeirSweptBack)
                    {
                        if (_sweptWeirPass1 == null)
                        {
                            _sweptWeirPass1 = new TrayPass1SW();
                        }

                        return _sweptWeirPass1;
                    }
                    else
                    {
                        if (_pass1 == null)
                        {
                            _pass1 = new TrayPass1();
                        }

                        return _pass1;
                    }

                case 2:
                    if (IsWeirSweptBack)
                    {
                        if (_sweptWeirPass2 == null)
                        {
                            _sweptWeirPass2 = new TrayPass2SW();
                        }

                        return _sweptWeirPass2;
                    }
                    else
                    {
                        if (_pass2 == null)
                        {
                            _pass2 = new TrayPass2();
                        }

                        return _pass2;
                    }

                case 3:
                    if (IsWeirSweptBack)
                    {
                        if (_sweptWeirPass3 == null)
                        {
                            _sweptWeirPass3 = new TrayPass3SW();
                        }

                        return _sweptWeirPass3;
                    }
                    else
                    {
                        if (_pass3 == null)
                        {
                            _pass3 = new TrayPass3();
                        }

                        return _pass3;
                    }
                case 4:
                    if (IsWeirSweptBack)
                    {
                        if (_sweptWeirPass4 == null)
                        {
                            _sweptWeirPass4 = new TrayPass4SW();
                        }

                        return _sweptWeirPass4;
                    }
                    else
                    {
                        if (_pass4 == null)
                        {
                            _pass4 = new TrayPass4();
                        }

                        return _pass4;
                    }
            }

            // Any pass count other than 1 to 4, including 0 and negative values, shows no diagram.
            return null;
        }

        #endregion Methods

        #region Events

        /// <summary>
        /// Handles changes to the GeometryData property.
        /// </summary>
        /// <param name="oldValue">The previous GeometryData value.</param>
        /// <param name="newValue">The new GeometryData value.</param>
        protected virtual void OnGeometryDataChanged(TrayGeometryData oldValue, TrayGeometryData newValue)
        {
            // Unhooking the old data stops its changes from refreshing this diagram's tooltips. It
            // also drops the reference the old data's event holds to this control.
            if (oldValue != null)
            {
                oldValue.SubPropertyChanged -= OnGeometryDataSubPropertyChanged;
            }

            if (newValue != null)
            {
                newValue.SubPropertyChanged += OnGeometryDataSubPropertyChanged;
            }

            // Update the tool tips based on the new defaulting properties.
            UpdateOffCenterDowncomerToolTips();
        }

        /// <summary>
        /// Handles the changes to the sub properties of the geometry data object.
        /// </summary>
        /// <param name="sender">The geometry data.</param>
        /// <param name="e">The sub property changed arguments.</param>
        protected virtual void OnGeometryDataSubPropertyChanged(object sender, SubPropertyChangedEventArgs e)
        {
            if (GeometryData != null)
            {
                // Only the four off-center inputs decide those tooltips. Matching by Name means
                // changes to every other sub-property are ignored here.
                if (e.PropertyName == GeometryData.OffCenterDowncomerTopWidth.Name
                    || e.PropertyName == GeometryData.OffCenterInsideWeirLength.Name
                    || e.PropertyName == GeometryData.OffCenterOutsideWeirLength.Name
                    || e.PropertyName == GeometryData.OffCenterDowncomerLocation.Name)
                {
                    // Update the tool tips based on the new defaulting properties.
                    UpdateOffCenterDowncomerToolTips();
                }
            }
        }

        /// <summary>
        /// Handles the drag starting event from the input box.
        /// </summary>
        /// <param name="e">The drag starting event args.  If the
        /// DataObject property exists the drag will be allowed.</param>
        protected virtual void OnDataDragStarting(DataDragStartingEventArgs e)
        {
            // Bubble the event up
            RaiseEvent(e);
        }

        #endregion Events

        #region Context Menu Summary

        /// <summary>
        /// Raises the preview mouse right button up event.
        /// </summary>
        /// <param name="e">The event args.</param>
        /// <remarks>
        /// Overriden to open the context menu if any copy options exist
        /// and the click was on a geometry input box.
        /// </remarks>
        protected override void OnPreviewMouseRightButtonUp(MouseButtonEventArgs e)
        {
            // The base.ContextMenu is the overridden one.  If nothing
            // was overridden we try to use the InputBoxContextMenu instead.
            if (ContextMenu == null && InputBoxContextMenu.Items.Count > 0)
            {
                // See if the original source was a part of an input box.
                GeometryInputBox inputBox = Utilities.GetAncestorFromType(
                    e.OriginalSource as DependencyObject,
                    typeof(GeometryInputBox),
                    true) as GeometryInputBox; // We can be over the button

                // If so see if we can get a LengthVariable so the context
                // menu items can use it as their parameter.
                if (inputBox != null)
                {
                    // The menu opens for any geometry input box. If the box's Tag is not a
                    // LengthVariable, the items keep whatever CommandParameter they were given on
                    // an earlier right-click.
                    LengthVariable lengthVariable = null;
                    if (inputBox != null)
                    {
                        lengthVariable = inputBox.Tag as LengthVariable;
                    }

                    if (lengthVariable != null)
                    {
                        // Tell all the menu items that are actually menu commands
                        // to use the length variable as the parameter
                        foreach (Object o in InputBoxContextMenu.Items)
                        {
                            // Entries that are not MenuItems, such as separators, have no
                            // CommandParameter and are skipped.
                            MenuItem item = o as MenuItem;
                            if (item != null)
                            {
                                item.CommandParameter = lengthVariable;
                            }
                        }
                    }

                    // Open the context menu and handle the event.
                    InputBoxContextMenu.IsOpen = true;
                    // Marking the event handled keeps later handlers that skip handled events from
                    // also acting on this right-click.
                    e.Handled = true;
                }
            }

            // The base handler is called whether or not the menu was opened.
            base.OnPreviewMouseRightButtonUp(e);
        }

        #endregion Context Menu Summary

        #region Highlighting

        /// <summary>
        /// Highlights the input boxes related to the one that got focus.
        /// </summary>
        /// <param name="e">The event data for the gotKeyboardFocus event.</param>
        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            // Focus events from the boxes inside the tray controls route through this control, so
            // it sees every box gain and lose focus. Without geometry data there are no variables
            // to highlight.
            if (GeometryData != null)
            {
                GeometryInputBox inputBox = Utilities.GetAncestorFromType(
                    e.OriginalSource as DependencyObject,
                    typeof(GeometryInputBox),
                    false,
                    this) as GeometryInputBox;

                if (inputBox != null)
                {
                    UpdateHighlightForRelatedBoxes(inputBox, true);
                }
            }

            // The base handler is still called so normal focus handling continues.
            base.OnGotKeyboardFocus(e);
        }

        /// <summary>
        /// Removes the highlight from the input boxes related to the one
        /// that lost focus.
        /// </summary>
        /// <param name="e">The event data for the lostKeyboardFocus event.</param>
        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            if (GeometryData != null)
            {
                GeometryInputBox inputBox = Utilities.GetAncestorFromType(
                    e.OriginalSource as DependencyObject,
                    typeof(GeometryInputBox),
                    false,
                    this) as GeometryInputBox;

                if (inputBox != null)
                {
                    UpdateHighlightForRelatedBoxes(inputBox, false);
                }
            }

            base.OnLostKeyboardFocus(e);
        }

        /// <summary>
        /// Updates highlights for related boxes so that if a box is
        /// selected then related boxes that may be updated as a side
        /// effect are highlited atlso.
        /// </summary>
        /// <param name="box">The box that was changed.</param>
        /// <param name="highlighted">Whether it is being highlited
        /// or dehighlited.</param>
        private void UpdateHighlightForRelatedBoxes(
            GeometryInputBox box,
            bool highlighted)
        {
            // A box is matched to its group by the LengthVariable instance in its Tag. A box with
            // any other Tag, or one outside the three groups below, changes no highlight.
            LengthVariable source = box.Tag as LengthVariable;

            TrayGeometryData data = GeometryData;

            if (source != null && data != null)
            {
                if (source == data.OffCenterDowncomerTopWidth
                    || source == data.OffCenterInsideWeirLength
                    || source == data.OffCenterOutsideWeirLength
                    || source == data.OffCenterDowncomerLocation)
                {
                    // These four inputs constrain one another, so focusing any one of them
                    // highlights all four, and losing focus clears all four.
                    data.OffCenterDowncomerTopWidth.IsHighlighted
                        = data.OffCenterInsideWeirLength.IsHighlighted
                        = data.OffCenterOutsideWeirLength.IsHighlighted
                        = data.OffCenterDowncomerLocation.IsHighlighted
                        = highlighted;

                    // Update the tool tips based on the new defaulting properties.
                    UpdateOffCenterDowncomerToolTips();
                }
                else if (source == data.SideDowncomerTopWidth || source == data.SideWeirLength)
                {
                    // The side downcomer width and side weir length are linked as a pair, and so
                    // are the center pair below. Each pair is highlighted and cleared together.
                    data.SideDowncomerTopWidth.IsHighlighted
                        = data.SideWeirLength.IsHighlighted
                        = highlighted;
                }
                else if (source == data.CenterDowncomerTopWidth || source == data.CenterWeirLength)
                {
                    data.CenterDowncomerTopWidth.IsHighlighted
                        = data.CenterWeirLength.IsHighlighted
                        = highlighted;
                }
            }
        }

        #endregion Highlighting

        #region Tool Tips

        /// <summary>
        /// Updates the tool tips on the other three inputs when exactly one
        /// input in the Off-Center downcomer group box is not default valued.
        /// </summary>
        private void UpdateOffCenterDowncomerToolTips()
        {
            // Can't do anything if there is no geometry data.
            if (GeometryData == null)
            {
                return;
            }

            LengthVariable top = GeometryData.OffCenterDowncomerTopWidth;
            LengthVariable inside = GeometryData.OffCenterInsideWeirLength;
            LengthVariable outside = GeometryData.OffCenterOutsideWeirLength;
            LengthVariable location = GeometryData.OffCenterDowncomerLocation;

            // Tooltips are set only when exactly one input is not default valued. That input keeps
            // its own tooltip and the other three get the message for it. For example, entering
            // only the top width gives inside, outside and location the Top tooltip.
            if (!top.IsDefaultValued && inside.IsDefaultValued && outside.IsDefaultValued && location.IsDefaultValued)
            {
                inside.ToolTip
                    = outside.ToolTip
                    = location.ToolTip
                    = Properties.Resources.TG_OffCenterInputBoxTooltip_Top;
            }
            else if (top.IsDefaultValued && !inside.IsDefaultValued && outside.IsDefaultValued && location.IsDefaultValued)
            {
                top.ToolTip
                    = outside.ToolTip
                    = location.ToolTip
                    = Properties.Resources.TG_OffCenterInputBoxTooltip_Inside;
            }
            else if (top.IsDefaultValued && inside.IsDefaultValued && !outside.IsDefaultValued && location.IsDefaultValued)
            {
                top.ToolTip
                    = inside.ToolTip
                    = location.ToolTip
                    = Properties.Resources.TG_OffCenterInputBoxTooltip_Outside;
            }
            else if (top.IsDefaultValued && inside.IsDefaultValued && outside.IsDefaultValued && !location.IsDefaultValued)
            {
                // When none, or two or more, of the inputs are not default valued, no branch
                // matches and the tooltips keep whatever was last assigned.
                top.ToolTip
                    = inside.ToolTip
                    = outside.ToolTip
                    = Properties.Resources.TG_OffCenterInputBoxTooltip_Location;
            }
        }
        #endregion Tool Tips

        #region Property Change Handlers

        /// <summary>
        /// Updates the inner control whenever the pass count is changed.
        /// </summary>
        /// <param name="d">The TrayDiagram.</param>
        /// <param name="e">Event arguments for the property changed.</param>
        private static void OnPassesCountPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as TrayDiagram).UpdateInnerControl();
        }

        /// <summary>
        /// Updates the inner control whenever the "IsWeirSweptBack"
        /// property is set.
        /// </summary>
        /// <param name="d">The TrayDiagram.</param>
        /// <param name="e">Event arguments for the property changed.</param>
        private static void OnIsWeirSweptBackPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as TrayDiagram).UpdateInnerControl();
        }

        /// <summary>
        /// Updates the inner control whenever the geometry data is changed.
        /// </summary>
        /// <param name="d">The TrayDiagram.</param>
        /// <param name="e">Event arguments for the property changed.</param>
        private static void OnGeometryDataPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TrayDiagram diagram = d as TrayDiagram;

            // Only the child now shown gets the new data. Hidden cached children get it from
            // UpdateInnerControl when they are shown again.
            var child = diagram.innerBorder.Child as TrayControlBase;
            if (child != null)
            {
                child.GeometryData = diagram.GeometryData;
            }

            // The shown child is updated before the subscriptions and tooltips are refreshed. The
            // old and new values come from the change arguments, not from the property.
            diagram.OnGeometryDataChanged(e.OldValue as TrayGeometryData, e.NewValue as TrayGeometryData);
        }

        /// <summary>
        /// Updates the inner control whenever the "IsMDTray" property is set.
        /// </summary>
        /// <param name="d">The TrayDiagram.</param>
        /// <param name="e">Event arguments for the property changed.</param>
        private static void OnIsMDTrayChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as TrayDiagram).UpdateInnerControl();
        }

        /// <summary>
        /// Updates the inner control whenever the "IsCustomTray" property is set.
        /// </summary>
        /// <param name="d">The TrayDiagram.</param>
        /// <param name="e">Event arguments for the property changed.</param>
        private static void OnIsCustomTrayChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as TrayDiagram).UpdateInnerControl();
        }

        #endregion Property Change Handlers

        #region Attached Event Handlers

        /// <summary>
        /// Handles the drag starting events of input boxes inside the TrayDiagram.
        /// Bubbles the events up through the diagram.
        /// </summary>
        /// <param name="sender">The tray that had the input box.</param>
        /// <param name="e">The drag starting event arguments.</param>
        private static void TrayDiagram_DataDragStartingEvent(object sender, DataDragStartingEventArgs e)
        {
            // This is a class handler registered for TrayDiagram, so sender is the diagram the
            // input box's event is routing through.
            TrayDiagram diagram = sender as TrayDiagram;

            // The box's event is re-raised as the diagram's own DataDragStarting, with the diagram
            // as its source. The drag data and the LengthVariable are passed along unchanged.
            DataDragStartingEventArgs diagramEventArgs = new DataDragStartingEventArgs(
                DataDragStartingEvent,
                diagram,
                e.DataObject,
                e.LengthVariable);

            diagram.OnDataDragStarting(diagramEventArgs);

            if (diagramEventArgs.Handled)
            {
                // If a listener of the diagram's event handles it, the box's original event is
                // marked handled too, so the box can tell that someone took the drag.
                e.Handled = true;
            }
        }

        #endregion Attached Event Handlers
    }
}
