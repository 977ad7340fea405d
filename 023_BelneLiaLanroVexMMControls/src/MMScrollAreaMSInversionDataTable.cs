/*
 * Shows a transposed grid in which each field of the label collection is a row and each item of
 * the vector data is a column. A cell's content is the field's PropertyPath resolved against that
 * column's data item. Cells come from the scroll area's DataRetriever when it returns one, and
 * otherwise from DataRow.CreateDataCell with a value type taken from the field or the current
 * value. InitializeCellProperties then binds value, templates, styling and read-only state, and
 * ApplySettingsOnCell applies the bold setting last. Each row caches its field's templates and
 * keeps one value wrapper per column.
 */
using System;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.Transposed;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using System.Windows;
using System.Windows.Controls;
using System.Collections;
using BelneLia.WpfControls.Engineering;
using System.Windows.Markup;
using System.Windows.Data;
using System.Collections.Generic;

namespace BelneLia.LanroVex.MMControls
{
    public class MMScrollAreaMSInversionDataTable : TransposedDataTable
    {
        public IEnumerable VectorData { get; private set; }
        public MMScrollAreaMS ScrollArea { get; private set; }

	    /// <summary>
	    /// All three arguments are required, and a null throws ArgumentNullException. ScrollArea is
	    /// stored before ItemsSource and Labels because the cell factories and bindings dereference
	    /// it without a null check.
	    /// </summary>
	    public MMScrollAreaMSInversionDataTable(MMScrollAreaFieldCollection fields, IEnumerable vectorData, MMScrollAreaMS scrollArea)
	    {
	        if (fields == null)
	        {
	            throw new ArgumentNullException("fields");
	        }

	        if (vectorData == null)
	        {
	            throw new ArgumentNullException("vectorData");
	        }

            if (scrollArea == null)
            {
                throw new ArgumentNullException("scrollArea");
            }

            ScrollArea = scrollArea;
            ItemsSource = vectorData;
            Labels = fields;
	    }

        /// <summary>
        /// The casts to MSInversionDataRow in the cell factories and in ApplySettingsOnCell depend
        /// on this factory.
        /// </summary>
        protected override TransposedDataRow GenerateTransposedDataRow(object label)
        {
            // Every row is MSInversionDataRow
            return new MSInversionDataRow(this, Columns) { Label = label };
        }

        protected override TransposedDataColumn GenerateTransposedDataColumn(object data)
        {
            TransposedDataColumn column = base.GenerateTransposedDataColumn(data);
            // Every generated column keeps the base settings except its width, which is fixed at
            // 120.
            column.Width = 120;
            return column;
        }

        /// <summary>
        /// The row label is read as an MMScrollAreaField, and the cell shows its Label. When the
        /// field has a ColumnHeaderTemplate, the cell edits through that template as soon as it is
        /// focused. For text cells, the value is bound one-way to LabelForCopyPath on the scroll
        /// area's DataContext.
        /// </summary>
        protected override IDataCell CreateLabelCell(TransposedDataRow row, TransposedDataColumn column)
        {
            var field = row.Label as MMScrollAreaField;
            var result = DataRow.CreateDataCell(field.Label);
            if (field.ColumnHeaderTemplate != null)
            {
                result.EditTemplate = field.ColumnHeaderTemplate;
                result.ShouldEnterEditModeWhenFocused = true;
                var dataCell = result as DataCellText;
                if (dataCell != null)
                {
                    BindingOperations.SetBinding(dataCell, DataCellText.ValueProperty, new Binding(field.LabelForCopyPath)
                    {
                        Source = ScrollArea.DataContext,
                        Mode = BindingMode.OneWay
                    });
                }
            }
            return ApplySettingsOnCell(result, row as MSInversionDataRow, column);
        }

        protected override IDataCell CreateDataCell(TransposedDataRow row, TransposedDataColumn column)
        {
            var dataRow = row as MSInversionDataRow;
            // A field with no PropertyPath has nothing to resolve against the column item, so no
            // cell is produced for that position.
            if (string.IsNullOrEmpty(dataRow.Field.PropertyPath))
            {
                return null;
            }

            IDataCell result = null;
            bool useDataRetriever = false;
            // The retriever gets the first chance. useDataRetriever is true only when it returned
            // a cell, and in that case the status and read-only bindings below are skipped.
            if (ScrollArea.DataRetriever != null)
            {
                result = ScrollArea.DataRetriever.GetCellData(row, column);
            }
            useDataRetriever = result != null;

            if (!useDataRetriever)
            {
                Type valueType = null;
                // With IsCellTypeFromValue, the runtime type of the current value decides the cell
                // type: a boxed double gives typeof(double) whatever the field's mask. A null
                // value falls back to the type derived from the field.
                if (ScrollArea.IsCellTypeFromValue)
                {
                    var value = dataRow.GetCellValueAt(column);
                    if (value != null)
                    {
                        valueType = value.GetType();
                    }
                    else
                    {
                        valueType = GetFieldValueType(dataRow.Field);
                    }
                }
                else
                {
                    valueType = GetFieldValueType(dataRow.Field);
                }

                // Only the value type is supplied; the other arguments are left null, false or
                // CellUIType.None.
                result = DataRow.CreateDataCell(null, false, null, CellUIType.None, null, null, valueType);
            }
            // Bindings are set first and the bold setting is applied afterwards, so it is the last
            // thing written to the cell.
            InitializeCellProperties(result, dataRow, column, useDataRetriever);

            return ApplySettingsOnCell(result, dataRow, column);
        }

        protected override string FixCellDisplayText(IDataCell cell, string text)
        {
            // A converted text is shown only when the scroll area asks for global-unit values and
            // the bound variable is a CxvVariableData with a nonzero UnitRow. When
            // MMScrollAreaMSDataTable.CreateTextAtDisplayUnit returns null, the base text is used.
            if (ScrollArea.ShowValuesForGlobalUnitSet)
            {
                var bindingVariable = GetBindingVariable(cell) as CxvVariableData;
                var alternativeVariable = bindingVariable;
                if (alternativeVariable != null && alternativeVariable.UnitRow != 0)
                {
                    var valueAtDisplay = MMScrollAreaMSDataTable.CreateTextAtDisplayUnit(cell, alternativeVariable);
                    if (valueAtDisplay != null)
                    {
                        return valueAtDisplay;
                    }
                }
            }
            return base.FixCellDisplayText(cell, text);
        }

        /// <summary>
        /// Returns the cell unchanged when the cell, row or column is null. The method only ever
        /// sets Bold, so a false flag leaves whatever weight the cell already has.
        /// </summary>
        private IDataCell ApplySettingsOnCell(IDataCell cell, MSInversionDataRow row, TransposedDataColumn column)
        {
            if (cell != null && row != null && column != null)
            {
                var field = row.Label as MMScrollAreaField;
                if (HorizontalFieldSettings.GetIsFontWeightBold(field))
                {
                    cell.FontWeight = System.Windows.FontWeights.Bold;
                }
            }
            return cell;
        }

        protected override void OnCellValueCleared(IDataCell cell)
        {
            // Resolves the object at the field's PropertyPath and nulls its Value when it is one
            // of the two known variable types. Any other object is left untouched.
            var variable = GetBindingVariable(cell);
            var cxvVar = variable as CxvVariableData;
            if (cxvVar != null)
            {
                cxvVar.Value = null;
            }
            else
            {
                var cxvMMProp = variable as CxvMultiMapPropertyData;
                if (cxvMMProp != null)
                {
                    cxvMMProp.Value = null;
                }
            }
        }

        protected override void CommitEditingValue(IDataCell cell, FrameworkElement editingControl)
        {
            // The template helper tries first, for editors it recognizes. The base commit runs
            // only when the helper reports that nothing was committed.
            bool isCommited = MMScrollAreaMSTemplateHelper.CommitEditingValue(cell, editingControl);
            if (!isCommited)
            {
                base.CommitEditingValue(cell, editingControl);
            }
        }

        internal object GetBindingVariable(IDataCell dc)
        {
            return this.GetVariableAt(dc.Row, dc.Column);
        }

        /// <summary>
        /// Resolves the field's PropertyPath against the column's data item with the same path
        /// rules the cell bindings use. A binding with an explicit Source resolves when it is set,
        /// so the throwaway Border's Tag holds the value immediately. The method returns null for
        /// rows or columns of other types.
        /// </summary>
        internal object GetVariableAt(DataRow row, DataColumn column)
        {
            var dataRow = row as MSInversionDataRow;
            var column_ = column as TransposedDataColumn;
            if (dataRow != null && column_ != null)
            {
                var helperBorder = new Border();
                helperBorder.SetBinding(Border.TagProperty, new Binding(dataRow.Field.PropertyPath)
                {
                    Source = (column_.DataItem),
                    Mode = BindingMode.OneWay
                });
                return helperBorder.Tag;
            }
            return null;
        }

        private void InitializeCellProperties(IDataCell dc, MSInversionDataRow row, TransposedDataColumn column, bool useDataRetriever)
        {
            var field = row.Field;
            var data = column.DataItem;
            // The value binding goes one member below the variable object; for example,
            // PropertyPath "P" with VariableDataMemberResolved "V" binds "P.V". It is TwoWay so
            // that edits write back into the data item.
            dc.SetBinding("Value", new Binding(field.PropertyPath + '.' + field.VariableDataMemberResolved)
            {
                Source = data,
                Mode = BindingMode.TwoWay
            });

            // Read-only value fields keep only the value binding. They get no templates, no
            // edit-on-focus, no status styling and no read-only binding.
            if (row.Field is MMScrollAreaReadOnlyValueField)
            {
                return;
            }

            if (row.Template != null)
            {
                dc.Template = row.Template;
            }

            // The row's edit template is assigned even when it is null. Cells enter edit mode on
            // focus when the template's root is an AesXamComboEdit, or when the field is a spin
            // field or a custom-template field.
            var dt = dc.EditTemplate = row.EditTemplate;
            if (dt != null && dt.VisualTree != null && dt.VisualTree.Type == typeof(AesXamComboEdit))
            {
                dc.ShouldEnterEditModeWhenFocused = true;
            }
            else if (row.Field is MMScrollAreaSpinField || row.Field is MMScrollAreaCustomTemplateField)
            {
                dc.ShouldEnterEditModeWhenFocused = true;
            }

            

            // Cells supplied by the DataRetriever keep their own styling. Cells built here take
            // font style, weight and foreground from status bindings through the matching
            // converters.
            if (!useDataRetriever)
            {
                dc.SetBinding("FontStyle", MMScrollAreaMSDataTable.CreateStatusBinding(data, field, MMScrollAreaMSFontStyleConverter.Default));
                dc.SetBinding("FontWeight", MMScrollAreaMSDataTable.CreateStatusBinding(data, field, MMScrollAreaMSFontWeightConverter.Default));
                dc.SetBinding("Foreground", MMScrollAreaMSDataTable.CreateStatusBinding(data, field, MMScrollAreaMSForegroundConverter.Default));

                // A cell becomes read-only through the simulator's IsRunning together with the
                // variable's IsEnabled and IsReadOnly, combined by
                // MMScrollAreaMSIsReadOnlyConverter. The binding is attached only when the edit
                // template has a visual tree or the field is a checkbox; other cells get no
                // IsReadOnly binding from here.
                if (dt != null && dt.VisualTree != null)
                {
                    dc.SetBinding("IsReadOnly", new MultiBinding
                    {
                        Bindings = 
                        {
                                new Binding("IsRunning")
                                {
                                    Source = ScrollArea.SimulatorStatus
                                },
                                new Binding(field.PropertyPath + ".IsEnabled")
                                {
                                    Source = data
                                },
                                new Binding(field.PropertyPath + ".IsReadOnly")
                                {
                                    Source = data
                                },
                                
                            },
                        Converter = new MMScrollAreaMSIsReadOnlyConverter(),
                        Mode = BindingMode.OneWay
                    });
                }
                else if (field is MMScrollAreaCheckBoxField)
                {
                    dc.SetBinding("IsReadOnly", new MultiBinding
                    {
                        Bindings = 
                        {
                                new Binding("IsRunning")
                                {
                                    Source = ScrollArea.SimulatorStatus
                                },
                                new Binding(field.PropertyPath + ".IsEnabled")
                                {
                                    Source = data
                                },
                                new Binding(field.PropertyPath + ".IsReadOnly")
                                {
                                    Source = data
                                },
                                
                            },
                        Converter = new MMScrollAreaMSIsReadOnlyConverter(),
                        Mode = BindingMode.OneWay
                    });
                }
            }
        }

        protected override void OnCellTooltipChecking(IDataCell cell)
        {
            // The tooltip binding is built only once per cell; later checks find the existing
            // binding and only call the base. The converter combines the variable's prompts,
            // limits and read-only flag with the cell's enabled states and the cell itself. An
            // empty string is shown when the binding cannot produce a value.
            var tooltipBinding = cell.GetBindingBase("Tooltip");
            if (tooltipBinding == null)
            {
                var row = cell.Row as MSInversionDataRow;
                var data = (cell.Column as TransposedDataColumn).DataItem;
                cell.SetBinding("Tooltip", new MultiBinding
                {
                    Bindings = 
                    {
                        new Binding(row.Field.PropertyPath + ".VariablePrompt") 
                        {   
                             Source = data
                        },
                        new Binding(row.Field.PropertyPath + ".DisabledPrompt")
                        {
                            Source = data
                        },
                        new Binding("IsEnabled") 
                        {   
                            Source = cell
                        },
                        new Binding("IsMMEnabled")
                        {
                            Source = cell
                        },
                        new Binding()
                        {
                            Source = cell
                        },
                        new Binding(row.Field.PropertyPath + ".LowerLimit")
                        {
                             Source = data
                        },
                        new Binding(row.Field.PropertyPath + ".UpperLimit")  
                        {   
                             Source = data
                        },
                        new Binding(row.Field.PropertyPath + ".IsReadOnly")  
                        {   
                             Source = data 
                        }
                    },
                    Converter = new AesControlPromptConverter(),
                    Mode = BindingMode.OneWay,
                    FallbackValue = string.Empty
                });
            }
            base.OnCellTooltipChecking(cell);
        }

        /// <summary>
        /// The checks run in a fixed order. Value fields map an Integer mask to Int32 and a Float
        /// mask to Double. Combo fields do the same only when they are editable. Checkboxes map to
        /// Boolean. Anything else, such as a non-editable combo with a Float mask, becomes a string
        /// cell.
        /// </summary>
        private static Type GetFieldValueType(MMScrollAreaField field)
        {
            var valueField = field as MMScrollAreaValueField;
            if (valueField != null)
            {
                switch (valueField.Mask)
                {
                    case AesMaskOption.Integer:
                        return DataRow.Int32Type;
                    case AesMaskOption.Float:
                        return DataRow.DoubleType;
                }
            }

            var comboField = field as MMScrollAreaComboValueField;
            if (comboField != null && comboField.IsEditable)
            {
                switch (comboField.Mask)
                {
                    case AesMaskOption.Integer:
                        return DataRow.Int32Type;
                    case AesMaskOption.Float:
                        return DataRow.DoubleType;
                }
            }

            if (field as MMScrollAreaCheckBoxField != null)
            {
                return DataRow.BooleanType;
            }

            return DataRow.StringType;
        }

        private class MSInversionDataRow : TransposedDataRow
        {
            /// <summary>
            /// Holds one wrapper per column. Each wrapper is created on first access and reused
            /// afterwards, so its bindings are set up only once per column.
            /// </summary>
            private readonly Dictionary<TransposedDataColumn, MSInversionDataRow.CellValueWrapper> _wrappers = new Dictionary<TransposedDataColumn, CellValueWrapper>();
            public DataTemplate Template { get; private set; }
            public DataTemplate EditTemplate { get; private set; }
            /// <summary>
            /// This is null when the label is not an MMScrollAreaField.
            /// </summary>
            public MMScrollAreaField Field 
            { 
                get { return Label as MMScrollAreaField; } 
            }

            public MSInversionDataRow(TransposedDataTable dataTable, IEnumerable<DataColumn> columns)
                : base(dataTable, columns)
            {
            }

            /// <summary>
            /// Templates are recomputed from the new field before the base handler runs. The row's
            /// GroupingRowsCountProperty is bound one-way to the attached value on the field, so
            /// later changes to the field's setting reach the row.
            /// </summary>
            protected override void OnLabelChanged(object oldValue, object newValue)
            {
                Template = MMScrollAreaMSTemplateHelper.GetTemplateForField(Field, false);
                EditTemplate = MMScrollAreaMSTemplateHelper.GetEditTemplateForField(Field, true);
                BindingOperations.SetBinding(this, GroupingRowsCountProperty, new Binding()
                {
                    Source = Field,
                    Path = new PropertyPath(HorizontalFieldSettings.GroupingRowsCountProperty),
                    Mode = BindingMode.OneWay
                });
                base.OnLabelChanged(oldValue, newValue);
            }

            /// <summary>
            /// Returns null when the variable object at PropertyPath is null, even if the member
            /// binding holds a value.
            /// </summary>
            public object GetCellValueAt(TransposedDataColumn column)
            {
                CellValueWrapper value = null;
                if (!_wrappers.TryGetValue(column, out value))
                {
                    value = new CellValueWrapper(this, column);
                    _wrappers[column] = value;
                }
                return value.GetResolvedValue();
            }

            /// <summary>
            /// Holds two one-way bindings against the column's data item: Variable is the object at
            /// PropertyPath and Value is its member. When Variable changes after setup, the row
            /// drops that column's cached data and raises an indexer change.
            /// </summary>
            private class CellValueWrapper : DependencyObject
            {
                public static readonly DependencyProperty VariableProperty = DependencyProperty.Register("Variable", 
                typeof(object),
                typeof(CellValueWrapper),
                new PropertyMetadata(OnVariablePropertyChanged));

                public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", 
                typeof(object),
                typeof(CellValueWrapper),
                new PropertyMetadata(OnValuePropertyChanged));

                /// <summary>
                /// This flag is true while SetupBindings runs, so the first transfer into Variable
                /// when the binding attaches does not clear the row's data during construction.
                /// </summary>
                private bool _supressNotify = false;
                public MSInversionDataRow Row { get; private set; }
                public TransposedDataColumn Column { get; private set; }
                public object Variable
                {
                    get { return GetValue(VariableProperty); }
                    set { SetValue(VariableProperty, value); }
                }
                static void OnVariablePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
                {
                    var helper = d as CellValueWrapper;
                    helper.NotifyRefresh();
                }
                public object Value
                {
                    get { return GetValue(ValueProperty); }
                    set { SetValue(ValueProperty, value); }
                }

                private void OnValueChanged(object oldValue, object newValue)
                {
                }
                static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
                {
                    var helper = d as CellValueWrapper;
                    helper.OnValueChanged(e.OldValue, e.NewValue);
                }

                public CellValueWrapper(MSInversionDataRow row, TransposedDataColumn column)
                {
                    Row = row;
                    Column = column;
                    SetupBindings();
                }

                public object GetResolvedValue()
                {
                    if (Variable == null)
                    {
                        return null;
                    }
                    return Value;
                }

                private void SetupBindings()
                {
                    _supressNotify = true;
                    // Value is bound before Variable, and both bindings are set while notification
                    // is suppressed.
                    BindingOperations.SetBinding(this, ValueProperty, new Binding(Row.Field.PropertyPath + '.' + Row.Field.VariableDataMemberResolved)
                    {
                        Source = Column.DataItem,
                        Mode = BindingMode.OneWay
                    });
                    BindingOperations.SetBinding(this, VariableProperty, new Binding(Row.Field.PropertyPath)
                    {
                        Source = Column.DataItem,
                        Mode = BindingMode.OneWay
                    });
                    _supressNotify = false;
                }

                private void NotifyRefresh()
                {
                    if (_supressNotify)
                    {
                        return;
                    }
                    // Only a change of Variable reaches this point; a change of Value alone does
                    // not clear or refresh the row.
                    Row.ClearData(Column);
                    Row.RaiseIndexerPropertyChanged();
                }
            }
        }
	}
}
