/*
 * Builds an Infragistics XamDataGrid from two hand-declared collections: each column becomes an
 * unbound grid field linked to a generated value field, and the records collection becomes the
 * grid's data source. OnApplyTemplate merges the layout style, converts the columns already
 * declared, links records to this control and binds DataSource to MMRecords; later additions to
 * either collection go through the CollectionChanged handlers hooked in RegisterEvents. When the
 * grid loads, record and column visibility and field data are bound against the DataContext at
 * that moment, which the cell clearing, status and combo checks read as an MMViewModel. The key
 * handlers take Ctrl+C and Ctrl+V before any base class handling runs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System.Windows.Input;
using Infragistics.Windows.Editors;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using System.Collections;
using System.Windows.Data;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.WpfControls.Engineering;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMControls
{
    [TemplatePart(Name = "PART_DataGrid", Type = typeof(XamDataGrid))]
    public class MMScrollAreaManualLayout : MMScrollAreaBase, BelneLia.LanroVex.MMControls.IManualLayout
    {
        /// <summary>
        /// The default style key makes the theme style keyed on this type apply, and the
        /// class-level binding routes PasteCommand on every instance to
        /// MMScrollAreaManualLayoutCommand.
        /// </summary>
        static MMScrollAreaManualLayout()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(MMScrollAreaManualLayout), new FrameworkPropertyMetadata(typeof(MMScrollAreaManualLayout)));
            CommandManager.RegisterClassCommandBinding(typeof(MMScrollAreaManualLayout), new CommandBinding(MMScrollAreaCommand.PasteCommand, MMScrollAreaManualLayoutCommand.OnPasteCommand, MMScrollAreaManualLayoutCommand.CanPasteCommand));
        }

        /// <summary>
        /// The handlers are attached after the base registration, so columns and records added
        /// later get grid fields and parent links too.
        /// </summary>
        protected override void RegisterEvents()
        {
            base.RegisterEvents();
            this.MMColumns.CollectionChanged += MMColumns_CollectionChanged;
            this.MMRecords.CollectionChanged += MMRecords_CollectionChanged;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            MMScrollAreaManualLayoutHelper.MergeManualLayoutStyle(this);
            // Columns declared before the template was applied are converted here starting at
            // index 0, so their fields come before any column added later.
            AddColumns(this.MMColumns, 0);
            SetupRecords(this.MMRecords);
            //101546 change from view then apply Resource Style is losing all customization
            BindingOperations.SetBinding(DataGrid, DataPresenterBase.DataSourceProperty, new Binding("MMRecords") { Source = this });
        }

        /// <summary>
        /// After the base sets the mode, each converted column's linked field reapplies its own
        /// width; columns that have not been converted yet have no LinkedMMField and are skipped.
        /// </summary>
        protected override void SetFieldWidthMode(FieldSizeMode mode)
        {
            base.SetFieldWidthMode(mode);
            foreach (MMScrollAreaColumn colUI in this.MMColumns)
            {
                if (colUI.LinkedMMField != null)
                {
                    colUI.LinkedMMField.SetFieldWidth();
                }
            }
        }

        protected override void FieldLayoutInitializing(FieldLayoutInitializingEventArgs e)
        {
            base.FieldLayoutInitializing(e);
            MMScrollAreaManualLayoutHelper.SetupFieldLayoutSettingForManualLayout(e.FieldLayout.Settings, this);
        }

        /// <summary>
        /// The order matters: record visibility and field data are bound first, then column
        /// visibility bindings, then the current IsVisible values are pushed to the grid fields,
        /// and saved customization is restored last so it is not overwritten by the load.
        /// </summary>
        protected override void DataGrid_Loaded(object sender, RoutedEventArgs e)
        {
            base.DataGrid_Loaded(sender, e);
            RefreshAllRecordBinding();
            RefreshAllColumnBinding();
            // The IsVisible callback fires only on a change, so a binding that yields the default
            // true, or a column with no binding path, would otherwise never set its grid field's
            // visibility.
            this.MMColumns.SetColumnsVisibility();
            //Resource style seems to get overridden on load
            RestoreCustomization();
        }

        protected override void CVP_PreviewKeyDown(KeyEventArgs arg)
        {
            //this is the general Ctrl + C keys to allow copying data to clipboard
            if (arg.Key == Key.C && Keyboard.Modifiers.HasFlag(ModifierKeys.Control))
            {
                // Copying runs before ShouldCVPRespondKeyDown, so Ctrl+C works even when the base
                // class blocks key handling; the flag tells SetClipboardData whether whole fields
                // are selected.
                MMScrollAreaManualLayoutCommand.SetClipboardData(this, DataGrid.SelectedItems.Fields.Count > 0);
                arg.Handled = true;
                return;
            }

            //stop the event executing in case of base class disable it
            if (!this.ShouldCVPRespondKeyDown(arg))
            {
                return;
            }

            // callBase stays false when the event arrives already handled, so neither the helper
            // nor the base handler runs in that case.
            bool callBase = false;
            if (!arg.Handled)
            {
                callBase = MMScrollAreaManualLayoutHelper.ManualLayoutKeyDown(arg, this);
            }

            // The base handler runs only when the helper asks for it and has not marked the event
            // handled.
            if ((!arg.Handled) && callBase)
            {
                base.CVP_PreviewKeyDown(arg);
            }
        }

        protected override void DataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            //this is the general Ctrl + C keys to allow copying data to clipboard
            if (e.Key == Key.C && Keyboard.Modifiers.HasFlag(ModifierKeys.Control))
            {
                // Copy and paste are intercepted before ShouldDataGridRespondKeyDown, so they keep
                // working when the base class stops arrow-key handling.
                MMScrollAreaManualLayoutCommand.SetClipboardData(this, DataGrid.SelectedItems.Fields.Count > 0);
                e.Handled = true;
                return;
            }

            //this is the general Ctrl + V keys to allow pasting data from clipboard
            if (e.Key == Key.V && Keyboard.Modifiers.HasFlag(ModifierKeys.Control))
            {
                // Passing this as both parameter and target routes the paste through the class
                // command binding registered in the static constructor, including its CanPaste
                // check.
                MMScrollAreaCommand.PasteCommand.Execute(this, this);
                e.Handled = true;
                return;
            }

            //stop the "arrow" key event executing in case of base class disable it
            if (!this.ShouldDataGridRespondKeyDown(e))
            {
                return;
            }

            if (!e.Handled)
            {
                base.DataGrid_PreviewKeyDown(sender, e);
            }
        }

        protected override void DataGrid_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            base.DataGrid_SelectedItemsChanged(sender, e);
            // After the base updates the selection, the cell message of the now-active editor is
            // forced to display.
            MMScrollAreaManualLayoutHelper.ForceDisplayCellMessage(this.GetActiveEditor());
        }

        /// <summary>
        /// Searches every field of every record and compares grid fields by reference; the first
        /// match is returned, or null when no record field wraps the given grid field.
        /// </summary>
        internal override MMScrollAreaField GetLinkedMMField(Field field)
        {
            foreach (MMScrollAreaRecord rec in MMRecords)
            {
                foreach (MMScrollAreaField mmfield in rec.Fields)
                {
                    if (mmfield.Field == field)
                    {
                        return mmfield;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Source is the DataContext object at call time rather than a binding to DataContext, so a
        /// later DataContext change does not retarget these bindings until this runs again; columns
        /// with a null or empty path keep their current IsVisible.
        /// </summary>
        private void RefreshAllColumnBinding()
        {
            foreach (MMScrollAreaColumn col in MMColumns)
            {
                if (!string.IsNullOrEmpty(col.IsVisibleBindingPath))
                {
                    BindingOperations.SetBinding(col, MMScrollAreaColumn.IsVisibleProperty, new Binding(col.IsVisibleBindingPath) { Source = this.DataContext });
                }
            }
        }

        /// <summary>
        /// Visibility bindings are set only for records with a path, but SetupDataInField runs for
        /// every field of every record, using the DataContext at call time.
        /// </summary>
        private void RefreshAllRecordBinding()
        {
            foreach (MMScrollAreaRecord rec in MMRecords)
            {
                if (!string.IsNullOrEmpty(rec.IsVisibleBindingPath))
                {
                    BindingOperations.SetBinding(rec, MMScrollAreaRecord.IsVisibleProperty, new Binding(rec.IsVisibleBindingPath) { Source = this.DataContext });
                }

                foreach (MMScrollAreaField field in rec.Fields)
                {
                    MMScrollAreaManualLayoutHelper.SetupDataInField(field, this.DataContext);
                }
            }
        }

        /// <summary>
        /// Inserts one unbound grid field per MM field, starting at the given field index.
        /// </summary>
        private void AddFields(IList<MMScrollAreaField> fields, int startingIndex)
        {
            var gridFields = this.DataGrid.DefaultFieldLayout.Fields;
            // The start index is clamped to the existing fields: for example, 5 with 3 grid fields
            // appends at 3, and -1 inserts at 0.
            int index = Math.Max(0, Math.Min(startingIndex, gridFields.Count));
            foreach (MMScrollAreaField field in fields)
            {
                UnboundField dataField = new UnboundField { Name = field.FieldName, Label = field.Label };
                // The link runs both ways: the MM field holds the grid field, and the grid field's
                // Tag holds the MM field; InitField runs only after Field is set.
                field.Field = dataField;
                field.InitField();
                (dataField as FieldItem).Tag = field;
                // The post-increment keeps the new fields contiguous and in the same order as the
                // input list.
                gridFields.Insert(index++, dataField);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public MMScrollAreaColumnCollection MMColumns
        {
            get
            {
                return _MMColumns;
            }
        }

        /// <summary>
        /// Only Add and Remove are handled; Replace, Move and Reset leave the grid fields
        /// unchanged.
        /// </summary>
        void MMColumns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                this.AddColumns(e.NewItems, e.NewStartingIndex);
                return;
            }

            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                // Removed column positions are used directly as positions in
                // DefaultFieldLayout.Fields.
                for (int i = e.OldStartingIndex; i < e.OldItems.Count + e.OldStartingIndex; i++)
                {
                    this.DataGrid.DefaultFieldLayout.Fields.RemoveAt(i);
                }

                return;
            }
        }

        /// <summary>
        /// Each column gets a value field in manual record mode whose Id is its position in
        /// MMColumns: for example, two columns added at index 3 get Ids 3 and 4. The whole batch is
        /// then inserted at that same index.
        /// </summary>
        private void AddColumns(IList items, int startingIndex)
        {
            List<MMScrollAreaField> addedFields = new List<MMScrollAreaField>();
            int index = startingIndex;
            foreach (MMScrollAreaColumn column in items)
            {
                MMScrollAreaValueField mmField = new MMScrollAreaValueField
                {
                    Label = column.Label,
                    FieldName = column.Name,
                    IsManualRecordMode = true,
                    Id = index,
                    WidthFieldLength = column.WidthFieldLength,
                    HeaderUnitsProperty = column.HeaderUnitsProperty
                };

                //note the column and the field are linked, since it doens't have correlation in XamDataGrid visual tree!
                column.LinkedMMField = mmField;
                addedFields.Add(mmField);
                index++;
            }

            this.AddFields(addedFields, startingIndex);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public MMScrollAreaRecordCollection MMRecords
        {
            get
            {
                return _MMRecords;
            }
        }

        /// <summary>
        /// Only additions are handled, so a removed record keeps its ParentScrollArea reference.
        /// </summary>
        void MMRecords_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                this.SetupRecords(e.NewItems);
                return;
            }
        }

        /// <summary>
        /// Sets this control as the parent of each record and of each of its fields; a field also
        /// gets this as its ParentScrollAreaActions.
        /// </summary>
        private void SetupRecords(IList records)
        {
            foreach (MMScrollAreaRecord record in records)
            {
                record.ParentScrollArea = this;
                foreach (MMScrollAreaField field in record.Fields)
                {
                    field.ParentScrollArea = this;
                    field.ParentScrollAreaActions = this;
                }
            }
        }

        /// <summary>
        /// Does nothing when the cell is not editable or holds no AesVariableControlBase in its
        /// visual tree.
        /// </summary>
        protected override void DoClearCell(Cell cell)
        {
            CellValuePresenter presenter = CellValuePresenter.FromCell(cell);
            if (!IsCellEditable(presenter))
            {
                return;
            }

            AesVariableControlBase ctrl = Infragistics.Windows.Utilities.GetDescendantFromType(presenter, typeof(AesVariableControlBase), true) as AesVariableControlBase;
            if (ctrl == null)
            {
                return;
            }

            //redefining simulation variable will clean the cell only
            //101003: MMRecalc with Clicking on the cell then get the red triangle flag
            string variablePath = ctrl.VariablePath;
            // With no VariablePath, the path falls back to the variable's property name when the
            // variable is CxvPropertyData with a property.
            if (ctrl.VariablePath == null && ctrl.Variable != null)
            {
                CxvPropertyData propData = ctrl.Variable as CxvPropertyData;
                if (propData != null && propData.Property != null)
                {
                    variablePath = propData.Property.Name;
                }
            }

            MMViewModel vm = this.DataContext as MMViewModel;
            if (vm != null)
            {
                // Plain controls clear "<path>.Value", while a combo clears its own
                // VariableDataMember, for example "Temp.Value" versus "Temp.<member>".
                string valuePropertyName = "Value";
                AesComboEdit combo = ctrl as AesComboEdit;
                if (combo != null)
                {
                    valuePropertyName = combo.VariableDataMember;
                }

                string propertyPath = variablePath + "." + valuePropertyName;
                var old = ICxvViewDataContainerExtensions.ResolveViewPropertyPath(vm, propertyPath);
                // The cell is first written with null; if the value read back is unchanged, it is
                // written again with an empty string.
                vm.ResolveUpdateViewPropertyPath(propertyPath, null);
                if (old == ICxvViewDataContainerExtensions.ResolveViewPropertyPath(vm, propertyPath))
                {
                    vm.ResolveUpdateViewPropertyPath(propertyPath, "");
                }
            }
        }

        /// <summary>
        /// Disposes every record after the base, then drops the collection, so MMRecords returns
        /// null afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            //MMColumns will be automatically cleared when the UI state for the XamDataGrid UI changes to "detached or removed"
            foreach (MMScrollAreaRecord record in this.MMRecords)
            {
                record.Dispose();
            }
            _MMRecords = null;
        }

        /// <summary>
        /// Returns null when there is no cell or the row is not an MMScrollAreaRecord.
        /// </summary>
        protected override bool? GetCellStatus(Cell cell, string status)
        {
            if (cell == null)
            {
                return null;
            }

            MMScrollAreaRecord record = cell.Record.DataItem as MMScrollAreaRecord;
            if (record == null)
            {
                return null;
            }

            // Record fields are indexed by the grid field's index, so record field order must
            // match grid field order.
            string path = record.Fields[cell.Field.Index].PropertyPath;
            bool? enabled = record.Fields[cell.Field.Index].IsEnabled;

            // Reads "<PropertyPath>.<status>" from the view model as a nullable boolean.
            bool? simVarStatus = CxsConverter.ValueToBoolean((this.DataContext as MMViewModel).ResolveViewPropertyPath(path + "." + status, null));

            //false will overwrite everything (readonly, new lines), cannot false if readonly
            return enabled & simVarStatus;
        }

        /// <summary>
        /// Returns false only for a null cell or a combo field with no items; rows that are not
        /// records and non-combo fields count as true.
        /// </summary>
        protected override bool NotComboOrHasOptions(Cell cell)
        {
            if (cell == null)
            {
                return false;
            }

            MMScrollAreaRecord record = cell.Record.DataItem as MMScrollAreaRecord;
            if (record == null)
            {
                return true;
            }

            MMScrollAreaComboValueField comboField = record.Fields[cell.Field.Index] as MMScrollAreaComboValueField;
            if (comboField == null)
            {
                return true;
            }

            // Counts come from "<PropertyPath>.<itemsPath>.Count"; a combo counts as having
            // options only when the items object resolves to a value and that count parses above
            // zero.
            var countObj = (this.DataContext as MMViewModel).ResolveViewPropertyPath(comboField.PropertyPath + "." + MMScrollAreaBase.GetComboItemsPath(comboField) + ".Count", null);
            if ((this.DataContext as MMViewModel).ResolveViewPropertyPath(comboField.PropertyPath + "." + MMScrollAreaBase.GetComboItemsPath(comboField), null) != null && int.Parse(countObj.ToString()) > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Refreshes the binding of every field in every record, with no filtering.
        /// </summary>
        protected override void RefreshAllFieldsBinding()
        {
            foreach (MMScrollAreaRecord itemRecord in this.MMRecords)
            {
                foreach (MMScrollAreaField field in itemRecord.Fields)
                {
                    RefreshFieldBinding(field);
                }
            }
        }

        /// <summary>
        /// The base handler is not called; the helper takes full charge of mouse-down selection.
        /// </summary>
        protected override void CVP_PreviewMouseDown(CellValuePresenter cvp, MouseButtonEventArgs arg)
        {
            // After NaviBar further customization (e.g. hide/unhide some fields), the selection method is changed.
            // To keep the selection on only one cell at a time (as DataRecord creation mode = None), we have to force it.
            MMScrollAreaManualLayoutHelper.CVPPreviewMouseDown(cvp, this, arg);
        }

        /// <summary>
        /// The key is "&lt;formProgId&gt;/&lt;Name&gt;" and is cached only once both parts exist;
        /// while either is null, null is returned and the build is retried on the next read.
        /// </summary>
        protected override string CustomizationKey
        {
            get
            {
                if (_CustomizationKey == null)
                {
                    //this will give us the FormProgId eventually
                    //e.g. "EOS Data Fit:100524-101325 - LinkedFormSetId:0, IsLinking:False, ContainsMMScrollArea:True, ContainsSpreadSheet:False, StateClean:False"
                    string formProgId = this.GetFormProgId();
                    if (formProgId == null)
                    {
                        return null;
                    }

                    //this will give unique name in the form i.e. "EOSData"
                    if (this.Name == null)
                    {
                        return null;
                    }

                    _CustomizationKey = formProgId + "/" + this.Name;
                }

                return _CustomizationKey;
            }
        }

        /// <summary>
        /// No shown code reads this setter-backed property; the selection handler uses
        /// GetActiveEditor() instead.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Control ActiveEditor { get; set; } // Surfacing the property to avoid breaking changes.

        /// <summary>
        /// Both collections are created with the instance, so they are non-null until Dispose
        /// clears the records.
        /// </summary>
        MMScrollAreaColumnCollection _MMColumns = new MMScrollAreaColumnCollection();
        MMScrollAreaRecordCollection _MMRecords = new MMScrollAreaRecordCollection();
    }


    /// <summary>
    /// Looks records up by Name with a linear scan; with duplicate names the first match wins, and
    /// a missing name gives null.
    /// </summary>
    public class MMScrollAreaRecordCollection : ObservableCollection<MMScrollAreaRecord>
    {
        public MMScrollAreaRecord this[
            string key]
        {
            get
            {
                foreach (MMScrollAreaRecord rec in this.Items)
                {
                    if (rec.Name == key)
                    {
                        return rec;
                    }
                }

                return null;
            }
        }
    }
}
