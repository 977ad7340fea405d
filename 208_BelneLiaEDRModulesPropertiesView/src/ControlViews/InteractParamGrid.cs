/*
 * Shows a DataView in a read-only Infragistics grid where the first record and the first column
 * are drawn as header cells and every other cell as a body cell. Setting GridDataSource clears the
 * existing field layouts and rebinds, so the fields are regenerated from the new view. Cell
 * styling is done by RefreshCellTemplate, which runs on Loaded and again on the next
 * LayoutUpdated, because Loaded sets IsReloadGrid to true; a binding can also set IsReloadGrid to
 * ask for another pass. Two editor styles are built once in the constructor and shared by all
 * cells through a dictionary keyed by name.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using System.Windows.Controls;
using System;


namespace BelneLia.EDR.Modules.PropertiesViews.ControlViews
{
    class InteractParamGrid : XamDataGrid
    {
        /// <summary>
        /// Two-way by default, so the reset to false in the LayoutUpdated handler flows back to a
        /// bound source; it has no change callback and is only polled during layout passes.
        /// </summary>
        public static readonly DependencyProperty IsReloadGridProperty = DependencyProperty.Register("IsReloadGrid", typeof(bool), typeof(InteractParamGrid), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// Each new value goes through GridDataSourceChanged and rebinds the grid; a null value is
        /// passed through as the grid's DataSource.
        /// </summary>
        public static readonly DependencyProperty GridDataSourceProperty = DependencyProperty.Register("GridDataSource", typeof(DataView), typeof(InteractParamGrid), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None, new PropertyChangedCallback(GridDataSourceChanged)));

        /// <summary>
        /// Filled by the constructor with the "BodyEditorCell" and "HeaderEditorCell" styles; the
        /// cell setters index it directly, so both keys must exist.
        /// </summary>
        private readonly Dictionary<string, Style> _dictStyles = new Dictionary<string, Style>();

        public InteractParamGrid()
        {
            this.Loaded += InteractParamGrid_Loaded;
            LayoutUpdated += InteractParamGrid_LayoutUpdated;
            // Must run before any styling pass, since SetHeaderCellStyle and SetBodyCellStyle look
            // up the styles by key.
            BuildStyles();
            GroupByAreaLocation = GroupByAreaLocation.None;
            FieldLayoutSettings.RecordSelectorLocation = RecordSelectorLocation.None;
            FieldSettings.LabelClickAction = LabelClickAction.Nothing;
            FieldSettings.CellClickAction = CellClickAction.SelectCell;
            FieldSettings.AllowEdit = false;
            // Every generated field gets a 150 minimum width, which still holds after
            // SetRecordStyle sets each field's Width to Auto.
            FieldSettings.CellMinWidth = 150;
        }
        public bool IsReloadGrid
        {
            get { return (bool)GetValue(IsReloadGridProperty); }
            set { SetValue(IsReloadGridProperty, value); }
        }
        public DataView GridDataSource
        {
            get { return (DataView)GetValue(GridDataSourceProperty); }
            set { SetValue(GridDataSourceProperty, value); }
        }
        private static void GridDataSourceChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var table = args.NewValue as DataView;
            var ctrl = sender as InteractParamGrid;
            ctrl.SetDataSource(table);
        }
        private void SetDataSource(DataView table)
        {
            // Clearing the layouts first makes the grid build fields from the new view's columns
            // instead of reusing the previous table's layout.
            FieldLayouts.Clear();
            DataSource = table;
        }
        private void BuildStyles()
        {
            var cellStyle = new Style(typeof(XamTextEditor));
            cellStyle.Setters.Add(new Setter(BorderBrushProperty, Brushes.Transparent));
            cellStyle.Setters.Add(new Setter(ForegroundProperty, Brushes.Black));
            cellStyle.Setters.Add(new Setter(BackgroundProperty, Brushes.Transparent));
            cellStyle.Setters.Add(new Setter(ValueEditor.IsReadOnlyProperty, true));
            _dictStyles.Add("BodyEditorCell", cellStyle);

            var headerStyle = new Style(typeof(XamTextEditor));
            headerStyle.Setters.Add(new Setter(BorderBrushProperty, Brushes.Transparent));
            headerStyle.Setters.Add(new Setter(ForegroundProperty, Brushes.White));
            headerStyle.Setters.Add(new Setter(BackgroundProperty, Brushes.Transparent));
            headerStyle.Setters.Add(new Setter(ValueEditor.IsReadOnlyProperty, true));
            _dictStyles.Add("HeaderEditorCell", headerStyle);
        }
        private void InteractParamGrid_LayoutUpdated(object sender, EventArgs e)
        {
            // Loaded sets this flag, so styling runs once more on the first layout pass after
            // loading; clearing it stops styling from repeating on every later layout pass.
            if (IsReloadGrid)
            {
                RefreshCellTemplate();
                IsReloadGrid = false;
            }
        }
        protected override void OnFieldLayoutInitialized(Infragistics.Windows.DataPresenter.Events.FieldLayoutInitializedEventArgs args)
        {
            base.OnFieldLayoutInitialized(args);
            foreach (Field field in args.FieldLayout.Fields)
            {
                field.Settings.CellContentAlignment = CellContentAlignment.ValueOnly;
            }
        }
        private void InteractParamGrid_Loaded(object sender, RoutedEventArgs e)
        {
            RefreshCellTemplate();
            IsReloadGrid = true;
        }
        public void RefreshCellTemplate()
        {
            // No field layout means no source has been bound or no fields have been generated, so
            // there is nothing to style.
            if (FieldLayouts.Count == 0)
                return;
            int recordCount = Records.Count;
            // Only the first field layout is used; every record is styled as if it belongs to that
            // layout.
            int cellCount = FieldLayouts[0].Fields.Count;
            // An empty view or a view with no columns skips styling entirely.
            if (recordCount > 0 && cellCount > 0)
            {
                for (int j = 0; j < cellCount; j++)
                {
                    FieldLayouts[0].Fields[j].Settings.CellContentAlignment = CellContentAlignment.ValueOnly;
                }
                int i = 0;
                for (; i < recordCount; i++)
                {
                    // Each record is cast to DataRecord, and SetRecordStyle reads its Index and
                    // Cells.
                    SetRecordStyle(Records[i] as DataRecord);
                    
                }
                
            }
        }
        /// <summary>
        /// Record 0 becomes a header row in which every cell gets the header style; in later
        /// records field 0 is a header column and all other fields are body cells. Example: a 3x3
        /// view gives header cells at (0,0), (0,1), (0,2), (1,0) and (2,0), and body cells at the
        /// other four.
        /// </summary>
        private void SetRecordStyle(DataRecord dataRecord)
        {
            if (dataRecord.Index == 0)
            {
                foreach (Cell cell in dataRecord.Cells)
                {
                    cell.Field.Width = FieldLength.Auto;
                    SetHeaderCellStyle(cell);
                }
            }
            else
            {
                foreach (Cell cell in dataRecord.Cells)
                {
                    cell.Field.Width = FieldLength.Auto;
                    if (cell.Field.Index == 0)
                    {
                        SetHeaderCellStyle(cell);
                    }
                    else
                    {
                        SetBodyCellStyle(cell);
                    }
                }
            }

            // Values are trimmed after styling; each value goes through ToString, and a null cell
            // value is left as it is.
            foreach (Cell cell in dataRecord.Cells)
            {
                if (cell.Value != null)
                    cell.Value = cell.Value.ToString().Trim();
            }
        }
        private void SetBodyCellStyle(Cell cell)
        {
            // The editor style makes the text read-only, with a transparent border and background,
            // so the presenter colors set below show through.
            cell.EditorStyle = _dictStyles["BodyEditorCell"];
            // FromCell can return null for a cell without a presenter; such a cell gets only the
            // editor style.
            var cellValuePresenter = CellValuePresenter.FromCell(cell);
            if (null != cellValuePresenter)
            {
                cellValuePresenter.Foreground = System.Windows.Media.Brushes.Black;
                cellValuePresenter.Background = System.Windows.Media.Brushes.LightGray;
                cellValuePresenter.BorderBrush = System.Windows.Media.Brushes.Black;
                // Only the right and bottom edges get a border, so neighbouring cells share a
                // single line instead of drawing two.
                cellValuePresenter.BorderThickness = new Thickness(0, 0, 1, 1);
            }
        }
        private void SetHeaderCellStyle(Cell cell)
        {
            
            cell.EditorStyle = _dictStyles["HeaderEditorCell"];
            var cellValuePresenter = CellValuePresenter.FromCell(cell);
            if (null != cellValuePresenter)
            {
                cellValuePresenter.Foreground = Brushes.White;
                // Header text is white on a fixed background parsed from a hex color string each
                // time this runs.
                cellValuePresenter.Background = (SolidColorBrush)new BrushConverter().ConvertFromString("#4f81bd");
                cellValuePresenter.BorderBrush = System.Windows.Media.Brushes.Black;
                cellValuePresenter.BorderThickness = new Thickness(0, 0, 1, 1);
            }
        }
    }
}
