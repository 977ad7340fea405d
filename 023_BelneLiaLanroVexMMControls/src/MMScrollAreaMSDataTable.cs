/*
 * A BindingDataTable for MMScrollAreaMS fills grid cells either from the scroll area's data
 * retriever or from bindings on the row's data item, and it routes edits and display text through
 * the scroll area. When a CxvVectorPropertyData is attached as items source, the table subscribes
 * to its item-changing event so the retriever can take over edits and cancel them. Each queried
 * cell is made by the retriever or by the base table. It then gets bindings for fonts, colours,
 * item lists and read-only state, chosen by the column's field type. Display text passes through
 * the scroll area's converter, the icon-field rule and optional unit conversion before the base
 * formatting. Static helpers build the multi-bindings that the status and read-only converters
 * consume.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.Bindings;
using BelneLia.WpfControls.Engineering;
using Microsoft.Practices.Unity;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Defines a data table which is customized for <see cref="MMScrollAreaMS"/>.
    /// </summary>
    /// <seealso cref="BelneLia.Engineering.GridControls.Bindings.BindingDataTable" />
    public class MMScrollAreaMSDataTable : BindingDataTable
    {
        /// <summary>
        /// The scroll area.
        /// </summary>
        private MMScrollAreaMS _scrollArea;

        /// <summary>
        /// Initializes a new instance of the <see cref="MMScrollAreaMSDataTable"/> class
        /// with the specified <paramref name="columns"/> and <paramref name="scrollArea"/>.
        /// </summary>
        /// <param name="columns">The columns.</param>
        /// <param name="scrollArea">The scroll area.</param>
        /// <exception cref="System.ArgumentNullException">scrollArea</exception>
        public MMScrollAreaMSDataTable(IEnumerable<BindingDataColumn> columns, MMScrollAreaMS scrollArea)
            : base(columns)
        {
            // Every override below reads the scroll area's retriever, converters or flags, so it
            // is required up front.
            _scrollArea = scrollArea ?? throw new ArgumentNullException("scrollArea");
        }

        /// <summary>
        /// Called when attaching data table to <see cref="AspenDataGridControl"/>.
        /// </summary>
        /// <param name="oldValue">Old data.</param>
        /// <param name="newValue">New data.</param>
        protected override void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            // The old vector is unsubscribed before the new one is subscribed. Without this, a
            // replaced source would keep routing its edits through this table.
            if (oldValue is CxvVectorPropertyData oldVector)
            {
                oldVector.ItemPropertyChanging -= Vector_ItemPropertyChanging;
            }

            if (newValue is CxvVectorPropertyData newVector)
            {
                newVector.ItemPropertyChanging += Vector_ItemPropertyChanging;
            }

            base.OnItemsSourceChanged(oldValue, newValue);
        }

        /// <summary>
        /// Occurs before changing variable value through <see cref="CxvVectorPropertyData"/>.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="CxvVectorItemPropertyChangingEventArgs"/> instance containing the event data.</param>
        private void Vector_ItemPropertyChanging(object sender, CxvVectorItemPropertyChangingEventArgs e)
        {
            var dataRetriever = _scrollArea.DataRetriever;
            // When the retriever's editor handles the change, the vector's own change is cancelled
            // and the scroll area is asked to refresh its display. Otherwise the change proceeds
            // normally.
            if (dataRetriever != null && dataRetriever.TryUpdateCellData(_scrollArea, e))
            {
                e.Cancel = true;
                _scrollArea.PublishUpdateDisplayEvent();
            }
        }

        /// <summary>
        /// Called when preparing data table before reading cell data.
        /// </summary>
        /// <param name="e">The <see cref="Engineering.GridControls.EventArgs.PreparingCellValuesEventArgs"/> instance containing the event data.</param>
        protected override void OnPreparingCellValues(Engineering.GridControls.EventArgs.PreparingCellValuesEventArgs e)
        {
            base.OnPreparingCellValues(e);
        }

        /// <summary>
        /// Called when querying date single cell data in data table.
        /// </summary>
        /// <param name="row">The data row.</param>
        /// <param name="column">The data column.</param>
        /// <returns>
        /// Data cell.
        /// </returns>
        protected override IDataCell OnCellValueQueried(DataRow row, DataColumn column)
        {
            IDataCell cell = null;
            var useDataRetriever = false;

            // The flag stays raised while the cell is being created. Clearing it in finally keeps
            // an exception from leaving it set.
            _scrollArea.IsQueringCellValue = true;
            try
            {
                if (_scrollArea.DataRetriever != null)
                {
                    cell = _scrollArea.DataRetriever.GetCellData(row, column);
                }

                // A null from the retriever means it does not handle the cell, so the base table
                // builds the cell from the binding. The flag records which path was taken, because
                // retriever cells already carry their fonts and read-only state.
                useDataRetriever = cell != null;
                if (!useDataRetriever)
                {
                    cell = base.OnCellValueQueried(row, column);
                }
            }
            finally
            {
                _scrollArea.IsQueringCellValue = false;
            }

            if (cell != null)
            {
                //  base.OnCellValueQueried may return null.
                InitializeCellProperties(cell, row as BindingDataRow, column as MMScrollAreaMSDataColumn, useDataRetriever);
            }

            return cell;
        }

        /// <summary>
        /// Called when value of specified cell is cleared.
        /// </summary>
        /// <param name="cell">The cell.</param>
        protected override void OnCellValueCleared(IDataCell cell)
        {
            // Clearing writes null to whatever object the column's property path yields, if it is
            // a variable or a parameter property. Any other type is left unchanged.
            var bindingValue = GetBindingVariable(cell);
            if (bindingValue is CxvVariableData variable)
            {
                variable.Value = null;
                return;
            }

            if (bindingValue is CxvParameterPropertyData property)
            {
                property.Value = null;
            }
        }

        /// <summary>
        /// Fixes the display text for the specified cell data.
        /// </summary>
        /// <param name="cell">The cell data.</param>
        /// <param name="text">The raw text.</param>
        /// <returns>Text which is displayed in target cell.</returns>
        protected override string FixCellDisplayText(IDataCell cell, string text)
        {
            // Precedence runs in this order: the scroll area's converter when it reports the text
            // as handled, then no text for message icon columns, then unit conversion, then the
            // base formatting.
            if (_scrollArea.DisplayTextConverter != null)
            {
                (bool IsHandled, string Text) convertResult = _scrollArea.DisplayTextConverter.Invoke(cell, text);
                if (convertResult.IsHandled)
                {
                    return convertResult.Text;
                }
            }

            if (cell.Column is MMScrollAreaMSDataColumn column && column.Field is MMScrollAreaMessageIconField)
            {
                // Icon columns show only the prefix image bound in InitializeCellProperties, so
                // they return no text.
                return null;
            }

            if (_scrollArea.ShowValuesForGlobalUnitSet)
            {
                var variable = GetBindingVariable(cell) as CxvVariableData;
                // A UnitRow of zero skips conversion. A null from CreateTextAtDisplayUnit falls
                // through to the base text; that happens with no provider, a non-double value,
                // empty units or a failed conversion.
                if (variable != null && variable.UnitRow != 0)
                {
                    var text2 = CreateTextAtDisplayUnit(cell, variable);
                    if (text2 != null)
                    {
                        return text2;
                    }
                }
            }

            return base.FixCellDisplayText(cell, text);
        }

        /// <summary>
        /// Creates the text at display unit.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="variable">The variable.</param>
        /// <returns></returns>
        internal static string CreateTextAtDisplayUnit(IDataCell cell, CxvVariableData variable)
        {
            //  When the controller is not found then don't display unit.
            var unit = variable?.DataContainer?.UnityContainer?.TryResolve<IAdbUnitsProvider>();
            // Only double values are converted. The units provider is resolved from the variable's
            // own container and is null when it is not registered there.
            if (unit != null && variable.Value is double value)
            {
                var fromUnit = variable.Units;
                if (!string.IsNullOrEmpty(fromUnit))
                {
                    //  Global unit-set is empty in LanroVex.
                    var toUnit = unit.GetDefaultDisplayUnits(variable.UnitRow);
                    // The value moves from the variable's stored units to the default display
                    // units of its unit row. A null result leaves the method returning null.
                    var converted = unit.Convert(variable.UnitRow, value, fromUnit, toUnit);
                    if (converted.HasValue)
                    {
                        // The cell's mask becomes the format specifier, with g6 as the default.
                        // For example, 1234.56789 with no mask prints as 1234.57.
                        var mask = string.IsNullOrEmpty(cell.Mask) ? "g6" : cell.Mask;
                        return string.Format("{0:" + mask + "}", converted);
                    }
                }
            }

            return null;
        }

        internal static Image GetIcon(string strImage)
        {
            var image = new Image();
            // The pack URI points into this assembly's Images folder, so strImage is a file name
            // relative to that folder.
            var prefix = @"pack://application:,,,/" + typeof(MMScrollAreaMSDataTable).Assembly.GetName().Name + ";component/Images/";
            image.Source = new BitmapImage(new Uri(prefix + strImage));
            return image;
        }

        /// <summary>
        /// Called prior to calculating tool-tip content for specified cell data.
        /// </summary>
        /// <param name="cell">The cell data.</param>
        protected override void OnCellTooltipChecking(IDataCell cell)
        {
            // The tooltip multi-binding is made once per cell. Later checks find it already set
            // and only call base.
            if (cell.GetBindingBase("Tooltip") == null)
            {
                var row = cell.Row as BindingDataRow;
                var column = cell.Column as MMScrollAreaMSDataColumn;
                // The prompt converter receives its inputs by position: variable prompt, disabled
                // prompt, cell IsEnabled, cell IsMMEnabled, the cell itself, lower limit, upper
                // limit and read-only flag. FallbackValue gives an empty tooltip when the binding
                // cannot produce a value.
                cell.SetBinding("Tooltip",
                    new MultiBinding
                    {
                        Bindings =
                    {
                        new Binding(column.Field.PropertyPath + ".VariablePrompt") { Source=row.DataItem },
                        new Binding(column.Field.PropertyPath + ".DisabledPrompt") { Source=row.DataItem },
                        new Binding("IsEnabled") { Source=cell },
                        new Binding("IsMMEnabled") { Source=cell },
                        new Binding() { Source=cell },
                        //   For the issue of showing prompt whenever cursor is hovering over value.
                        new Binding(column.Field.PropertyPath + ".LowerLimit") { Source=row.DataItem },
                        new Binding(column.Field.PropertyPath + ".UpperLimit") { Source=row.DataItem },
                        // For read-only cell, it should not show the promt. It may has binding problem in grid so use isReadOnly property.
                        new Binding(column.Field.PropertyPath + ".IsReadOnly") { Source=row.DataItem }
                    },
                        Converter = new AesControlPromptConverter(),
                        Mode = BindingMode.OneWay,
                        FallbackValue = string.Empty,
                    });
            }

            base.OnCellTooltipChecking(cell);
        }

        /// <summary>
        /// Gets the variable.
        /// </summary>
        /// <param name="dc">The cell to evaluate.</param>
        /// <returns></returns>
        internal object GetBindingVariable(IDataCell dc)
        {
            // The lookup uses the cell's own row and column, so it finds the same object the
            // column's property path reaches.
            return GetVariableAt(dc.Row, dc.Column);
        }

        /// <summary>
        /// Gets the variable at specified cell.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <param name="column">The column.</param>
        /// <returns></returns>
        internal object GetVariableAt(DataRow row, DataColumn column)
        {
            var bindingRow = row as BindingDataRow;
            var bindingColumn = column as MMScrollAreaMSDataColumn;
            if (bindingRow != null && bindingColumn != null)
            {
                // A throwaway Border serves as the binding target. A OneWay binding with an
                // explicit Source fills Tag, and the value is read back right after the binding is
                // set. This way the object comes from exactly the property path the column uses.
                var border = new Border();
                //  Binding dataitem.property such that when error occurred, property will be reset to ambience value.
                border.SetBinding(Border.TagProperty, new Binding(bindingColumn.Field.PropertyPath) {
                    Source = bindingRow.DataItem,
                    Mode = BindingMode.OneWay,
                });
                return border.Tag;
            }

            // Rows or columns that are not the binding types this table works with give null.
            return null;
        }

        /// <summary>
        /// Initializes the specified cell for display purpose.
        /// </summary>
        /// <param name="dc">The cell.</param>
        /// <param name="row">The row.</param>
        /// <param name="column">The column.</param>
        /// <param name="useDataRetriever">if set to <c>true</c> [use data retriever].</param>
        private void InitializeCellProperties(IDataCell dc, BindingDataRow row, MMScrollAreaMSDataColumn column, bool useDataRetriever)
        {
            // The field-type checks below decide whether the default ValueOptions binding applies
            // later. Fortran line fields, and combo fields with their own options path, can turn
            // it off.
            var useFieldItemsSource = true;       // items source defined in the field, like browse field

            // Read-only, colour, icon and image fields return early. They get none of the status,
            // items source or read-only bindings set further down.
            if (column.Field is MMScrollAreaReadOnlyValueField readOnlyValueField)
            {
                return;
            }
            else if (column.Field is MMScrollAreaReadOnlyColorValueField colorField)
            {
                if (colorField.ValueToColorConverter != null)
                {
                    // The background follows the cell's own Value through the field's converter,
                    // so the colour changes whenever the value does.
                    dc.SetBinding(DataCell.BackgroundProperty,
                        new Binding(Engineering.GridControls.Bindings.BindableIDataCell.ValuePropertyName)
                        {
                            RelativeSource = new RelativeSource(RelativeSourceMode.Self),
                            Mode = BindingMode.OneWay,
                            Converter = colorField.ValueToColorConverter
                        });
                }

                return;
            }
            else if (column.Field is MMScrollAreaMessageIconField iconField)
            {
                dc.SetBinding(Engineering.GridControls.DataCell.PrefixImageProperty, new Binding(column.Field.PropertyPath + ".Value")
                {
                    Source = row.DataItem,
                    Mode = BindingMode.OneWay,
                    Converter = MMScrollAreaMSMessageIconConverter.Default
                });
                // Icon cells take a fixed read-only state from the field instead of a live
                // binding.
                dc.IsReadOnly = (column.Field as MMScrollAreaMessageIconField).IsReadOnly;
                return;
            }
            else if (column.Field is MMScrollAreaImageField imageValueField)
            {
                dc.IsReadOnly = true;
                // Image cells have their value cleared and are locked against editing.
                dc.Value = null;
                return;
            }

            // Set ShouldEnterEditModeWhenFocused property for comboedit and spin fields.
            var template = dc.EditTemplate ?? column.EditTemplate;
            // Combo editors, spin, browse, custom template and Fortran line fields all enter edit
            // mode as soon as the cell gets focus.
            if (template != null && template.VisualTree != null && template.VisualTree.Type == typeof(AesXamComboEdit))
            {
                dc.ShouldEnterEditModeWhenFocused = true;
            }
            else if (column.Field is MMScrollAreaSpinField)
            {
                dc.ShouldEnterEditModeWhenFocused = true;
            }
            // For EOButtonEdit
            else if (column.Field is MMScrollAreaEOBrowseField)
            {
                dc.ShouldEnterEditModeWhenFocused = true;
            }
            else if (column.Field is MMScrollAreaCustomTemplateField)
            {
                dc.ShouldEnterEditModeWhenFocused = true;
            }
            else if (column.Field is MMScrollAreaFortranLineField fortranFile)
            {
                // A Fortran line field decides for itself whether the ValueOptions items source is
                // bound.
                useFieldItemsSource = fortranFile.NeedItemsSource;
                dc.ShouldEnterEditModeWhenFocused = true;
            }

            // Retriever cells already had their fonts and read-only state set by GetCellData. So
            // only binding-backed cells get the status, colour, items source and read-only
            // bindings below.
            if (!useDataRetriever)
            {
                dc.SetBinding(DataCell.FontStyleProperty, CreateStatusBinding(row.DataItem, column.Field, MMScrollAreaMSFontStyleConverter.Default));
                dc.SetBinding(DataCell.FontWeightProperty, CreateStatusBinding(row.DataItem, column.Field, MMScrollAreaMSFontWeightConverter.Default));
                dc.SetBinding(DataCell.ForegroundProperty, CreateStatusBinding(row.DataItem, column.Field, MMScrollAreaMSForegroundConverter.Default));
                // The background follows the variable's IsEnabled, and the field's
                // DisabledBackground is passed to the converter as its parameter.
                dc.SetBinding(DataCell.BackgroundProperty,
                    new Binding(column.Field.PropertyPath + "." + Engineering.GridControls.Bindings.BindableIDataCell.IsEnabledPropertyName)
                    {
                        Source = row.DataItem,
                        Mode = BindingMode.OneWay,
                        Converter = MMScrollAreaMSDisabledBackgroundConverter.Default,
                        ConverterParameter = column.Field.DisabledBackground
                    });

                if (column.Field is MMScrollAreaComboValueField comboField)
                {
                    // A combo field's own options path replaces the default ValueOptions list for
                    // this cell.
                    if (!string.IsNullOrEmpty(comboField.ValueOptionsPath))
                    {
                        dc.SetBinding(DataCell.ItemsSourceProperty, new Binding(comboField.ValueOptionsPath)
                        {
                            Source = row.DataItem,
                            Mode = BindingMode.OneWay
                        });
                        useFieldItemsSource = false;
                    }

                    // For issue: 'AesControlPropId' is not defined.
                    if (!string.IsNullOrWhiteSpace(comboField.ValuePath))
                    {
                        // With a ValuePath, the cell value is bound two-way to that path on the
                        // data item. Edits then flow back through it.
                        dc.SetBinding(Engineering.GridControls.Bindings.BindableIDataCell.ValueProperty, new Binding(comboField.ValuePath)
                        {
                            Source = row.DataItem,
                            Mode = BindingMode.TwoWay
                        });
                    }
                }

                // For example, a combo field without ValueOptionsPath, or a Fortran line field
                // whose NeedItemsSource is true, binds to PropertyPath.ValueOptions.
                if (useFieldItemsSource)
                {
                    dc.SetBinding(
                        DataCell.ItemsSourceProperty,
                        new Binding(column.Field.PropertyPath + ".ValueOptions")
                        {
                            Source = row.DataItem,
                            Mode = BindingMode.OneWay,
                        });
                }

                // Cells with an edit template get their read-only state from the simulator's
                // IsRunning and the variable's IsEnabled and IsReadOnly, in that order. Without a
                // template, only check-box fields get this binding.
                if (template != null && template.VisualTree != null)
                {
                    dc.SetBinding(DataCell.IsReadOnlyProperty,
                        new MultiBinding
                        {
                            Bindings =
                    {
                        new Binding("IsRunning") { Source = _scrollArea.SimulatorStatus },
                        new Binding(column.Field.PropertyPath + ".IsEnabled") { Source = row.DataItem },
                        new Binding(column.Field.PropertyPath + ".IsReadOnly") { Source = row.DataItem },
                    },
                            Converter = new MMScrollAreaMSIsReadOnlyConverter(),
                            Mode = BindingMode.OneWay,
                        });
                }
                else
                {
                    //  Editor will not take IsEnabled into account.
                    //  Below binding is useless for combo editor, value editor etc.
                    if (column.Field is MMScrollAreaCheckBoxField)
                    {
                        dc.SetBinding(DataCell.IsReadOnlyProperty,
                            new MultiBinding
                            {
                                Bindings =
                    {
                        new Binding("IsRunning") { Source = _scrollArea.SimulatorStatus },
                        new Binding(column.Field.PropertyPath + ".IsEnabled") { Source = row.DataItem },
                        new Binding(column.Field.PropertyPath + ".IsReadOnly") { Source = row.DataItem },
                    },
                                Converter = new MMScrollAreaMSIsReadOnlyConverter(),
                                Mode = BindingMode.OneWay,
                            });
                    }
                }
            }
        }

        /// <summary>
        /// Commits the editing value of specified cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="editingControl">The editing control.</param>
        protected override void CommitEditingValue(IDataCell cell, FrameworkElement editingControl)
        {
            // Provided to support XamComboEditor control.
            if (MMScrollAreaMSTemplateHelper.CommitEditingValue(cell, editingControl))
            {
                // A true result means the template helper committed the value for its editor, and
                // the base commit is skipped.
                return;
            }

            base.CommitEditingValue(cell, editingControl);
        }

        /// <summary>
        /// The variable's IsReadOnly, IsCalculated, IsEntered and ResolvedExposeAs are passed to
        /// the converter in that order. The font-style, font-weight and foreground converters each
        /// receive this same set.
        /// </summary>
        public static MultiBinding CreateStatusBinding(object source, MMScrollAreaField field, System.Windows.Data.IMultiValueConverter converter)
        {
            var isReadOnly = new Binding(field.PropertyPath + ".IsReadOnly") { Source = source };
            var isCalculated = new Binding(field.PropertyPath + ".IsCalculated") { Source = source };
            var isEntered = new Binding(field.PropertyPath + ".IsEntered") { Source = source };
            var exposeAs = new Binding(field.PropertyPath + ".ResolvedExposeAs") { Source = source };

            return new MultiBinding
            {
                Bindings =
                {
                    // Changed the order of the binding to improve performance.
                    isReadOnly,
                    isCalculated,
                    isEntered,
                    exposeAs
                },
                Mode = BindingMode.OneWay,
                Converter = converter,
            };
        }

        public static MultiBinding CreateReadOnlyBindingForComboEditor(object source, MMScrollAreaField field)
        {
            var isReadOnly = new Binding(field.PropertyPath + ".IsReadOnly") { Source = source };
            var isCalculated = new Binding(field.PropertyPath + ".IsCalculated") { Source = source };
            var selectedItem = new Binding(field.PropertyPath + "." + field.VariableDataMemberResolved) { Source = source };
            Binding selectableItems = null;
            var wholeField = new Binding(field.PropertyPath) { Source = source };
            // Fields bound to SelectedItem take their selectable items from Items. Other fields
            // use the member name plus Options; for example, a member named Value gives
            // PropertyPath.ValueOptions.
            if (string.Equals(field.VariableDataMemberResolved, nameof(AesXamComboEdit.SelectedItem), StringComparison.OrdinalIgnoreCase))
            {
                //  If Items have not been populated, then always set editor IsReadOnly to True.
                selectableItems = new Binding(field.PropertyPath + "."
                    + nameof(AesXamComboEdit.Items))
                {
                    Source = source
                };
            }
            else
            {
                selectableItems = new Binding(field.PropertyPath + "." + field.VariableDataMemberResolved + "Options")
                {
                    Source = source
                };
            }

            // The combo read-only converter receives read-only, calculated, selected value,
            // selectable items and the whole field object, by position.
            return new MultiBinding
            {
                Bindings =
                {
                    // Changed the order of the binding to improve performance.
                    isReadOnly,
                    isCalculated,
                    selectedItem,
                    selectableItems,
                    wholeField
                },
                Mode = BindingMode.OneWay,
                Converter = MMScrollAreaMSReadOnlyForComboEditorConverter.Default,
            };
        }

        /// <summary>
        /// Works like the combo version, but supplies IsEntered and the current member value in
        /// place of the selectable items list.
        /// </summary>
        public static MultiBinding CreateReadOnlyBindingForValueEditor(object source, MMScrollAreaField field)
        {
            var isReadOnly = new Binding(field.PropertyPath + ".IsReadOnly") { Source = source };
            var isCalculated = new Binding(field.PropertyPath + ".IsCalculated") { Source = source };
            var isEntered = new Binding(field.PropertyPath + ".IsEntered") { Source = source };
            var currentValue = new Binding(field.PropertyPath + "." + field.VariableDataMemberResolved) { Source = source };
            var wholeField = new Binding(field.PropertyPath) { Source = source };

            return new MultiBinding
            {
                Bindings =
                {
                    // Changed the order of the binding to improve performance.
                    isReadOnly,
                    isCalculated,
                    isEntered,
                    currentValue,
                    wholeField
                },
                Mode = BindingMode.OneWay,
                Converter = MMScrollAreaMSReadOnlyForValueEditorConverter.Default,
            };
        }
    }
}
