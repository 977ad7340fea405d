/*
 * Shows one tray diagram, chosen by the TrayType property, inside _innerBorder. Each diagram kind
 * is created at most once per control and then reused, and whichever diagram is on screen receives
 * GeometryData. Changes to either dependency property go through static callbacks that either swap
 * the shown diagram or forward the data to it. Drag-start events that bubble up from
 * GeometryInputBox and GeometryComBoInputBox are caught by class handlers and raised again as this
 * control's own routed events. A right-click on either kind of input box opens the shared
 * InputBoxContextMenu, with each item's CommandParameter set to the variable stored in that box's
 * Tag.
 */
using BelneLia.ColumnAnalysis.UserInterfaces.Controls.Primitive;
using BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays;
using BelneLia.ColumnAnalysis.UserInterfaces.Controls.TrayTypes;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;
using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls
{
    public partial class TrayTypeDiagram : UserControl
    {

        /// <summary>
        /// Defaults to SieveTray, so a sieve diagram is shown from construction on even if no value
        /// is ever set; every change calls UpdateTrayTypesDiagram.
        /// </summary>
        public static readonly DependencyProperty TrayTypeProperty = DependencyProperty.Register(
            "TrayType",
            typeof(TrayTypeEnum),
            typeof(TrayTypeDiagram),
            new UIPropertyMetadata(TrayTypeEnum.SieveTray, OnTrayTypePropertyChanged));

        /// <summary>
        /// Defaults to null; a new value is pushed only to the diagram currently in the border, not
        /// to cached diagrams that are hidden.
        /// </summary>
        public static readonly DependencyProperty GeometryDataProperty = DependencyProperty.Register(
            "GeometryData",
            typeof(TrayGeometryData),
            typeof(TrayTypeDiagram),
            new UIPropertyMetadata(null, OnGeometryDataPropertyChanged));



        public TrayTypeEnum TrayType
        {
            get { return (TrayTypeEnum)GetValue(TrayTypeProperty); }
            set { SetValue(TrayTypeProperty, value); }
        }

        public TrayGeometryData GeometryData
        {
            get { return (TrayGeometryData)GetValue(GeometryDataProperty); }
            set { SetValue(GeometryDataProperty, value); }
        }
        
        /// <summary>
        /// Filled by outside code; on right-click it stays closed while it has no items or while
        /// this control has its own ContextMenu.
        /// </summary>
        public ContextMenu InputBoxContextMenu
        {
            get; private set;
        }

        /// <summary>
        /// One cached diagram per tray kind, created on first request by GetTrayType and kept for
        /// the control's lifetime, so switching back to a kind reuses the same instance.
        /// </summary>
        private TrayTypeBase _trayType_Sieve;
        private TrayTypeBase _trayType_BubbleCap;
        private TrayTypeBase _trayType_NutterFloatValveBDPTray_61;
        private TrayTypeBase _trayType_NutterFloatValveBDPTray_125;
        private TrayTypeBase _trayType_KochGlistchFlexitrayAValveTray;
        private TrayTypeBase _trayType_KochGlistchFlexitraySValveTray;
        private TrayTypeBase _trayType_KochGlistchFlexitrayTValveTray;

        /// <summary>
        /// Raised with this control as source when a GeometryInputBox starts a drag, carrying the
        /// same data object and LengthVariable.
        /// </summary>
        public static readonly RoutedEvent DataDragStartingEvent = EventManager.RegisterRoutedEvent(
         "DataDragStarting", RoutingStrategy.Bubble,
         typeof(EventHandler<DataDragStartingEventArgs>), typeof(TrayTypeDiagram));

        public event EventHandler<DataDragStartingEventArgs> DataDragStarting
        {
            add { AddHandler(DataDragStartingEvent, value); }
            remove { RemoveHandler(DataDragStartingEvent, value); }
        }

        /// <summary>
        /// Counterpart of DataDragStartingEvent for GeometryComBoInputBox drags, carrying a
        /// StringVariable instead of a LengthVariable.
        /// </summary>
        public static readonly RoutedEvent ComBoEditorDataDragStartingEvent = EventManager.RegisterRoutedEvent(
         "ComBoEditorDataDragStarting", RoutingStrategy.Bubble,
         typeof(EventHandler<ComBoEditorDataDragStartingEventArgs>), typeof(TrayTypeDiagram));

        public event EventHandler<ComBoEditorDataDragStartingEventArgs> ComBoEditorDataDragStarting
        {
            add { AddHandler(ComBoEditorDataDragStartingEvent, value); }
            remove { RemoveHandler(ComBoEditorDataDragStartingEvent, value); }
        }

        /// <summary>
        /// Class handlers apply to every instance as the input boxes' drag events bubble through
        /// it, so no per-instance subscription is needed.
        /// </summary>
        static TrayTypeDiagram()
        {
            EventManager.RegisterClassHandler(typeof(TrayTypeDiagram), GeometryInputBox.DataDragStartingEvent, new EventHandler<DataDragStartingEventArgs>(TrayTypeDiagram_DataDragStartingEvent));
            EventManager.RegisterClassHandler(typeof(TrayTypeDiagram), GeometryComBoInputBox.ComBoEditorDataDragStartingEvent, new EventHandler<ComBoEditorDataDragStartingEventArgs>(TrayTypeDiagram_ComBoEditorDataDragStartingEvent));
        }
        
        public TrayTypeDiagram()
        {
            InitializeComponent();
            // Must follow InitializeComponent because it uses _innerBorder from the XAML; with the
            // default SieveTray this puts a new SieveTray into the border.
            UpdateTrayTypesDiagram();
            InputBoxContextMenu = new ContextMenu();
        }

        /// <summary>
        /// Replaces the border's child only when the selected diagram differs from the one shown.
        /// The outgoing diagram's GeometryData is set to null so a hidden cached diagram holds no
        /// data, and the incoming one gets the current GeometryData. If GetTrayType returns null
        /// the border is emptied. Example: going SieveTray to BubbleCapTray and back reattaches the
        /// same SieveTray instance, refilled with the current data.
        /// </summary>
        void UpdateTrayTypesDiagram()
        {
            TrayTypeBase trayType = GetTrayType();
            TrayTypeBase innerElement = _innerBorder.Child as TrayTypeBase;
            if (trayType != innerElement)
            {
                if (innerElement != null)
                {
                    innerElement.GeometryData = null;
                }
                _innerBorder.Child = trayType;
                if (trayType != null)
                {
                    trayType.GeometryData = GeometryData;
                }

            }
        }

        /// <summary>
        /// Maps the enum value to its cached diagram, constructing it on first use.
        /// </summary>
        TrayTypeBase GetTrayType()
        {
            TrayTypeBase trayType;

            switch (TrayType)
            {

                case TrayTypeEnum.SieveTray:
                    {
                        if (_trayType_Sieve == null)
                        {
                            _trayType_Sieve = new SieveTray();
                        }
                        trayType = _trayType_Sieve;
                        break;
                    }

                case TrayTypeEnum.BubbleCapTray:
                    {
                        if (_trayType_BubbleCap == null)
                        {
                            _trayType_BubbleCap = new BubbleCapTray();
                        }
                        trayType = _trayType_BubbleCap;
                        break;
                    }

                case TrayTypeEnum.NutterFloatValveBDPTray_61:
                    {
                        if (_trayType_NutterFloatValveBDPTray_61 == null)
                        {
                            _trayType_NutterFloatValveBDPTray_61 = new NutterFloatValveBDPTray_61();
                        }
                        trayType = _trayType_NutterFloatValveBDPTray_61;
                        break;
                    }

                case TrayTypeEnum.NutterFloatValveBDPTray_125:
                    {
                        if (_trayType_NutterFloatValveBDPTray_125 == null)
                        {
                            _trayType_NutterFloatValveBDPTray_125 = new NutterFloatValveBDPTray_125();
                        }
                        trayType = _trayType_NutterFloatValveBDPTray_125;
                        break;
                    }

                case TrayTypeEnum.KochGlistchFlexitrayAValveTray:
                    {
                        if (_trayType_KochGlistchFlexitrayAValveTray == null)
                        {
                            _trayType_KochGlistchFlexitrayAValveTray = new KochGlistchFlexitrayAValveTray();
                        }
                        trayType = _trayType_KochGlistchFlexitrayAValveTray;
                        break;
                    }

                case TrayTypeEnum.KochGlistchFlexitraySValveTray:
                    {
                        if (_trayType_KochGlistchFlexitraySValveTray == null)
                        {
                            _trayType_KochGlistchFlexitraySValveTray = new KochGlistchFlexitraySValveTray();
                        }
                        trayType = _trayType_KochGlistchFlexitraySValveTray;
                        break;
                    }

                case TrayTypeEnum.KochGlistchFlexitrayTValveTray:
                    {
                        if (_trayType_KochGlistchFlexitrayTValveTray == null)
                        {
                            _trayType_KochGlistchFlexitrayTValveTray = new KochGlistchFlexitrayTValveTray();
                        }
                        trayType = _trayType_KochGlistchFlexitrayTValveTray;
                        break;
                    }
                    
                // A value with no case yields null, which leaves the border empty.
                default:
                    trayType = null;
                    break;
            }

            return trayType;
        }

        /// <summary>
        /// Runs in the preview (tunnelling) phase, before the inner controls see the button-up.
        /// </summary>
        protected override void OnPreviewMouseRightButtonUp(MouseButtonEventArgs e)
        {
            if (this.ContextMenu == null && InputBoxContextMenu.Items.Count > 0)
            {
                // Walks up from the clicked element, so a click on any inner part of a
                // GeometryInputBox still finds the box.
                GeometryInputBox inputBox = Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(GeometryInputBox), true) as GeometryInputBox;
                if(inputBox != null)
                {
                    LengthVariable lengthVariable = null;
                    if (inputBox != null)
                    {
                        lengthVariable = inputBox.Tag as LengthVariable;
                    }
                    // Only MenuItem entries get the parameter, and other items are skipped. If Tag
                    // is not a LengthVariable, the menu still opens and the items keep whatever
                    // CommandParameter they had before.
                    if (lengthVariable != null)
                    {
                        foreach (object item in InputBoxContextMenu.Items)
                        {
                            MenuItem menuItem = item as MenuItem;
                            if (menuItem != null)
                            {
                                menuItem.CommandParameter = lengthVariable;
                            }
                        }
                    }
                    InputBoxContextMenu.IsOpen = true;
                    // Marks the click handled so later handlers see it as already dealt with.
                    e.Handled = true;
                }

                // Checked separately from the GeometryInputBox search, so if a click lies inside
                // both kinds of box both branches run and this one sets the final parameters.
                GeometryComBoInputBox comBoInputBox = Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(GeometryComBoInputBox), true) as GeometryComBoInputBox;
                if (comBoInputBox != null)
                {
                    StringVariable stringVariable = null;
                    stringVariable = comBoInputBox.Tag as StringVariable;
                    if (stringVariable != null)
                    {
                        foreach (object item in InputBoxContextMenu.Items)
                        {
                            MenuItem menuItem = item as MenuItem;
                            if (menuItem != null)
                            {
                                menuItem.CommandParameter = stringVariable;
                            }
                        }
                    }
                    InputBoxContextMenu.IsOpen = true;
                    e.Handled = true;
                }

            }
            // The base handler is called whether or not the menu was opened.
            base.OnPreviewMouseRightButtonUp(e);
        }

        /// <summary>
        /// The cast is unchecked; the callback is registered only for this type's property, so d is
        /// always a TrayTypeDiagram.
        /// </summary>
        static void OnTrayTypePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TrayTypeDiagram diagram = d as TrayTypeDiagram;
            diagram.UpdateTrayTypesDiagram();
        }
        
        static void OnGeometryDataPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TrayTypeDiagram diagram = d as TrayTypeDiagram;
             // Only the displayed diagram is updated; a hidden cached one receives the data when
             // UpdateTrayTypesDiagram shows it again.
             TrayTypeBase innerElement = diagram._innerBorder.Child as TrayTypeBase;
            if (innerElement != null)
            {
                innerElement.GeometryData = diagram.GeometryData;
            }
        }

        /// <summary>
        /// sender is the diagram the class handler runs on. A fresh args object with this diagram
        /// as source is raised; if any listener handles it, the inner box's event is marked handled
        /// too, which stops its further bubbling.
        /// </summary>
        static void TrayTypeDiagram_DataDragStartingEvent(Object sender, DataDragStartingEventArgs e)
        {
            TrayTypeDiagram diagram = sender as TrayTypeDiagram;
            DataDragStartingEventArgs args = new DataDragStartingEventArgs(DataDragStartingEvent, diagram, e.DataObject, e.LengthVariable);

            diagram.OnDataDragStarting(args);

            if (args.Handled)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same relay as for GeometryInputBox drags, but for combo boxes, passing the
        /// StringVariable through.
        /// </summary>
        static void TrayTypeDiagram_ComBoEditorDataDragStartingEvent(Object sender, ComBoEditorDataDragStartingEventArgs e)
        {
            TrayTypeDiagram diagram = sender as TrayTypeDiagram;
            ComBoEditorDataDragStartingEventArgs args = new ComBoEditorDataDragStartingEventArgs(ComBoEditorDataDragStartingEvent, diagram, e.DataObject, e.StringVariable);

            diagram.OnDataDragStarting(args);

            if (args.Handled)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Overridable hook; an override that does not call the base stops the event from being
        /// raised.
        /// </summary>
        protected virtual void OnDataDragStarting(DataDragStartingEventArgs e)
        {
            // Raise our own event
            RaiseEvent(e);
        }
        protected virtual void OnDataDragStarting(ComBoEditorDataDragStartingEventArgs e)
        {
            // Raise our own event
            RaiseEvent(e);
        }
    }
}
