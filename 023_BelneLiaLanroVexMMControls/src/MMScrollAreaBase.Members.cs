using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>The direction MoveToNextCell moves the active cell in.</summary>
    public enum MoveDirection
    {
        Left,
        Right,
        Up,
        Down
    }

    /// <summary>
    /// The state and behaviour the scroll areas share: orientation, prompt, editing permissions, the
    /// commands that replace copy and paste, the selection and the active position, and the user's grid
    /// customization kept per form and scroll area.
    /// </summary>
    public abstract partial class MMScrollAreaBase : IMMScrollAreaActions
    {
        #region Dependency properties
        public static readonly DependencyProperty DataOrientationProperty =
            DependencyProperty.Register("DataOrientation", typeof(Orientation), typeof(MMScrollAreaBase), new FrameworkPropertyMetadata(Orientation.Vertical));
        public static readonly DependencyProperty PromptProperty =
            DependencyProperty.Register("Prompt", typeof(string), typeof(MMScrollAreaBase), new FrameworkPropertyMetadata(null));
        public static readonly DependencyProperty AllowEditProperty =
            DependencyProperty.Register("AllowEdit", typeof(bool?), typeof(MMScrollAreaBase), new FrameworkPropertyMetadata(null));
        public static readonly DependencyProperty AllowUseValueInReorderProperty =
            DependencyProperty.Register("AllowUseValueInReorder", typeof(bool), typeof(MMScrollAreaBase), new FrameworkPropertyMetadata(false));
        public static readonly DependencyProperty CopyCommandProperty =
            DependencyProperty.Register("CopyCommand", typeof(ICommand), typeof(MMScrollAreaBase), new FrameworkPropertyMetadata(null));
        public static readonly DependencyProperty PasteCommandProperty =
            DependencyProperty.Register("PasteCommand", typeof(ICommand), typeof(MMScrollAreaBase), new FrameworkPropertyMetadata(null));
        public static readonly DependencyProperty ColumnHeaderHeightProperty =
            DependencyProperty.Register("ColumnHeaderHeight", typeof(double?), typeof(MMScrollAreaBase), new FrameworkPropertyMetadata(null));
        public static readonly DependencyProperty IsColumnHeaderVisibleProperty =
            DependencyProperty.Register("IsColumnHeaderVisible", typeof(bool), typeof(MMScrollAreaBase), new FrameworkPropertyMetadata(true));
        public static readonly DependencyProperty IsRecordSelectorVisibleProperty =
            DependencyProperty.Register("IsRecordSelectorVisible", typeof(bool), typeof(MMScrollAreaBase),
                new FrameworkPropertyMetadata(true, (d, e) => ((MMScrollAreaBase)d).SetRecordSelectorVisible()));
        public static readonly DependencyProperty SelectedRowIndexesProperty =
            DependencyProperty.Register("SelectedRowIndexes", typeof(ObservableCollection<int>), typeof(MMScrollAreaBase),
                new FrameworkPropertyMetadata(null, (d, e) => ((MMScrollAreaBase)d).SetSelectedRow()));
        public static readonly DependencyProperty IgnoreMonikerWithoutAlternatePathProperty =
            DependencyProperty.Register("IgnoreMonikerWithoutAlternatePath", typeof(bool), typeof(MMScrollAreaBase), new FrameworkPropertyMetadata(false));
        public static readonly DependencyProperty TransposeHorizontalListToVerticalForPasteProperty =
            DependencyProperty.Register("TransposeHorizontalListToVerticalForPaste", typeof(bool?), typeof(MMScrollAreaBase), new FrameworkPropertyMetadata(null));

        /// <summary>Vertical: a record per row and the fields as columns; Horizontal: the fields as rows.</summary>
        public Orientation DataOrientation
        {
            get { return (Orientation)GetValue(DataOrientationProperty); }
            set { SetValue(DataOrientationProperty, value); }
        }

        /// <summary>The prompt shown in the status area while the scroll area has focus.</summary>
        public string Prompt
        {
            get { return (string)GetValue(PromptProperty); }
            set { SetValue(PromptProperty, value); }
        }

        /// <summary>Set, it allows or forbids editing all cells; unset, the fields decide.</summary>
        public bool? AllowEdit
        {
            get { return (bool?)GetValue(AllowEditProperty); }
            set { SetValue(AllowEditProperty, value); }
        }

        /// <summary>The reorder dialog may order the records by a field's value.</summary>
        public bool AllowUseValueInReorder
        {
            get { return (bool)GetValue(AllowUseValueInReorderProperty); }
            set { SetValue(AllowUseValueInReorderProperty, value); }
        }

        /// <summary>A command that takes over copying.</summary>
        public ICommand CopyCommand
        {
            get { return (ICommand)GetValue(CopyCommandProperty); }
            set { SetValue(CopyCommandProperty, value); }
        }

        /// <summary>A command that takes over pasting.</summary>
        public ICommand PasteCommand
        {
            get { return (ICommand)GetValue(PasteCommandProperty); }
            set { SetValue(PasteCommandProperty, value); }
        }

        public double? ColumnHeaderHeight
        {
            get { return (double?)GetValue(ColumnHeaderHeightProperty); }
            set { SetValue(ColumnHeaderHeightProperty, value); }
        }

        public bool IsColumnHeaderVisible
        {
            get { return (bool)GetValue(IsColumnHeaderVisibleProperty); }
            set { SetValue(IsColumnHeaderVisibleProperty, value); }
        }

        public bool IsRecordSelectorVisible
        {
            get { return (bool)GetValue(IsRecordSelectorVisibleProperty); }
            set { SetValue(IsRecordSelectorVisibleProperty, value); }
        }

        /// <summary>The indexes of the selected records, kept in step with the grid's selection.</summary>
        public ObservableCollection<int> SelectedRowIndexes
        {
            get { return (ObservableCollection<int>)GetValue(SelectedRowIndexesProperty); }
            set { SetValue(SelectedRowIndexesProperty, value); }
        }

        /// <summary>Copying leaves out the cells whose variables have no alternate path.</summary>
        public bool IgnoreMonikerWithoutAlternatePath
        {
            get { return (bool)GetValue(IgnoreMonikerWithoutAlternatePathProperty); }
            set { SetValue(IgnoreMonikerWithoutAlternatePathProperty, value); }
        }

        /// <summary>A horizontal list on the clipboard is pasted down a column.</summary>
        public bool? TransposeHorizontalListToVerticalForPaste
        {
            get { return (bool?)GetValue(TransposeHorizontalListToVerticalForPasteProperty); }
            set { SetValue(TransposeHorizontalListToVerticalForPasteProperty, value); }
        }
        #endregion

        #region State
        /// <summary>The grid customizations of all scroll areas, by customization key.</summary>
        private static readonly Dictionary<string, ScrollAreaCustomization> SACustomizations = new Dictionary<string, ScrollAreaCustomization>();

        private readonly MMScrollAreaContextMenuItemCollection _contextMenuItems = new MMScrollAreaContextMenuItemCollection();
        private readonly Collection<UnboundField> _nonHeaderOnlyFields = new Collection<UnboundField>();
        private MMScrollAreaSelection _selection;
        private bool _suppressSetSelectedRow;

        protected string _CustomizationKey;
        protected string _initialLayout;
        protected bool _isJustReset;
        protected bool _shouldRestoreActiveCellOnReset = true;
        protected Brush _SelectedRecordSelectorBrush;

        /// <summary>Where the user was (record and field) before the grid was reset.</summary>
        public CellLocation CurrentActivePosition { get; set; }

        /// <summary>The last key pressed in the grid, for the navigation after an edit.</summary>
        public Key? LastKeyPressed { get; set; }

        /// <summary>Some fields show child records (hierarchical fields).</summary>
        public bool ContainsHierachy { get; protected set; }

        /// <summary>The scroll area shows a plain list given as Data, not a vector of the view model.</summary>
        public bool IsBoundToPlainDataSource
        {
            get { return Data != null && !(Data is string); }
        }

        /// <summary>The grid fields that have cells, header-only fields left out.</summary>
        public Collection<UnboundField> NonHeaderOnlyFields
        {
            get { return _nonHeaderOnlyFields; }
        }

        /// <summary>Items the form adds to the scroll area's context menu.</summary>
        public MMScrollAreaContextMenuItemCollection ContextMenuItems
        {
            get { return _contextMenuItems; }
        }

        public MMScrollAreaSelection Selection
        {
            get { return _selection ?? (_selection = new MMScrollAreaSelection(this)); }
        }

        /// <summary>Every cell of every record is selected.</summary>
        public bool IsAllSelected
        {
            get
            {
                if (DataGrid == null || DataGrid.Records.Count == 0)
                    return false;
                int cellCount = DataGrid.Records.OfType<DataRecord>().Sum(r => r.Cells.Count);
                return DataGrid.SelectedItems.Cells.Count == cellCount || DataGrid.SelectedItems.Records.Count == DataGrid.Records.Count;
            }
        }

        /// <summary>While set, gaining keyboard focus does not move the active cell.</summary>
        internal bool SuppressPreviewGotKeyboardFocus { get; set; }
        #endregion

        #region Selection
        /// <summary>Selects every cell of every record.</summary>
        public void DoSelectAll()
        {
            if (DataGrid == null)
                return;
            ClearSelection();
            foreach (DataRecord record in DataGrid.Records.OfType<DataRecord>())
                foreach (Cell cell in record.Cells)
                {
                    cell.IsSelected = true;
                    DataGrid.SelectedItems.Cells.Add(cell);
                }
        }

        /// <summary>Selects one cell (or nothing) and records the selected rows.</summary>
        public void SetSelection(Cell cell)
        {
            if (DataGrid == null)
                return;
            ClearSelection();
            if (cell != null)
            {
                cell.IsSelected = true;
                DataGrid.SelectedItems.Cells.Add(cell);
                DataGrid.ActiveCell = cell;
            }
            OnSelectionChanged();
        }

        /// <summary>Selects the records listed in SelectedRowIndexes.</summary>
        protected void SetSelectedRow()
        {
            if (_suppressSetSelectedRow || DataGrid == null || SelectedRowIndexes == null)
                return;
            _suppressSetSelectedRow = true;
            ClearSelection();
            foreach (int index in SelectedRowIndexes.Where(i => i >= 0 && i < DataGrid.Records.Count).ToList())
            {
                DataGrid.Records[index].IsSelected = true;
                DataGrid.SelectedItems.Records.Add(DataGrid.Records[index]);
            }
            _suppressSetSelectedRow = false;
        }

        /// <summary>Writes the indexes of the selected records back to SelectedRowIndexes.</summary>
        protected virtual void OnSelectionChanged()
        {
            if (_suppressSetSelectedRow || SelectedRowIndexes == null || DataGrid == null)
                return;
            _suppressSetSelectedRow = true;
            SelectedRowIndexes.Clear();
            foreach (Record record in DataGrid.SelectedItems.Records)
                SelectedRowIndexes.Add(record.Index);
            _suppressSetSelectedRow = false;
        }

        /// <summary>Moves the active cell one step; with startEdit the new cell enters edit mode.</summary>
        public void MoveToNextCell(MoveDirection direction, bool startEdit)
        {
            if (DataGrid == null)
                return;
            RoutedCommand command = direction == MoveDirection.Left ? DataPresenterCommands.CellLeft
                : direction == MoveDirection.Right ? DataPresenterCommands.CellRight
                : direction == MoveDirection.Up ? DataPresenterCommands.CellAbove : DataPresenterCommands.CellBelow;
            if (DataGrid.ExecuteCommand(command) && startEdit)
                DataGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
        }

        /// <summary>The editor of the active cell, or null.</summary>
        public ValueEditor GetActiveEditor()
        {
            Cell cell = DataGrid == null ? null : DataGrid.ActiveCell;
            CellValuePresenter cvp = cell == null ? null : CellValuePresenter.FromCell(cell);
            return cvp == null ? null : cvp.Editor as ValueEditor;
        }

        /// <summary>The combo editor of a cell, or null when the cell has none.</summary>
        public static AesXamComboEdit GetComboEditorFromCVP(CellValuePresenter cvp)
        {
            return cvp == null ? null : cvp.Editor as AesXamComboEdit;
        }

        /// <summary>The path, under the variable, of a combo field's options.</summary>
        public static string GetComboItemsPath(MMScrollAreaComboValueField comboField)
        {
            return string.IsNullOrEmpty(comboField.ValueOptionsPath) ? "ValueOptions" : comboField.ValueOptionsPath;
        }

        /// <summary>A key goes on to the cell unless an editor in edit mode keeps it.</summary>
        protected bool ShouldCVPRespondKeyDown(KeyEventArgs arg)
        {
            ValueEditor editor = GetActiveEditor();
            return !arg.Handled && (editor == null || !editor.IsInEditMode || arg.Key == Key.Tab || arg.Key == Key.Return);
        }

        /// <summary>Arrow keys move between cells only while no editor is in edit mode.</summary>
        protected bool ShouldDataGridRespondKeyDown(KeyEventArgs e)
        {
            bool arrow = e.Key == Key.Left || e.Key == Key.Right || e.Key == Key.Up || e.Key == Key.Down;
            ValueEditor editor = GetActiveEditor();
            return !e.Handled && (!arrow || editor == null || !editor.IsInEditMode);
        }

        /// <summary>A drop is taken unless the scroll area cannot be edited.</summary>
        public bool CanDrop(DependencyObject target)
        {
            return IsEnabled && IsMMEnabled && AllowEdit != false;
        }
        #endregion

        #region Field layout
        /// <summary>Rebuilds the grid's fields from the field definitions.</summary>
        public virtual void ResetMMFields()
        {
            InitFields();
        }

        /// <summary>Makes sure the grid has its default field layout with the scroll area's settings.</summary>
        protected void EnsureFieldLayoutAndSettings()
        {
            if (DataGrid == null)
                return;
            FieldLayout layout = DataGrid.DefaultFieldLayout;
            DoFieldLayoutInitializing(layout);
        }

        /// <summary>Gives a field layout the scroll area's defaults: cells editable only where allowed.</summary>
        protected void DoFieldLayoutInitializing(FieldLayout fieldLayout)
        {
            fieldLayout.Settings.AutoGenerateFields = false;
            fieldLayout.FieldSettings.AllowEdit = AllowEdit;
        }

        /// <summary>Shows or hides the record selectors.</summary>
        public void SetRecordSelectorVisible()
        {
            RefreshRecordSelectors(IsRecordSelectorVisible);
        }

        /// <summary>The record selectors are redrawn (selection colour, visibility).</summary>
        protected void RefreshRecordSelectors(bool visible)
        {
            if (DataGrid == null)
                return;
            DataGrid.FieldLayoutSettings.RecordSelectorLocation = visible ? RecordSelectorLocation.Default : RecordSelectorLocation.None;
        }

        /// <summary>Binds a field's IsUsed and IsEnabled to the data context paths it names.</summary>
        protected void RefreshFieldBinding(MMScrollAreaField field)
        {
            if (field == null || field is MMScrollAreaFieldRepeater)
                return;
            MMScrollAreaHeaderOnlyField header = field as MMScrollAreaHeaderOnlyField;
            if (header != null)
            {
                foreach (MMScrollAreaField child in header.MMFields)
                    RefreshFieldBinding(child);
                return;
            }
            if (!string.IsNullOrEmpty(field.IsUsedBindingPath))
                BindingOperations.SetBinding(field, MMScrollAreaField.IsUsedProperty, new Binding(field.IsUsedBindingPath) { Source = DataContext });
            if (!string.IsNullOrEmpty(field.IsEnabledBindingPath))
                BindingOperations.SetBinding(field, MMScrollAreaField.IsEnabledProperty, new Binding(field.IsEnabledBindingPath) { Source = DataContext });
        }
        #endregion

        #region Customization
        /// <summary>The ProgId of the form (tab page) the scroll area stands on, or null.</summary>
        protected string GetFormProgId()
        {
            var tab = Infragistics.Windows.Utilities.GetAncestorFromType(this, typeof(MMTabPage), true) as MMTabPage;
            if (tab == null)
                return null;
            ProgIdAttribute attrib = (ProgIdAttribute)TypeDescriptor.GetAttributes(tab.GetType())[typeof(ProgIdAttribute)];
            return attrib == null ? null : attrib.Value;
        }

        private ScrollAreaCustomization MyCustomization
        {
            get
            {
                string key = CustomizationKey;
                if (key == null)
                    return null;
                ScrollAreaCustomization customization;
                if (!SACustomizations.TryGetValue(key, out customization))
                {
                    customization = new ScrollAreaCustomization();
                    SACustomizations.Add(key, customization);
                }
                return customization;
            }
        }

        /// <summary>Keeps the user's field positions and sizes for the next time this form shows the scroll area.</summary>
        protected void SaveCustomization(bool includeUnchanged)
        {
            ScrollAreaCustomization customization = MyCustomization;
            if (customization != null && DataGrid != null)
                customization.Customization = DataGrid.SaveCustomizations(includeUnchanged);
        }

        /// <summary>Applies the field positions and sizes kept by SaveCustomization.</summary>
        protected void RestoreCustomization()
        {
            ScrollAreaCustomization customization = MyCustomization;
            if (customization != null && DataGrid != null && !string.IsNullOrEmpty(customization.Customization))
                DataGrid.LoadCustomizations(customization.Customization);
        }
        #endregion
    }
}
