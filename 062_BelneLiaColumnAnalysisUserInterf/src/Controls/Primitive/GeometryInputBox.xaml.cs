/*
 * Joins an Infragistics numeric editor and a units combo editor into one labelled input for a
 * length value with units. When BindingPath is set, the control binds its own dependency
 * properties to sub-properties of the object at that path. Ending a numeric edit pushes the
 * editor's binding to its source. Choosing a unit pushes any pending value first and then the
 * units. Three flags coordinate this: _canCancel, _textChanged and _valueUpdatedToDataSource. When
 * a click on the units combo ends an edit, the edit is cancelled and left pending, so the value is
 * committed before the new units. A nested helper turns a mouse drag over selected text into a
 * copy drag-drop.
 */
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows;
using System.Windows.Media;
using BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Primitive
{
  public partial class GeometryInputBox : UserControl
  {
    /// <summary>
    /// Stays true except around programmatic EndEditMode calls, so that
    /// numericEditor_EditModeEnding cannot cancel an edit the control itself is ending, even while
    /// the mouse is over the units combo.
    /// </summary>
    private bool _canCancel = true;
    public static readonly DependencyProperty CaptionProperty =
                                              DependencyProperty.Register(
                                                "Caption",
                                                typeof(string),
                                                typeof(GeometryInputBox));

    public static readonly DependencyProperty CaptionDockProperty =
                                            DependencyProperty.Register(
                                              "CaptionDock",
                                              typeof(Dock),
                                              typeof(GeometryInputBox),
                                              new UIPropertyMetadata(Dock.Left));

    public static readonly DependencyProperty CaptionMarginProperty =
                                            DependencyProperty.Register(
                                              "CaptionMargin",
                                              typeof(Thickness),
                                              typeof(GeometryInputBox), new UIPropertyMetadata(new
                                                Thickness(0.0, 0.0, 2.0, 0.0)));

    public static readonly DependencyProperty CaptionVisibilityProperty =
                                            DependencyProperty.Register(
                                              "CaptionVisibility",
                                              typeof(Visibility),
                                              typeof(GeometryInputBox),
                                              new UIPropertyMetadata(Visibility.Visible));

    /// <summary>
    /// Nullable, so an empty value can be represented; every change raises the bubbling
    /// ValueChanged event through OnValuePropertyChanged.
    /// </summary>
    public static readonly DependencyProperty ValueProperty =
                                                DependencyProperty.Register(
                                                "Value",
                                                typeof(double?),
                                                typeof(GeometryInputBox),
                                                new UIPropertyMetadata(OnValuePropertyChanged));

    public static readonly DependencyProperty TooltipProperty =
                                                DependencyProperty.Register(
                                                "Tooltip",
                                                typeof(string),
                                                typeof(GeometryInputBox));

    /// <summary>
    /// Every change raises UnitsChanged through OnUnitsPropertyChanged.
    /// </summary>
    public static readonly DependencyProperty UnitsProperty =
                                              DependencyProperty.Register(
                                                "Units",
                                                typeof(string),
                                                typeof(GeometryInputBox),
                                                new UIPropertyMetadata(OnUnitsPropertyChanged));

    public static readonly DependencyProperty UnitsSourceProperty =
                                              DependencyProperty.Register(
                                                "UnitsSource",
                                                typeof(IEnumerable<string>),
                                                typeof(GeometryInputBox));

    public static readonly DependencyProperty UnitsVisibilityProperty =
                                              DependencyProperty.Register(
                                                "UnitsVisibility",
                                                typeof(Visibility),
                                                typeof(GeometryInputBox),
                                                new UIPropertyMetadata(
                                                Visibility.Visible));

    public static readonly DependencyProperty IsReadOnlyProperty =
                                              DependencyProperty.Register(
                                                "IsReadOnly",
                                                typeof(bool),
                                                typeof(GeometryInputBox),
                                                new UIPropertyMetadata(
                                                false,
                                                OnIsReadOnlyPropertyChanged));

    public static readonly DependencyProperty IsDefaultValuedProperty =
                                              DependencyProperty.Register(
                                                "IsDefaultValued",
                                                typeof(bool),
                                                typeof(GeometryInputBox),
                                                new UIPropertyMetadata(
                                                false,
                                                OnIsDefaultValuedPropertyChanged));

    /// <summary>
    /// Setting this rebinds, or clears, most of the other properties through
    /// OnBindingPathPropertyChanged.
    /// </summary>
    public static readonly DependencyProperty BindingPathProperty =
                                              DependencyProperty.Register(
                                                "BindingPath",
                                                typeof(string),
                                                typeof(GeometryInputBox),
                                                new UIPropertyMetadata(OnBindingPathPropertyChanged));

    public static readonly DependencyProperty ValueFormatProperty =
                                              DependencyProperty.Register(
                                                "ValueFormat",
                                                typeof(string),
                                                typeof(GeometryInputBox),
                                                new UIPropertyMetadata("G6", OnValueFormatPropertyChanged));

    public static readonly DependencyProperty IsHighlightedProperty =
                                              DependencyProperty.Register(
                                                "IsHighlighted",
                                                typeof(bool),
                                                typeof(GeometryInputBox),
                                                new UIPropertyMetadata(
                                                false));

    public static readonly DependencyProperty HighlightedBrushProperty =
                                              DependencyProperty.Register(
                                                "HighlightedBrush",
                                                typeof(Brush),
                                                typeof(GeometryInputBox),
                                                new UIPropertyMetadata(
                                                new SolidColorBrush(
                                                Color.FromRgb(250, 250, 50))));

    /// <summary>
    /// Nullable: while null, changes to IsReadOnly never enable or disable the units combo.
    /// </summary>
    public static readonly DependencyProperty AllowChangeUnitsWhenIsReadOnlyProperty =
                                              DependencyProperty.Register(
                                                "AllowChangeUnitsWhenIsReadOnly",
                                                typeof(bool?),
                                                typeof(GeometryInputBox),
                                                new UIPropertyMetadata(
                                                OnAllowChangeUnitsWhenIsReadOnlyPropertyChanged));

    /// <summary>
    /// Bubbling, so a container can handle changes from many boxes with one handler.
    /// </summary>
    public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent(
      "ValueChanged",
      RoutingStrategy.Bubble,
      typeof(RoutedPropertyChangedEventHandler<double?>),
      typeof(GeometryInputBox));

    public static readonly RoutedEvent UnitsChangedEvent = EventManager.RegisterRoutedEvent(
      "UnitsChanged",
      RoutingStrategy.Bubble,
      typeof(RoutedPropertyChangedEventHandler<string>),
      typeof(GeometryInputBox));

    public static readonly RoutedEvent DataDragStartingEvent = EventManager.RegisterRoutedEvent(
      "DataDragStarting",
      RoutingStrategy.Bubble,
      typeof(EventHandler<DataDragStartingEventArgs>),
      typeof(GeometryInputBox));

    public event RoutedPropertyChangedEventHandler<double?> ValueChanged
    {
      add { AddHandler(ValueChangedEvent, value); }
      remove { RemoveHandler(ValueChangedEvent, value); }
    }

    public event RoutedPropertyChangedEventHandler<string> UnitsChanged
    {
      add { AddHandler(UnitsChangedEvent, value); }
      remove { RemoveHandler(UnitsChangedEvent, value); }
    }

    public event EventHandler<DataDragStartingEventArgs> DataDragStarting
    {
      add { AddHandler(DataDragStartingEvent, value); }
      remove { RemoveHandler(DataDragStartingEvent, value); }
    }

    public static readonly string PositiveDoubleMask = @"{char:20:0-9eE,.+-}";

    /// <summary>
    /// Created on first read of the NumberFormatInfo property.
    /// </summary>
    NumberFormatInfo _numberFormatInfo;

    /// <summary>
    /// Every instance defaults to 1 unit of margin above and below unless a margin is set
    /// explicitly.
    /// </summary>
    static GeometryInputBox()
    {
      FrameworkElement.MarginProperty.OverrideMetadata(typeof(GeometryInputBox),
        new FrameworkPropertyMetadata(new Thickness(0, 1, 0, 1)));
    }

    /// <summary>
    /// UpdateStyle runs right after the visual tree exists, so the editors get their colours and
    /// fonts before any property callback fires.
    /// </summary>
    public GeometryInputBox()
    {
      InitializeComponent();
      UpdateStyle();
      numericEditor.TextChanged += numericEditor_TextChanged;
      numericEditor.PreviewKeyDown += numericEditor_PreviewKeyDown;
      numericEditor.EditModeEnded += numericEditor_EditModeEnded;
      unitsComboEditor.SelectedItemChanged += unitsComboEditor_SelectedItemChanged;
      unitsComboEditor.LostFocus += unitsComboEditor_LostFocus;
      unitsComboEditor.PreviewKeyDown += unitsComboEditor_PreviewKeyDown;
    }

    /// <summary>
    /// Set by every keystroke that changes the text and cleared only by a successful UpdateValue.
    /// It tells EditModeEnding whether a cancelled edit still has something to commit.
    /// </summary>
    private bool _textChanged;
    private void numericEditor_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
    {
      _textChanged = true;
    }

    /// <summary>
    /// LostFocus bubbles up from the combo's inner parts, so IsFocusWithin confirms that focus has
    /// really left the whole combo. Any open edit is ended with cancelling disabled, and the value
    /// is pushed if no commit has happened yet.
    /// </summary>
    private void unitsComboEditor_LostFocus(object sender, RoutedEventArgs e)
    {
      if (!unitsComboEditor.IsFocusWithin)
      {
        if (numericEditor.IsInEditMode)
        {
          _canCancel = false;
          numericEditor.EndEditMode(true, false);
          _canCancel = true;
        }

        if (!_valueUpdatedToDataSource)
        {
          UpdateValue();
        }
      }
    }

    /// <summary>
    /// Only acts when DataContext is a TrayGeometryData; otherwise it returns before UpdateUnits,
    /// and this handler pushes neither value nor units. The pending value is committed before the
    /// units, so the source receives the number that was typed under the old units. The suppression
    /// flag is reset to null in finally, so it is restored even if the commit throws.
    /// </summary>
    private void unitsComboEditor_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
    {
      var data = DataContext as TrayGeometryData;
      if (null == data)
      {
        return;
      }

      try
      {
        data.SuppressNotifySubPropertyChanged = true;

        if (numericEditor.IsInEditMode)
        {
          _canCancel = false;
          numericEditor.EndEditMode(true, false);
          _canCancel = true;
        }

        if (!_valueUpdatedToDataSource)
        {
          UpdateValue();
        }
      }
      finally
      {
        data.SuppressNotifySubPropertyChanged = null;
      }

      UpdateUnits();
    }

    /// <summary>
    /// Return commits the typed text. _canCancel stays true here, so EditModeEnding can still
    /// cancel this commit if the mouse is over the units combo.
    /// </summary>
    private void numericEditor_PreviewKeyDown(object sender, KeyEventArgs e)
    {
      if(e.Key==Key.Return && numericEditor.IsInEditMode)
      {
        numericEditor.EndEditMode(true, false);
      }
    }

    /// <summary>
    /// Return in the combo commits the pending value in the same way as leaving the combo.
    /// </summary>
    private void unitsComboEditor_PreviewKeyDown(object sender, KeyEventArgs e)
    {
      if (e.Key == Key.Return)
      {
        if (numericEditor.IsInEditMode)
        {
          _canCancel = false;
          numericEditor.EndEditMode(true, false);
          _canCancel = true;
        }

        if (!_valueUpdatedToDataSource)
        {
          UpdateValue();
        }
      }
    }

    /// <summary>
    /// Selecting all the text lets typing replace the old number. The styling matches UpdateStyle
    /// but is applied only to the numeric editor. Clearing _valueUpdatedToDataSource marks the edit
    /// as uncommitted until UpdateValue runs.
    /// </summary>
    private void numericEditor_EditModeStarted(object sender, EditModeStartedEventArgs e)
    {
      numericEditor.SelectAll();

      if (!IsReadOnly)
      {
        numericEditor.Foreground = new SolidColorBrush(Colors.Blue);
        numericEditor.FontWeight = IsDefaultValued || numericEditor.IsInEditMode ? 
          FontWeights.Normal : 
          FontWeights.Bold;
        numericEditor.FontStyle = IsDefaultValued ? FontStyles.Italic : FontStyles.Normal;
      }
      else
      {
        numericEditor.Foreground = new SolidColorBrush(Colors.Black);
        numericEditor.FontWeight = FontWeights.Normal;
        numericEditor.FontStyle = FontStyles.Normal;
      }
      _valueUpdatedToDataSource = false;
    }

    /// <summary>
    /// A click on the units combo would otherwise end the edit before the unit changes. Cancelling
    /// keeps the editor in edit mode so a units handler can commit later. If the text did not
    /// change, the edit is marked as already committed so those handlers skip UpdateValue.
    /// </summary>
    private void numericEditor_EditModeEnding(object sender, EditModeEndingEventArgs e)
    {
      if (_canCancel && unitsComboEditor.IsMouseOver)
      {
        if (_textChanged)
        {
          _valueUpdatedToDataSource = false;
        }
        else
        {
          _valueUpdatedToDataSource = true;
        }
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Every completed edit, typed or programmatic, ends here and is pushed to the source.
    /// </summary>
    private void numericEditor_EditModeEnded(object sender, EditModeEndedEventArgs e)
    {
      UpdateValue();
    }

    /// <summary>
    /// Pushes the editor's bound value to its source explicitly, then restyles and marks the edit
    /// as committed. Without a binding nothing happens and both flags keep their values.
    /// </summary>
    private void UpdateValue()
    {
      var bindingExpression = numericEditor.GetBindingExpression(ValueEditor.ValueProperty);
      if (bindingExpression != null)
      {
        bindingExpression.UpdateSource();
        UpdateStyle();
        _textChanged = false;
        _valueUpdatedToDataSource = true;
      }
    }

    /// <summary>
    /// Same explicit push for the combo's bound value. Only unitsComboEditor_SelectedItemChanged
    /// calls it, after the value has been committed.
    /// </summary>
    private void UpdateUnits()
    {
      var bindingExpression = unitsComboEditor.GetBindingExpression(ValueEditor.ValueProperty);
      if (bindingExpression != null)
      {
        bindingExpression.UpdateSource();
        UpdateStyle();
      }
    }

    /// <summary>
    /// Sets Source to this control, so bubbling handlers see the box rather than an inner editor.
    /// </summary>
    protected virtual void OnValueChanged(double? oldValue, double? newValue)
    {
      var newEvent =
        new RoutedPropertyChangedEventArgs<double?>(oldValue, newValue, ValueChangedEvent);
      newEvent.Source = this;
      RaiseEvent(newEvent);
    }

    /// <summary>
    /// Created on first mouse event and kept for the control's lifetime, so drag state survives
    /// between down, move and up.
    /// </summary>
    private DataDragHelper _dragHelper = null;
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

    /// <summary>
    /// The helper sees each press before the base class and the inner editor, so it can record the
    /// start point.
    /// </summary>
    protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
    {
      DragHelper.OnPreviewMouseLeftButtonDown(e);

      base.OnPreviewMouseLeftButtonDown(e);
    }

    /// <summary>
    /// The helper may mark the move as handled, which stops the inner editor from treating it as
    /// caret movement.
    /// </summary>
    protected override void OnPreviewMouseMove(MouseEventArgs e)
    {
      DragHelper.OnPreviewMouseMove(e);

      base.OnPreviewMouseMove(e);
    }

    protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
    {
      DragHelper.OnPreviewMouseLeftButtonUp(e);

      base.OnPreviewMouseLeftButtonUp(e);
    }


    /// <summary>
    /// Handlers that set Handled on the args stop StartDrag from running the default copy drag.
    /// </summary>
    protected virtual void OnDataDragStarting(DataDragStartingEventArgs e)
    {
      RaiseEvent(e);
    }

    /// <summary>
    /// Holds drag state between mouse events: a press over selected text records a start point, a
    /// move of more than 5 units with the button held starts a drag, and a release clears the
    /// state.
    /// </summary>
    private class DataDragHelper
    {
      Point? _startPos = null;
      readonly GeometryInputBox _parent;

      public DataDragHelper(GeometryInputBox parent)
      {
        _parent = parent;
      }

      public void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
      {
        if (_parent.numericEditor.SelectionLength > 0)
        {
          // store the position to be able to drag.
          _startPos = e.GetPosition(_parent);
        }
        else
        {
          // With no selection there is nothing to drag, so a later move starts nothing.
          _startPos = null;
        }
      }

      public void OnPreviewMouseMove(MouseEventArgs e)
      {
        if (_startPos != null &&
            e.LeftButton == MouseButtonState.Pressed)
        {
          // The selection is checked again because it can change between the press and the move.
          if (_parent.numericEditor.SelectionLength > 0)
          {
            // if there is a drag, don't allow the text box to continue itself (it would just move the caret)
            // but kick off a drag instead (that might cause the text to move away, resulting in issues)
            if ((e.GetPosition(_parent) - (Point)_startPos).Length > 5.0)
            {
              // Clearing the start point first ensures that one gesture starts at most one drag.
              _startPos = null;
              e.Handled = true;
              StartDrag();
            }
          }
        }
      }

      /// <summary>
      /// The selected text is packed as plain text. Without a LengthVariable in Tag the method
      /// returns before raising the event, and no drag starts.
      /// </summary>
      private void StartDrag()
      {
        var data = new DataObject();

        data.SetText(_parent.numericEditor.SelectedText, TextDataFormat.Text);

        var lengthVariable = _parent.Tag as LengthVariable;
        if (lengthVariable == null)
        {
          return;
        }
        var args = new DataDragStartingEventArgs(DataDragStartingEvent, _parent, data, lengthVariable);

        _parent.OnDataDragStarting(args);

        if (!args.Handled)
        {
          // DoDragDrop blocks until the drop finishes, and only a copy is offered, so the source
          // text stays in place.
          DragDrop.DoDragDrop(_parent, data, DragDropEffects.Copy);
        }
      }

      /// <summary>
      /// Clearing here means a later move without a new press over a selection never starts a drag.
      /// </summary>
      public void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
      {
        _startPos = null;
      }
    }

    public string Caption
    {
      get { return (string)GetValue(CaptionProperty); }
      set { SetValue(CaptionProperty, value); }
    }

    public Dock CaptionDock
    {
      get { return (Dock)GetValue(CaptionDockProperty); }
      set { SetValue(CaptionDockProperty, value); }
    }

    public Thickness CaptionMargin
    {
      get { return (Thickness)GetValue(CaptionMarginProperty); }
      set { SetValue(CaptionMarginProperty, value); }
    }

    public Visibility CaptionVisibility
    {
      get { return (Visibility)GetValue(CaptionVisibilityProperty); }
      set { SetValue(CaptionVisibilityProperty, value); }
    }

    /// <summary>
    /// WPF bindings call SetValue directly and skip this wrapper, so change logic belongs in the
    /// property callbacks, not here.
    /// </summary>
    public double? Value
    {
      get { return (double?)GetValue(ValueProperty); }
      set { SetValue(ValueProperty, value); }
    }

    public string Tooltip
    {
      get { return (string)GetValue(TooltipProperty); }
      set { SetValue(TooltipProperty, value); }
    }

    public string Units
    {
      get { return (string)GetValue(UnitsProperty); }
      set { SetValue(UnitsProperty, value); }
    }

    public IEnumerable<string> UnitsSource
    {
      get { return (IEnumerable<string>)GetValue(UnitsSourceProperty); }
      set { SetValue(UnitsSourceProperty, value); }
    }

    public Visibility UnitsVisibility
    {
      get { return (Visibility)GetValue(UnitsVisibilityProperty); }
      set { SetValue(UnitsVisibilityProperty, value); }
    }

    public bool IsReadOnly
    {
      get { return (bool)GetValue(IsReadOnlyProperty); }
      set { SetValue(IsReadOnlyProperty, value); }
    }

    public bool IsDefaultValued
    {
      get { return (bool)GetValue(IsDefaultValuedProperty); }
      set { SetValue(IsDefaultValuedProperty, value); }
    }

    public string BindingPath
    {
      get { return (string)GetValue(BindingPathProperty); }
      set { SetValue(BindingPathProperty, value); }
    }

    public bool IsHighlighted
    {
      get { return (bool)GetValue(IsHighlightedProperty); }
      set { SetValue(IsHighlightedProperty, value); }
    }

    public Brush HighlightedBrush
    {
      get { return (Brush)GetValue(HighlightedBrushProperty); }
      set { SetValue(HighlightedBrushProperty, value); }
    }

    public bool? AllowChangeUnitsWhenIsReadOnly
    {
      get { return (bool?)GetValue(AllowChangeUnitsWhenIsReadOnlyProperty); }
      set { SetValue(AllowChangeUnitsWhenIsReadOnlyProperty, value); }
    }

    /// <summary>
    /// Sets Source to this control, as OnValueChanged does.
    /// </summary>
    protected virtual void OnUnitsChanged(string oldValue, string newValue)
    {
      var newEvent =
        new RoutedPropertyChangedEventArgs<string>(oldValue, newValue, UnitsChangedEvent);
      newEvent.Source = this;
      RaiseEvent(newEvent);
    }

    /// <summary>
    /// new NumberFormatInfo() is culture-independent, so the formatting it gives does not follow
    /// the user's regional settings.
    /// </summary>
    public NumberFormatInfo NumberFormatInfo
    {
      get
      {
        if (null == _numberFormatInfo)
        {
          _numberFormatInfo = new NumberFormatInfo();
        }

        return _numberFormatInfo;
      }
    }

    public string ValueFormat
    {
      get { return (string)GetValue(ValueFormatProperty); }
      set { SetValue(ValueFormatProperty, value); }
    }

    /// <summary>
    /// True at start. It becomes false when an edit starts, or when an edit is cancelled after its
    /// text changed. It becomes true after UpdateValue, or when an edit with unchanged text is
    /// cancelled. The units handlers call UpdateValue only while it is false.
    /// </summary>
    bool _valueUpdatedToDataSource = true;
    private void OnIsDefaultValuedChanged()
    {
      UpdateStyle();
    }

    /// <summary>
    /// The units combo changes only when AllowChangeUnitsWhenIsReadOnly has a value. Becoming
    /// editable enables it. Becoming read-only disables it only when the value is false; when it is
    /// true the combo keeps its current state.
    /// </summary>
    private void OnIsReadOnlyChanged()
    {
      if (AllowChangeUnitsWhenIsReadOnly.HasValue)
      {
        if(!IsReadOnly)
        {
          unitsComboEditor.IsEnabled = true;
        }
        else if (!AllowChangeUnitsWhenIsReadOnly.Value)
        {
          unitsComboEditor.IsEnabled = false;
        }
      }
      UpdateStyle();
    }

    /// <summary>
    /// The units combo copies the numeric editor's font and colour, so the pair always looks alike.
    /// For example, editable, not default-valued and not editing gives blue bold upright text;
    /// default-valued gives blue normal-weight italic; read-only gives black normal upright text.
    /// </summary>
    private void UpdateStyle()
    {
      if (!IsReadOnly)
      {
        numericEditor.Foreground = new SolidColorBrush(Colors.Blue);
        numericEditor.FontWeight = IsDefaultValued || numericEditor.IsInEditMode ?
          FontWeights.Normal :
          FontWeights.Bold;
        numericEditor.FontStyle = IsDefaultValued ? FontStyles.Italic : FontStyles.Normal;
      }
      else
      {
        numericEditor.Foreground = new SolidColorBrush(Colors.Black);
        numericEditor.FontWeight = FontWeights.Normal;
        numericEditor.FontStyle = FontStyles.Normal;
      }

      unitsComboEditor.Foreground = numericEditor.Foreground;
      unitsComboEditor.FontWeight = numericEditor.FontWeight;
      unitsComboEditor.FontStyle = numericEditor.FontStyle;
    }

    private static void OnAllowChangeUnitsWhenIsReadOnlyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      (d as GeometryInputBox).OnAllowChangeUnitsWhenIsReadOnlyChanged((bool?)e.OldValue, (bool?)e.NewValue);
    }

    /// <summary>
    /// Only disables. Setting true or null while read-only leaves the combo as it is;
    /// OnIsReadOnlyChanged enables it again when the box becomes editable.
    /// </summary>
    private void OnAllowChangeUnitsWhenIsReadOnlyChanged(bool? oldValue, bool? newValue)
    {
      if(IsReadOnly && newValue.HasValue && !newValue.Value)
      {
        unitsComboEditor.IsEnabled = false;
      }
    }

    private static void OnValuePropertyChanged(
      DependencyObject d,
      DependencyPropertyChangedEventArgs e)
    {
      (d as GeometryInputBox).OnValueChanged((double?)e.OldValue, (double?)e.NewValue);
    }

    private static void OnValueFormatPropertyChanged(
      DependencyObject d,
      DependencyPropertyChangedEventArgs e)
    {
    }

    private static void OnUnitsPropertyChanged(
      DependencyObject d,
      DependencyPropertyChangedEventArgs e)
    {
      (d as GeometryInputBox).OnUnitsChanged((string)e.OldValue, (string)e.NewValue);
    }

    /// <summary>
    /// An empty or whitespace path clears the listed properties back to their defaults. Any other
    /// path binds each property to a sub-property relative to DataContext. For example, a path of
    /// "Height" binds Value to "Height.Value" and UnitsSource to "Height.Owner.UnitsSource".
    /// </summary>
    private static void OnBindingPathPropertyChanged(
      DependencyObject d,
      DependencyPropertyChangedEventArgs e)
    {
      var gib = d as GeometryInputBox;
      if (string.IsNullOrWhiteSpace(gib.BindingPath))
      {
        gib.ClearValue(ValueProperty);
        gib.ClearValue(UnitsProperty);
        gib.ClearValue(IsReadOnlyProperty);
        gib.ClearValue(IsDefaultValuedProperty);
        gib.ClearValue(IsHighlightedProperty);
        gib.ClearValue(ToolTipProperty);
        gib.ClearValue(UnitsSourceProperty);
        gib.ClearValue(TagProperty);
        gib.ClearValue(ValueFormatProperty);
        gib.ClearValue(AllowChangeUnitsWhenIsReadOnlyProperty);
      }
      else
      {
        // Value and Units are the only two-way bindings, so UpdateValue and UpdateUnits write back
        // through them; the rest only read.
        gib.SetBinding(ValueProperty, new Binding(gib.BindingPath + ".Value")
        {
          Mode = BindingMode.TwoWay
        });
        gib.SetBinding(UnitsProperty, new Binding(gib.BindingPath + ".Units")
        {
          Mode = BindingMode.TwoWay
        });
        gib.SetBinding(IsReadOnlyProperty, new Binding(gib.BindingPath + ".IsReadOnly")
        {
          Mode = BindingMode.OneWay
        });
        gib.SetBinding(IsDefaultValuedProperty, new Binding(gib.BindingPath + ".IsDefaultValued")
        {
          Mode = BindingMode.OneWay
        });
        gib.SetBinding(IsHighlightedProperty, new Binding(gib.BindingPath + ".IsHighlighted")
        {
          Mode = BindingMode.OneWay
        });
        gib.SetBinding(ToolTipProperty, new Binding(gib.BindingPath + ".ToolTip")
        {
          Mode = BindingMode.OneWay
        });
        gib.SetBinding(UnitsSourceProperty, new Binding(gib.BindingPath + ".Owner.UnitsSource")
        {
          Mode = BindingMode.OneWay
        });
        // StartDrag reads Tag as a LengthVariable, so a drag begins only when the bound object is
        // one.
        gib.SetBinding(TagProperty, new Binding(gib.BindingPath)
        {
          Mode = BindingMode.OneWay
        });
        gib.SetBinding(ValueFormatProperty, new Binding(gib.BindingPath + ".Format")
        {
          Mode = BindingMode.OneWay
        });
        gib.SetBinding(AllowChangeUnitsWhenIsReadOnlyProperty, new Binding(gib.BindingPath + ".AllowChangeUnitsWhenIsReadOnly")
        {
          Mode = BindingMode.OneWay
        });
        gib.SetBinding(VisibilityProperty, new Binding(gib.BindingPath + ".Visibility")
        {
          Mode = BindingMode.OneWay
        });
      }
    }

    /// <summary>
    /// Formats 0.1 in the current culture and removes the digits 0 and 1, leaving the decimal
    /// separator: "0.1" gives "." and "0,1" gives ",".
    /// </summary>
    private static string GetSystemDecimalSymbol()
    {
      return 0.1.ToString().Replace("0", string.Empty).Replace("1", string.Empty);
    }

    /// <summary>
    /// Restyles so the italic and weight rules follow the new default-valued state.
    /// </summary>
    private static void OnIsDefaultValuedPropertyChanged(
      DependencyObject d,
      DependencyPropertyChangedEventArgs e)
    {
      (d as GeometryInputBox).OnIsDefaultValuedChanged();
    }

    /// <summary>
    /// Also updates the units combo's enabled state, as well as the style.
    /// </summary>
    private static void OnIsReadOnlyPropertyChanged(
      DependencyObject d,
      DependencyPropertyChangedEventArgs e)
    {
      (d as GeometryInputBox).OnIsReadOnlyChanged();
    }
  }
}
