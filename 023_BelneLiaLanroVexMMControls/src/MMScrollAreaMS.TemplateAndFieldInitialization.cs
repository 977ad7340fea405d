/*
 * Connects the control to a templated grid and rebuilds that grid's columns and data source from
 * the configured field definitions and the view model in DataContext. OnApplyTemplate finds the
 * grid part, wires its events and calls SetDataBinding. InitFields resolves the bound data and
 * expands the fields. For a vertical layout it builds one typed column per used field. For a
 * horizontal layout it hands everything to an inverted table. As vertical columns are generated,
 * the header-building helpers add a label, and unit or type editors when configured. Settings such
 * as column chooser, customization and column sets are applied after the data source is set.
 */
namespace BelneLia.LanroVex.MMControls
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System;
    using System.Collections.Specialized;
    using System.Drawing;
    using System.Linq;
    using System.Text;

    using BelneLia.WpfControls.Engineering;
    using System.Windows.Resources;
    using System.Windows.Data;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media;
    using System.Windows.Threading;
    using System.ComponentModel;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.Engineering.GridControls;
    using BelneLia.Engineering.GridControls.Bindings;
    using BelneLia.Engineering.GridControls.EventArgs;
    using Clipboard = System.Windows.Clipboard;
    using Color = System.Windows.Media.Color;
    using Size = System.Windows.Size;
    using Point = System.Windows.Point;
    using Binding = System.Windows.Data.Binding;
    using Brushes = System.Windows.Media.Brushes;

    /// <summary>
    /// MMScrollAreaMS 
    /// </summary>
    public partial class MMScrollAreaMS : System.Windows.Controls.Control, IMMScrollAreaPlot, IScrollAreaSettings, IMMScrollAreaActions, IShellZoomable, ISimulatorStatusReceiver
    {
        /// <summary>
        /// Runs when the control template is applied; everything below depends on the template
        /// providing a grid part named PART_DataGrid.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // If the template has no grid of the expected type, the method stops here, so no grid
            // events are wired and SetDataBinding is not called.
            _DataGrid = this.GetTemplateChild("PART_DataGrid") as GridControl;
            if (_DataGrid == null)
            {
                return;
            }
            // Keyboard navigation in the grid passes over read-only cells.
            _DataGrid.SkipReadonlyCellsWhenNavigation = true;

            // The handlers wired below route the grid's lifecycle, selection, keyboard, clipboard,
            // drag-drop, batch-update and column-generation events to this control.
            _DataGrid.Unloaded += _DataGrid_Unloaded;

            _DataGrid.Loaded += _DataGrid_Loaded;
            _DataGrid.DefaultContextMenuOpening += _DataGrid_DefaultContextMenuOpening;
            _DataGrid.SelectionChanged += _DataGrid_SelectionChanged;
            _DataGrid.PreviewKeyDown += _DataGrid_PreviewKeyDown;
            _DataGrid.CanPasteChecking += _DataGrid_CanPasteChecking;
            _DataGrid.DataPasting += _DataGrid_DataPasting;
            _DataGrid.DataDropping += _DataGrid_DataDropping;
            _DataGrid.CellValuePasting += _DataGrid_CellValuePasting;
            _DataGrid.BatchCellDataUpdateStarted += _DataGrid_BatchCellDataUpdateStarted;
            _DataGrid.BarchCellDataUpdateEnded += _DataGrid_BarchCellDataUpdateEnded;
            _DataGrid.PreparingCellValues += _DataGrid_PreparingCellValues;
            _DataGrid.DataCopying += _DataGrid_DataCopying;
            _DataGrid.ColumnViewGenerated += _DataGrid_ColumnViewGenerated;

            // Called only after every handler is attached, so events raised while the binding is
            // set up already reach this control.
            SetDataBinding();
        }

        /// <summary>
        /// Gives each generated vertical column its header: the field's own header template, a
        /// built label-and-units template, or plain header text.
        /// </summary>
        private void _DataGrid_ColumnViewGenerated(object sender, DataColumnEventArgs e)
        {
            // In the horizontal (inverted) layout, headers come from the inversion table, so
            // nothing is done here.
            if (DataOrientation == Orientation.Horizontal)
            {
                return;
            }
            var newColumn = e.Column as MMScrollAreaMSDataColumn;
            var vm = this.DataContext as MMViewModel;
            var field = newColumn.Field;
            if (newColumn == null || vm == null)
            {
                return;
            }

            DataTemplate dt = null;
            string labelWithUnit = null;
            // A header template set on the field takes precedence over any built one.
            if (field.ColumnHeaderTemplate != null)
            {
                dt = field.ColumnHeaderTemplate;
            }
            else
            {
                // A units template is built only when the field names header units properties;
                // otherwise dt stays null and the text fallback below applies.
                if (!string.IsNullOrEmpty(field.HeaderUnitsProperty))
                {
                    dt = new DataTemplate();
                    var df = new FrameworkElementFactory(typeof(DockPanel));
                    // The label is appended to the dock panel first and the units stack second;
                    // the stack docks on the side opposite the label.
                    BuildColumnHeaderDockPanel(field, df, this.DataContext);
                    labelWithUnit = MMScrollAreaMS.AddUnitToLabel(this, field, df);

                    dt.VisualTree = df;
                }
            }
            // Fallback runs only when no header template was chosen and the column has no header
            // text yet.
            if (dt == null && string.IsNullOrEmpty(newColumn.Header))
            {
                if (!string.IsNullOrEmpty(labelWithUnit))
                {
                    newColumn.Header = labelWithUnit;
                }
                else
                {
                    // Computed later at Input priority instead of at once, so the label lookup
                    // runs after the column generation already in progress.
                    this.Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
                    {
                        var sb = new StringBuilder();
                        MMScrollAreaMSClipboard.GetLabelOfNonHeaderOnlyFields(sb, new[] { newColumn.Field }, this, vm, false);
                        // Line breaks in the computed label become spaces, so a two-line label
                        // "Flow" and "Rate" shows as "Flow Rate" on one header line.
                        newColumn.Header = sb.Replace(Environment.NewLine, " ").ToString();
                    }));
                }
            }

            // A built or field-supplied template replaces the header content for this column.
            if (dt != null)
            {
                newColumn.HeaderContentTemplate = dt;
            }
        }

        /// <summary>
        /// On each mouse release inside the control, the current Prompt is raised again before the
        /// base handling.
        /// </summary>
        protected override void OnPreviewMouseUp(MouseButtonEventArgs e)
        {
            OnPromptDisplayed(Prompt);
            base.OnPreviewMouseUp(e);
        }
        /// <summary>
        /// Also raised as focus moves into the control or any element inside it, so keyboard users
        /// get the same prompt as mouse users.
        /// </summary>
        protected override void OnPreviewGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            OnPromptDisplayed(Prompt);
            base.OnPreviewGotKeyboardFocus(e);
        }


        /// <summary>
        /// Content serialization lets designers and XAML populate the field list in place instead
        /// of assigning a new collection.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public MMScrollAreaFieldCollection MMFields
        {
            get
            {
                return _MMFields;
            }
        }
        /// <summary>
        /// Only a Reset triggers a full InitFields rebuild; single-item adds, removes, replaces and
        /// moves leave the grid as it is.
        /// </summary>
        private void MMFields_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                case NotifyCollectionChangedAction.Remove:
                case NotifyCollectionChangedAction.Replace:
                case NotifyCollectionChangedAction.Move:
                    break;
                case NotifyCollectionChangedAction.Reset:
                    {
                        this.InitFields();
                    }
                    break;
            }
        }


        /// <summary>
        /// Exposed for in-place population like MMFields; SetSelectedColumnSet at the end of
        /// InitFields applies the chosen set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public MMScrollAreaColumnSetCollection MMColumnSets
        {
            get
            {
                return _MMColumnSets;
            }
        }

        /// <summary>
        /// Rebuilds the grid's columns and data source from the field definitions and the view
        /// model in DataContext; the early returns leave the existing grid untouched.
        /// </summary>
        public void InitFields()
        {
            // Reentrancy guard: a call arriving while a rebuild is in progress returns at once,
            // and the finally block always clears the flag.
            if (_isInitializing)
            {
                return;
            }
            _isInitializing = true;
            try
            {
                // Nothing is built while the control is hidden or collapsed, or while there is no
                // DataContext.
                if (this.DataContext == null || Visibility != Visibility.Visible)
                {
                    return;
                }

                var mvm = this.DataContext as MMViewModel;
                if (mvm == null)
                {
                    return;
                }

                if (this.DataGrid == null)
                {
                    return;
                }
                // Any previous watcher is cleared before a new one is created, so only
                // dependencies of the current DataProperty path stay watched.
                this.ClearDataPropertyDependencies();

                this._dataPropertyDependencies = new CxvPropertyWatch();
                // When any property along the resolved path changes, the fields are invalidated so
                // the grid can be rebuilt.
                this._dataPropertyDependencies.PropertyDependencyChanged += (a, b) => { InvalidateFields(); };
                // The data must resolve to an enumerable; a null or non-enumerable result stops
                // the rebuild after the watcher is set up.
                var data = mvm.ResolveViewPropertyPath(this.DataProperty, _dataPropertyDependencies) as IEnumerable;
                if (data == null)
                {
                    return;
                }

                // calc if the grid has proxy rows
                var hasProxy = false;
                // A proxy row exists only for non-empty vector data whose index basis is
                // child-count based and reports one; every other case leaves hasProxy false.
                var vectorData = data as CxvVectorPropertyData;
                if (vectorData != null)
                {
                    if (vectorData.Count > 0)
                    {
                        var childIndexBasis = vectorData.IndexBasis as CxvChildCountIndexBasisData;
                        if (childIndexBasis != null)
                        {
                            hasProxy = childIndexBasis.HasProxyRow;
                        }
                    }
                }

                // Recorded before re-expansion so the old and new field counts can be compared
                // below.
                int oldFieldCount = (this._expandedFields == null) ? 0 : this._expandedFields.Count;

                // The column-to-field map is rebuilt from scratch on each call and filled only in
                // the vertical branch.
                this._dataColumnMap = new Dictionary<BindingDataColumn, MMScrollAreaField>();
                this._expandedFields = ExpandField();

                // Before the comparison, the rebuilt field list is checked for being fully
                // read-only, and _hasInitialized is cleared until the rebuild succeeds.
                this.CheckIfReadOnlyGrid();
                {
                    _hasInitialized = false;
                }
                // Customization is saved only when the field count did not grow: 5 old and 5 new
                // saves, while 3 old and 5 new skips the save.
                if (oldFieldCount >= _expandedFields.Count)
                {
                    SaveCustomization();
                }
                // Vertical orientation: each used field becomes one grid column and each data item
                // one row.
                if (this.DataOrientation == Orientation.Vertical)
                {
                    var columns = new List<BindingDataColumn>();

                    foreach (var field in this._expandedFields)
                    {
                        // The exact runtime type is captured so the branches below compare with ==
                        // and do not match subclasses; a subclass of a listed type falls through
                        // to the two-way editable branch.
                        var originalType = field.GetType();
                        this.RefreshFieldBinding(field);
                        if (field == null || !field.IsUsed)
                        {
                            continue;
                        }

                        // The optional converter may rewrite the label text; a null result keeps
                        // the raw label.
                        string label = field.Label;
                        if (field.LabelTextConverter != null)
                        {
                            var tmpLabel = field.LabelTextConverter.Convert(label, typeof(string), null, null);
                            if (tmpLabel != null)
                            {
                                label = tmpLabel.ToString();
                            }
                        }

                        // The column keeps the field as Tag, and the field gets its column back
                        // further down, so both directions can be looked up.
                        var column = new MMScrollAreaMSDataColumn(field) { Header = label, Width = field.Width, IsFrozen = field.IsFieldFixed, HeaderColumnSpan = field.HeaderColumnSpanForScrollAreaMS, Tag = field };

                        // Applies only to label paths ending in ".Value" with text in front:
                        // "Feed.Temp.Value" gives a tooltip bound to "Feed.Temp.VariablePrompt" on
                        // the DataContext.
                        if (field.BindLabelPromptToColumnHeaderTooltip == true &&
                            !string.IsNullOrEmpty(field.LabelBindingPath) &&
                            field.LabelBindingPath.EndsWith(".Value", StringComparison.InvariantCulture) &&
                            field.LabelBindingPath.Length > ".Value".Length)
                        {
                            BindingOperations.SetBinding(column, BelneLia.Engineering.GridControls.DataColumn.TooltipProperty, new Binding(field.LabelBindingPath.Substring(0, field.LabelBindingPath.Length - ".Value".Length) + ".VariablePrompt")
                            {
                                Source = this.DataContext,
                                Mode = BindingMode.OneWay
                            });
                        }

                        // Read-only value columns cannot be edited, and their visibility follows
                        // the field's ReadOnlyMSFieldVisibility in both directions.
                        if (originalType == typeof(MMScrollAreaReadOnlyValueField))
                        {
                            column.IsReadOnly = true;
                            var psf = field as MMScrollAreaReadOnlyValueField;
                            BindingOperations.SetBinding(column, BelneLia.Engineering.GridControls.DataColumn.VisibilityProperty, new Binding("ReadOnlyMSFieldVisibility") { Source = psf, Mode = BindingMode.TwoWay });

                        }
                        else if (originalType == typeof(MMScrollAreaButtonField))
                        {
                            var btnField = field as MMScrollAreaButtonField;
                            var dt = new DataTemplate();
                            var df = new FrameworkElementFactory(typeof(MMCmdButton));
                            df.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                            df.SetValue(ContentControl.ContentProperty, btnField.Caption);

                            Binding mb = null;
                            // Without a parameter path, the command receives the row's Index;
                            // otherwise it receives the named property of the row's data item.
                            if (string.IsNullOrEmpty(btnField.CommandParameterPath))
                            {
                                mb = new Binding("Index");
                            }
                            else
                            {
                                mb = new Binding("Row.DataItem." + btnField.CommandParameterPath);
                            }
                            df.SetBinding(ButtonBase.CommandParameterProperty, mb);
                            // The command is resolved from this control's DataContext, not from
                            // the row, so every row's button calls the same view-model command.
                            df.SetBinding(ButtonBase.CommandProperty, new Binding(btnField.CommandPath) { Source = this.DataContext });
                            if (btnField != null && !string.IsNullOrEmpty(btnField.PropertyPath))
                            {
                                df.SetValue(AesVariableControlBase.VariablePathProperty, "Row.DataItem." + btnField.PropertyPath);
                            }
                            dt.VisualTree = df;
                            column.Template = dt;
                            column.AllowCellDrag = false;
                        }
                        else if (originalType == typeof(MMScrollAreaLineFormatField))
                        {
                            DataTemplate dt = new DataTemplate();
                            FrameworkElementFactory df = new FrameworkElementFactory(typeof(MMLineFormatBox));
                            df.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
                            df.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                            if (field != null && !string.IsNullOrEmpty(field.PropertyPath))
                            {
                                df.SetValue(AesVariableControlBase.VariablePathProperty, "Row.DataItem." + field.PropertyPath);
                            }
                            dt.VisualTree = df;
                            column.Template = dt;
                            column.AllowCellDrag = false;
                            column.IsReadOnly = true;
                        }
                        else if (originalType == typeof(MMScrollAreaDeleteButtonField))
                        {
                            var btnField = field as MMScrollAreaDeleteButtonField;
                            var dt = new DataTemplate();
                            var df = new FrameworkElementFactory(typeof(MMDeleteButton));
                            df.SetValue(Control.BackgroundProperty, Brushes.Transparent);
                            df.SetValue(Control.BorderBrushProperty, Brushes.Transparent);
                            df.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                            Binding mb = null;
                            if (string.IsNullOrEmpty(btnField.CommandParameterPath))
                            {
                                mb = new Binding("Index");
                            }
                            else
                            {
                                mb = new Binding("Row.DataItem." + btnField.CommandParameterPath);
                            }
                            df.SetBinding(ButtonBase.CommandParameterProperty, mb);
                            df.SetBinding(ButtonBase.CommandProperty, new Binding(btnField.CommandPath) { Source = this.DataContext });
                            if (btnField != null && !string.IsNullOrEmpty(btnField.PropertyPath))
                            {
                                df.SetValue(AesVariableControlBase.VariablePathProperty, "Row.DataItem." + btnField.PropertyPath);
                            }
                            dt.VisualTree = df;
                            column.Template = dt;
                            column.AllowCellDrag = false;
                            column.IsReadOnly = true;
                        }
                        else
                        {
                            column.BindingMode = BindingMode.TwoWay;
                            if (column.Binding != null)
                            {
                                column.Binding.Mode = BindingMode.TwoWay;
                            }
                        }

                        // force column datatype
                        var valueField = field as MMScrollAreaValueField;
                        if (valueField != null)
                        {
                            switch (valueField.Mask)
                            {
                                case AesMaskOption.Integer:
                                    column.DefaultDataType = typeof(int);
                                    break;
                                case AesMaskOption.Double:
                                    column.DefaultDataType = typeof(double);
                                    break;
                            }
                        }
                        // Check-box fields always produce bool columns, whatever happened above.
                        if (field is MMScrollAreaCheckBoxField)
                        {
                            column.DefaultDataType = typeof(bool);
                        }

                        var comboValueField = field as MMScrollAreaComboValueField;
                        // Combo fields set the type from their mask only when editable; otherwise
                        // any earlier setting stays.
                        if (comboValueField != null && comboValueField.IsEditable)
                        {
                            switch (comboValueField.Mask)
                            {
                                case AesMaskOption.Integer:
                                    column.DefaultDataType = typeof(int);
                                    break;
                                case AesMaskOption.Double:
                                    column.DefaultDataType = typeof(double);
                                    break;
                            }
                        }

                        // Fields skipped as unused never enter the column list or the map.
                        columns.Add(column);
                        field.DataColumn = column;
                        this._dataColumnMap.Add(column, field);
                    }

                    // When the data has a proxy row, the grid shows its last row as a newly added
                    // row.
                    this.DataGrid.ShowLastRowAsNewlyAdded = hasProxy;
                    // The table takes the finished columns and the resolved data as its items
                    // source.
                    this.DataGrid.DataSource = new MMScrollAreaMSDataTable(columns, this) { ItemsSource = data };
                }
                else
                {
                    // Horizontal orientation: fields become rows, so column reordering and
                    // freezing are turned off.
                    this.DataGrid.AllowColumnReorder = false;
                    this.DataGrid.AllowColumnFreeze = false;

                    foreach (var field in this._expandedFields)
                    {
                        // Bindings are refreshed for every expanded field, used or not, before the
                        // inverted table reads them.
                        this.RefreshFieldBinding(field);
                    }

                    var dataTable = new MMScrollAreaMSInversionDataTable(this._expandedFields, data, this);
                    // An explicit LabelWidth applies only to the first column of the inverted
                    // table, and only if the table has columns.
                    if (this.LabelWidth.HasValue && dataTable.Columns.Count > 0)
                    {
                        dataTable.Columns[0].Width = this.LabelWidth.Value;
                    }
                    this.DataGrid.DataSource = dataTable;
                }

                // The steps below run after the data source is set, so restored customization and
                // column sets apply to the newly built columns.
                SetCanInsertDelete1stLevelVector(true);

                SetAllowColumnChooser();
                this.RestoreCustomization();
                SetSelectedColumnSet();
                TrySubscribeEvents();

                // Set only when the whole rebuild finished; any early return leaves it false.
                _hasInitialized = true;
            }
            finally
            {
                _isInitializing = false;
            }
        }

        /// <summary>
        /// When every expanded field is read-only, including the case of no fields at all, column
        /// reordering and multi-column sorting are turned on.
        /// </summary>
        private void CheckIfReadOnlyGrid()
        {
            if (this._expandedFields == null)
            {
                return;
            }

            if (!this._expandedFields.Any(x => !(x is MMScrollAreaReadOnlyField)))
            {
                // all fields are read-only field
                this.AllowColumnReorder = true;
                this.SortingOption = SortingMode.MultiColumn;
            }
        }

        /// <summary>
        /// Clears the current watcher and drops it so the next rebuild creates a new one.
        /// </summary>
        private void ClearDataPropertyDependencies()
        {
            if (this._dataPropertyDependencies != null)
            {
                this._dataPropertyDependencies.PropertyDependencyChanged -= (a, b) => { InvalidateFields(); };
                this._dataPropertyDependencies.Clear();
                this._dataPropertyDependencies = null;
            }
        }

        /// <summary>
        /// An explicit AllowColumnChooser value wins; otherwise the chooser starts off and is
        /// turned on only when every check below allows it.
        /// </summary>
        private void SetAllowColumnChooser()
        {
            if (AllowColumnChooser.HasValue)
            {
                DataGrid.AllowColumnChooser = AllowColumnChooser.Value;
                return;
            }

            DataGrid.AllowColumnChooser = false;

            // The horizontal layout never gets a column chooser by default.
            if (DataOrientation == Orientation.Horizontal)
            {
                return;
            }
            //If MMfield contains any field of type MMScrollAreaHeaderOnlyField
            // AllowColumnChooser stays false
            if (MMFields.Any(x => x is MMScrollAreaHeaderOnlyField))
            {
                return;
            }
            //if MMfield contains any field of type MMScrollAreaFieldRepeater and
            // the first field of that repeater has an editable header type
            // AllowColumnChooser stays false
            var repeater = MMFields.FirstOrDefault(field => field is MMScrollAreaFieldRepeater);
            if (repeater != null)
            {
                var mmrepeater = repeater as MMScrollAreaFieldRepeater;

                if (mmrepeater.Fields.Count > 0 && (!String.IsNullOrEmpty(mmrepeater.Fields[0].HeaderTypeProperty) && !mmrepeater.Fields[0].IsHeaderReadOnly))
                {
                    return;
                }
            }
            //if the _expandedFields'field, of type MMScrollAreaField, has the Label value
            // SetAllowColumnChooser = true
            if (_expandedFields != null)
            {
                // The first expanded field with a label or a header type turns the chooser on; if
                // none has one, it stays off.
                foreach (var itor in _expandedFields)
                {
                    if (itor != null)
                    {
                        if (!string.IsNullOrEmpty(itor.Label) || !String.IsNullOrEmpty(itor.HeaderTypeProperty))
                        {
                            DataGrid.AllowColumnChooser = true;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends header editors for the field's units or types to the column-header dock panel
        /// and returns text for a label from the first "id" entry, or null.
        /// </summary>
        private static string AddUnitToLabel(MMScrollAreaMS scrollAreaMS, MMScrollAreaField mmfield, FrameworkElementFactory root)
        {
            string labelWithUnit = null;
            if (mmfield != null)
            {
                if (!string.IsNullOrEmpty(mmfield.HeaderUnitsProperty))
                {
                    // Both lists are comma separated; the type list sets the entry count when
                    // present, otherwise the units list does.
                    var headerProps = mmfield.HeaderUnitsProperty.Split(',');
                    string[] types = null;
                    if (!String.IsNullOrEmpty(mmfield.HeaderTypeProperty))
                    {
                        types = mmfield.HeaderTypeProperty.Split(',');
                    }
                    int count = 1;
                    if (types == null)
                    {
                        count = headerProps.Length;
                    }
                    else
                    {
                        count = types.Length;
                    }
                    bool isInline = false;
                    isInline = mmfield.IsHeaderReadOnly;

                    var sp = new FrameworkElementFactory(typeof(StackPanel));
                    // The editor stack docks opposite to the label: below it when the label is
                    // docked on top, otherwise on top.
                    sp.SetValue(DockPanel.DockProperty, mmfield.LabelDockResolved == Dock.Top ? Dock.Bottom : Dock.Top);
                    root.AppendChild(sp);
                    var sb = new StringBuilder();
                    for (int i = 0; i < count; i++)
                    {
                        // Extra type entries reuse the last unit path: units "A,B" with types
                        // "units,id,value" gives paths A, B, B.
                        var headerUnitOrType = headerProps.Length <= i ? headerProps[headerProps.Length - 1] : headerProps[i];
                        headerUnitOrType = headerUnitOrType.Trim();
                        string rowType = (types == null) ? "" : types.Length >= i ? types[i] : "";
                        rowType = rowType.Trim().ToLowerInvariant();
                        // An entry without a type is treated as "units".
                        if (string.IsNullOrEmpty(rowType))
                        {
                            rowType = "units";
                        }

                        FrameworkElementFactory df = null;
                        switch (rowType)
                        {
                            case "units":
                                df = new FrameworkElementFactory(typeof(MMUnitsEdit));
                                if (!mmfield.IsHeaderUnitsEnabled)
                                {
                                    df.SetValue(UIElement.IsEnabledProperty, false);
                                }
                                df.SetValue(AesComboEdit.IsInScrollAreaColumnHeaderProperty, true);
                                break;
                            case "id":
                                df = new FrameworkElementFactory(typeof(MMComboEdit));
                                df.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                                df.SetValue(AesComboEdit.VariableDataMemberProperty, "Value");
                                // Only the first "id" entry produces the returned text, for
                                // example path "Comp.Id" gives "Comp.Id.Value".
                                if (labelWithUnit == null)
                                {
                                    labelWithUnit = headerUnitOrType + ".Value";
                                }
                                df.SetValue(AesComboEdit.IsInScrollAreaColumnHeaderProperty, true);
                                break;
                            case "selecteditem":
                                df = new FrameworkElementFactory(typeof(MMComboEdit));
                                df.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                                df.SetValue(AesComboEdit.VariableDataMemberProperty, "SelectedItem");
                                df.SetValue(AesComboEdit.IsInScrollAreaColumnHeaderProperty, true);
                                break;
                            case "basis":
                                df = new FrameworkElementFactory(typeof(MMBasisEdit));
                                df.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                                df.SetValue(AesComboEdit.IsInScrollAreaColumnHeaderProperty, true);
                                break;
                            case "value":
                                // A read-only header shows the value as plain text instead of an
                                // editor.
                                if (isInline)
                                {
                                    df = new FrameworkElementFactory(typeof(TextBlock));
                                }
                                else
                                {
                                    df = new FrameworkElementFactory(typeof(MMVariableEdit));
                                    df.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                                    df.SetValue(MMVariableEdit.UnitsVisibilityProperty, Visibility.Collapsed);
                                    df.SetValue(MMVariableEdit.BasisVisibilityProperty, Visibility.Collapsed);
                                    df.SetValue(MMVariableEdit.IsInScrollAreaColumnHeaderProperty, true);
                                }
                                break;
                            case "textuppercase":
                                df = new FrameworkElementFactory(typeof(MMVariableEdit));
                                df.SetValue(MMVariableEdit.ValueMaskProperty, AesMaskOption.String);
                                df.SetValue(MMVariableEdit.ValueCharacterCasingProperty, CharacterCasing.Upper);
                                df.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                                df.SetValue(MMVariableEdit.UnitsVisibilityProperty, Visibility.Collapsed);
                                df.SetValue(MMVariableEdit.BasisVisibilityProperty, Visibility.Collapsed);
                                df.SetValue(MMVariableEdit.IsInScrollAreaColumnHeaderProperty, true);
                                break;
                            case "textlowercase":
                                df = new FrameworkElementFactory(typeof(MMVariableEdit));
                                df.SetValue(MMVariableEdit.ValueMaskProperty, AesMaskOption.String);
                                df.SetValue(MMVariableEdit.ValueCharacterCasingProperty, CharacterCasing.Lower);
                                df.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                                df.SetValue(MMVariableEdit.UnitsVisibilityProperty, Visibility.Collapsed);
                                df.SetValue(MMVariableEdit.BasisVisibilityProperty, Visibility.Collapsed);
                                df.SetValue(MMVariableEdit.IsInScrollAreaColumnHeaderProperty, true);
                                break;
                        }
                        // Each editor takes its DataContext from the nearest enclosing
                        // MMScrollAreaMS, so the header paths resolve against the same view model
                        // as the control.
                        df.SetBinding(FrameworkElement.DataContextProperty, new Binding("DataContext") { RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(MMScrollAreaMS), 1) });
                        if (isInline)
                        {
                            // With a read-only data retriever the text binds to QuickValue;
                            // otherwise it binds to Value.
                            if (scrollAreaMS.DataRetriever is ReadOnlyViewModelDataRetriever)
                            {
                                df.SetBinding(TextBlock.TextProperty, new Binding(headerUnitOrType + ".QuickValue"));
                            }
                            else
                            {
                                df.SetBinding(TextBlock.TextProperty, new Binding(headerUnitOrType + ".Value"));
                            }
                        }
                        else
                        {
                            // Editable editors receive the path as a variable path instead of a
                            // text binding.
                            df.SetValue(AesVariableControlBase.VariablePathProperty, headerUnitOrType);
                        }
                        sp.AppendChild(df);
                    }
                }
                // gap between column and header
                var gap = new FrameworkElementFactory(typeof(Grid));
                root.AppendChild(gap);
            }
            return labelWithUnit;

        }


        /// <summary>
        /// Adds the label TextBlock to the header dock panel when the field has a label or a label
        /// binding path.
        /// </summary>
        private static void BuildColumnHeaderDockPanel(MMScrollAreaField mmfield, FrameworkElementFactory dockpanel, object dataContext)
        {
            if (mmfield.Label != null || mmfield.LabelBindingPath != null)
            {
                var label = new FrameworkElementFactory(typeof(TextBlock));
                label.SetValue(FrameworkElement.FocusableProperty, false);
                if (string.IsNullOrEmpty(mmfield.LabelBindingPath))
                {
                    // Without a binding path, the text is copied from the field's column header,
                    // which InitFields set from the possibly converted label.
                    label.SetValue(TextBlock.TextProperty, mmfield.DataColumn.Header);
                }
                else
                {
                    // A binding path is resolved against the given data context and passed through
                    // the field's label converter.
                    label.SetBinding(TextBlock.TextProperty, new Binding(mmfield.LabelBindingPath) { Source = dataContext, Converter = mmfield.LabelTextConverter });
                }
                label.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Center);
                label.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Center);
                // Text wraps for fixed or star widths, or when auto width should not grow to fit
                // the label.
                if (mmfield.WidthFieldLengthResolved.Value.IsAbsolute || mmfield.WidthFieldLengthResolved.Value.IsStar || !mmfield.IncludeLabelWhenAutoWidth)
                {
                    label.SetValue(TextBlock.TextWrappingProperty, TextWrapping.WrapWithOverflow);
                }
                // The label docks on the field's resolved side, which also decides where
                // AddUnitToLabel places the units stack.
                label.SetValue(DockPanel.DockProperty, mmfield.LabelDockResolved);
                dockpanel.AppendChild(label);
            }
        }


    }
}
