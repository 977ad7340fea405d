/*
 * A combo editor that binds its Tag, two flags and its enabled state to a data item named by a
 * path string, then restyles its text from those flags. Setting BindingPath installs four one-way
 * bindings. The two flag properties' change callbacks call UpdateStyle, which sets Foreground,
 * FontWeight and FontStyle, and the ComboBoxStyle built in the constructor passes those values on
 * to the styled ComboBox. Mouse preview overrides feed a lazily created helper that starts a copy
 * drag once the pointer moves more than 5 units with the left button held, after raising a
 * bubbling routed event that handlers can mark handled to cancel it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using BelneLia.ColumnAnalysis.UserInterfaces.Controls.TrayTypes;
using BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays;
using Infragistics.Windows.Editors;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Primitive
{
    public class GeometryComBoInputBox : XamComboEditor
    {
        /// <summary>
        /// Bubbling event raised just before a drag starts; handlers receive the data object and
        /// the StringVariable, and setting Handled stops DoDragDrop from being called.
        /// </summary>
        public static readonly RoutedEvent ComBoEditorDataDragStartingEvent =
            EventManager.RegisterRoutedEvent("ComBoEditorDataDragStarting", RoutingStrategy.Bubble,
                typeof(EventHandler<ComBoEditorDataDragStartingEventArgs>), typeof(GeometryComBoInputBox));

        /// <summary>
        /// Path resolved against the DataContext; every change either rebuilds or clears the four
        /// bindings in OnBindingPathPropertyChanged.
        /// </summary>
        public static readonly DependencyProperty BindingPathProperty =
            DependencyProperty.Register("BindingPath", typeof(String), typeof(GeometryComBoInputBox),
                                        new UIPropertyMetadata(OnBindingPathPropertyChanged));

        /// <summary>
        /// Fed by the bound item's IsDefaultValued sub-property; default false. Its change callback
        /// restyles the text.
        /// </summary>
        public static readonly DependencyProperty IsDefaultValuedProperty =
            DependencyProperty.Register("IsDefaultValued", typeof(Boolean), typeof(GeometryComBoInputBox),
                                        new UIPropertyMetadata(false, OnIsDefaultValuedPropertyChanged));

        /// <summary>
        /// Fed by the bound item's IsReadOnly sub-property; default false. Its change callback
        /// restyles the text.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register("IsReadOnly", typeof(Boolean), typeof(GeometryComBoInputBox),
                                        new UIPropertyMetadata(false, OnIsReadOnlyPropertyChanged));

        private static void OnBindingPathPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var geometryDataEntry = d as GeometryComBoInputBox;
            // A null, empty or whitespace path removes the bindings and local values, so each
            // property falls back to its default: Tag null, both flags false, control enabled. If
            // a flag actually changes, its callback restyles the text as editable.
            if (string.IsNullOrWhiteSpace(geometryDataEntry.BindingPath))
            {
                geometryDataEntry.ClearValue(TagProperty);
                geometryDataEntry.ClearValue(IsDefaultValuedProperty);
                geometryDataEntry.ClearValue(IsReadOnlyProperty);
                geometryDataEntry.ClearValue(IsEnabledProperty);
            }
            else
            {
                // Tag holds the bound object itself, not one of its fields. For example, a path of
                // "Height" binds Tag to Height and the flag bindings to Height.IsDefaultValued and
                // Height.IsReadOnly. StartDrag later requires Tag to be a StringVariable.
                geometryDataEntry.SetBinding(TagProperty,
                    new Binding(geometryDataEntry.BindingPath) {Mode = BindingMode.OneWay});
                geometryDataEntry.SetBinding(IsDefaultValuedProperty,
                    new Binding(geometryDataEntry.BindingPath + ".IsDefaultValued") {Mode = BindingMode.OneWay});
                geometryDataEntry.SetBinding(IsReadOnlyProperty,
                    new Binding(geometryDataEntry.BindingPath + ".IsReadOnly") {Mode = BindingMode.OneWay});
                // IsEnabled follows the same IsReadOnly sub-property, mapped through this
                // control's converter instance.
                geometryDataEntry.SetBinding(IsEnabledProperty,
                    new Binding(geometryDataEntry.BindingPath + ".IsReadOnly") {Mode = BindingMode.OneWay, Converter = geometryDataEntry.EnableReadOnlyConverter});
            }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }

        /// <summary>
        /// Static property callbacks forward to the instance so restyling runs on the control whose
        /// flag changed.
        /// </summary>
        private static void OnIsDefaultValuedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as GeometryComBoInputBox).OnIsDefaultValuedChanged();
        }

        private static void OnIsReadOnlyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as GeometryComBoInputBox).OnIsReadOnlyChanged();
        }

        private void OnIsDefaultValuedChanged()
        {
            UpdateStyle();
        }

        private void OnIsReadOnlyChanged()
        {
            UpdateStyle();
        }

        /// <summary>
        /// Editable text is blue, bold when the value was set explicitly and italic when it is a
        /// default. For example, IsReadOnly false with IsDefaultValued true gives blue, normal
        /// weight, italic. Read-only text is always black with normal weight and style.
        /// </summary>
        private void UpdateStyle()
        {
            if (IsReadOnly == false)
            {
                Foreground = new SolidColorBrush(Colors.Blue);
                FontWeight = IsDefaultValued ? FontWeights.Normal : FontWeights.Bold;
                FontStyle = IsDefaultValued ? FontStyles.Italic : FontStyles.Normal;
            }
            else
            {
                Foreground = new SolidColorBrush(Colors.Black);
                FontWeight = FontWeights.Normal;
                FontStyle = FontStyles.Normal;
            }
        }

        public GeometryComBoInputBox()
        {
            Theme = "Aero";
            DropDownResizeMode = Infragistics.Windows.Controls.PopupResizeMode.None;
            IsAlwaysInEditMode = true;
            // Replaces the combo style with one whose setters bind Foreground, FontWeight and
            // FontStyle to the nearest GeometryComBoInputBox ancestor. This lets changes made by
            // UpdateStyle reach the styled ComboBox's text.
            ComboBoxStyle = new Style(typeof (ComboBox));

            Binding foregroundbinding = new Binding();
            foregroundbinding.RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor,
                                                                  typeof (GeometryComBoInputBox), 1);
            foregroundbinding.Mode = BindingMode.OneWay;
            foregroundbinding.Path = new PropertyPath("Foreground");
            Setter s2 = new Setter(Control.ForegroundProperty, foregroundbinding);
            ComboBoxStyle.Setters.Add(s2);

            Binding fontweightbinding = new Binding();
            fontweightbinding.RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor,
                                                                  typeof (GeometryComBoInputBox), 1);
            fontweightbinding.Mode = BindingMode.OneWay;
            fontweightbinding.Path = new PropertyPath("FontWeight");
            Setter s3 = new Setter(Control.FontWeightProperty, fontweightbinding);
            ComboBoxStyle.Setters.Add(s3);

            Binding fontstylebinding = new Binding();
            fontstylebinding.RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor,
                                                                 typeof (GeometryComBoInputBox), 1);
            fontstylebinding.Mode = BindingMode.OneWay;
            fontstylebinding.Path = new PropertyPath("FontStyle");
            Setter s4 = new Setter(Control.FontStyleProperty, fontstylebinding);
            ComboBoxStyle.Setters.Add(s4);
            
            // Needed because change callbacks do not fire for default values; with both flags
            // false this starts the control as blue bold text.
            UpdateStyle();
        }

        public String BindingPath
        {
            get { return (String) GetValue(BindingPathProperty); }
            set { SetValue(BindingPathProperty, value); }
        }

        public bool IsDefaultValued
        {
            get { return (bool) GetValue(IsDefaultValuedProperty); }
            set { SetValue(IsDefaultValuedProperty, value); }
        }

        public bool IsReadOnly
        {
            get { return (bool) GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        /// <summary>
        /// Created on first access and reused, so every rebinding in OnBindingPathPropertyChanged
        /// shares one converter per control.
        /// </summary>
        public EnableReadOnlyConverter EnableReadOnlyConverter
        {
            get
            {
                if (_enableReadOnlyConverter == null)
                {
                    _enableReadOnlyConverter = new EnableReadOnlyConverter();
                }
                return _enableReadOnlyConverter;
            }
        }

        private EnableReadOnlyConverter _enableReadOnlyConverter;

        private DataDragHelper _dragHelper;

        /// <summary>
        /// Created on the first mouse event and bound to this control for its lifetime.
        /// </summary>
        private DataDragHelper DragHelper
        {
            get
            {
                if (_dragHelper == null)
                {
                    _dragHelper = new DataDragHelper(this);
                }
                return _dragHelper;
            }
        }

        #region Input
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // Delete clears Value before base handling. The event is not marked handled, so the
            // base editor still processes the key.
            if (e.Key == Key.Delete)
            {
                Value = null;
            }
            base.OnPreviewKeyDown(e);
        }
        #endregion

        #region DragAndDrop
        #region Private Helper class
        private class DataDragHelper
        {
            private readonly GeometryComBoInputBox _parent;

            public DataDragHelper(GeometryComBoInputBox parent)
            {
                _parent = parent;
            }

            #region DataDrag
            /// <summary>
            /// Press position relative to the parent; null means no drag is pending.
            /// </summary>
            private Point? _startPos;

            public void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
            {
                _startPos = e.GetPosition(_parent);
            }

            public void OnPreviewMouseMove(MouseEventArgs e)
            {
                if (_startPos.HasValue && e.LeftButton == MouseButtonState.Pressed)
                {
                    var currentPosition = e.GetPosition(_parent);
                    // Distance threshold of 5 units. A press at (10,10) and move to (13,14) gives
                    // length 5, which is not greater, so nothing happens. A move to (14,14) gives
                    // about 5.66 and starts the drag.
                    if ((currentPosition - _startPos.Value).Length > 5)
                    {
                        // Cleared before dragging so a single press starts at most one drag.
                        _startPos = null;
                        e.Handled = true;
                        StartDrag();
                    }
                }
            }

            private void StartDrag()
            {
                // Make a data context for the drag/drop operation
                var dataObject = new DataObject();

                // The data object carries the currently selected text as plain text.
                dataObject.SetText(_parent.SelectedText, TextDataFormat.Text);

                // Tag must hold a StringVariable at this point. Otherwise the as-cast yields null
                // and no drag begins.
                var stringVariable = _parent.Tag as StringVariable;
                // Checked here because the event args constructor throws on a null StringVariable.
                if (stringVariable == null)
                {
                    return;
                }
                var dragStartEventArgs = new ComBoEditorDataDragStartingEventArgs(ComBoEditorDataDragStartingEvent, _parent, dataObject, stringVariable);
                // Raised through a virtual method so derived controls can intercept it. Handlers
                // may change the data object before the Handled check below.
                _parent.OnDataDragStarting(dragStartEventArgs);

                // Let parent remove or decorate the data context
                if (!dragStartEventArgs.Handled)
                {
                    // Start drag drop now
                    DragDrop.DoDragDrop(_parent, dataObject, DragDropEffects.Copy);
                }
            }

            /// <summary>
            /// Releasing the button cancels any pending drag that has not passed the threshold.
            /// </summary>
            public void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
            {
                _startPos = null;
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Raises the routed event from this control so it bubbles to ancestors such as trays.
        /// </summary>
        protected virtual void OnDataDragStarting(ComBoEditorDataDragStartingEventArgs e)
        {
            RaiseEvent(e);
        } 
        #endregion

        #region Mouse
        /// <summary>
        /// The helper sees each press before the base editor, so the start position is recorded
        /// even if base handling changes state.
        /// </summary>
        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            DragHelper.OnPreviewMouseLeftButtonDown(e);
            base.OnPreviewMouseLeftButtonDown(e);
        }

        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            // The helper may mark the move handled when a drag begins. Base handling still runs
            // afterward.
            DragHelper.OnPreviewMouseMove(e);
            base.OnPreviewMouseMove(e);
        }

        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            DragHelper.OnPreviewMouseLeftButtonUp(e);
            base.OnPreviewMouseLeftButtonUp(e);
        }
        #endregion
    }
    /// <summary>
    /// Payload for the drag-starting event: the data object about to be dragged and the
    /// StringVariable taken from Tag.
    /// </summary>
    public class ComBoEditorDataDragStartingEventArgs : RoutedEventArgs
    {
        public IDataObject DataObject { get; private set; }
        public StringVariable StringVariable { get; private set; }

        public ComBoEditorDataDragStartingEventArgs(RoutedEvent routedEvent, object source, IDataObject dataObject, StringVariable ContextData)
            : base(routedEvent, source)
        {
            // Both arguments are required; a null for either throws ArgumentNullException naming
            // the parameter.
            if (dataObject == null)
            {
                throw new ArgumentNullException("dataObject");
            }
            if (ContextData == null)
            {
                throw new ArgumentNullException("ContextData");
            }
            DataObject = dataObject;
            StringVariable = ContextData;
        }

    } 
}
