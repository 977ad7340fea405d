using BelneLia.EDR.Components.Configuration;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonTools;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.ErrorReporter;
using ATVInterfacesVB;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// Represents a general EDR grid control
    /// </summary>
    public class EDRDataGridCtrl : EDRDataGridBase
    {
        #region Private Members
        /// <summary>
        /// Represents Grid menu item
        /// Item for Copy operation
        /// </summary>
        private MenuItem _copyMenuItem;

        /// <summary>
        /// Represents Grid menu item
        /// Item for Copy With Description operation
        /// </summary>
        private MenuItem _copyWithDescMenuItem;

        /// <summary>
        /// Represents Grid menu item
        /// Cut Operation
        /// </summary>
        private MenuItem _cutMenuItem;

        /// <summary>
        /// Represents Grid menu item
        /// Delete Row Operation
        /// </summary>
        private MenuItem _deleteRowItem;

        /// <summary>
        /// Represents Grid menu item
        /// Drag Plot Item
        /// </summary>
        private MenuItem _dragPlotMenuItem;

        /// <summary>
        /// Represents Grid menu item
        /// Eraser Operation
        /// </summary>
        private MenuItem _eraserMenuItem;

        /// <summary>
        /// Represents Grid menu item
        /// Separator for Insert and Delete Operations
        /// </summary>
        private Separator _insertDeleteSeparator;

        /// <summary>
        /// Represents Grid menu item
        /// Insert Row Above Operation
        /// </summary>
        private MenuItem _insertRowItem;
        /// <summary>
        /// Represents Grid menu item
        /// Modify Plot operation
        /// </summary>
        private MenuItem _modifyMenuItem;
        /// <summary>
        /// Represents Grid menu item
        /// New Plot operation
        /// </summary>
        private MenuItem _newPlotMenuItem;

        /// <summary>
        /// Represents Grid menu item
        /// Paste Operation
        /// </summary>
        private MenuItem _pasteMenuItem;

        /// <summary>
        /// Represents Grid menu item
        /// A second Separator for other items
        /// </summary>
        private Separator _secondSeparator;
        /// <summary>
        /// Hit test result
        /// </summary>
        private LabelPresenter hitTestResult;
        /// <summary>
        /// Column enumerator
        /// </summary>
        private int m_nEditingColumn;
        /// <summary>
        /// Indicating whether a new record added
        /// </summary>
        private bool m_bNewRecAdded;
        /// <summary>
        /// Indicating whether refresh the cell status.
        /// </summary>
        private static bool m_bRefreshCellStatus;

        /// <summary>
        /// List for hide columns
        /// </summary>
        private List<int> m_lstHideColumns;

        /// <summary>
        /// Index of highlight record, only works for IPE spreadsheet
        /// </summary>
        private int _hilightRecord;

        #endregion

        #region Dependency Properties

        /// <summary>
        /// Dependency property for ColumnWidth
        /// </summary>
        public static readonly DependencyProperty ColumnWidthsProperty = DependencyProperty.Register(
                "ColumnWidth", typeof(string),
                typeof(EDRDataGridCtrl),
                new FrameworkPropertyMetadata(string.Empty,
                    FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(ColumnsWidthChanged)));

        /// <summary>
        /// Dependency property for GridColumnsInfo
        /// </summary>
        public static readonly DependencyProperty GridColumnsInfoProperty = DependencyProperty.Register(
                "GridColumnsInfo", typeof(ColumnsCollection),
                    typeof(EDRDataGridCtrl),
                    new FrameworkPropertyMetadata(new ColumnsCollection(),
                        FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(ColumnInfoChanged)));

        /// <summary>
        /// Dependency property for GridRowsInfo
        /// </summary>
        public static readonly DependencyProperty GridRowsInfoProperty = DependencyProperty.Register(
                "GridRowsInfo", typeof(RowsCollection),
                    typeof(EDRDataGridCtrl),
                    new FrameworkPropertyMetadata(new RowsCollection(),
                        FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(RowsInfoChanged)));

        /// <summary>
        /// Dependency property for GridCellsInfo
        /// </summary>
        public static readonly DependencyProperty GridCellsInfoProperty = DependencyProperty.Register(
                "GridCellsInfo", typeof(CellsCollection),
                    typeof(EDRDataGridCtrl),
                    new FrameworkPropertyMetadata(new CellsCollection(),
                        FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(CellInfoChanged)));

        /// <summary>
        /// Dependency property for CurEidtingCell
        /// </summary>
        public static readonly DependencyProperty CurEditingCellProperty = DependencyProperty.Register(
                "CurEidtingCell", typeof(BodyCellInfo),
                    typeof(EDRDataGridCtrl),
                    new FrameworkPropertyMetadata(null,
                        FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(EditingCellChanged)));

        /// <summary>
        /// Dependency property for NeedRefresh
        /// </summary>
        public static readonly DependencyProperty NeedRefreshProperty = DependencyProperty.Register(
            "NeedRefresh", typeof(bool),
            typeof(EDRDataGridCtrl),
            new FrameworkPropertyMetadata(false,
                FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(NeedRefreshGrid)));

        /// <summary>
        /// Dependency property for AllowColumnHidden
        /// </summary>
        public static readonly DependencyProperty AllowColumnHiddenProperty = DependencyProperty.Register(
        "AllowColumnHidden", typeof(bool),
        typeof(EDRDataGridCtrl),
        new FrameworkPropertyMetadata(false,
            FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// Dependency property for HideItems
        /// </summary>
        public static readonly DependencyProperty HideItemsProperty = DependencyProperty.Register(
        "HideItems", typeof(List<int>),
        typeof(EDRDataGridCtrl),
        new FrameworkPropertyMetadata(new List<int>(),
            FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(HideItemsChanged)));

        /// <summary>
        /// Dependency property for SelectedCase
        /// </summary>
        public static readonly DependencyProperty SelectedCaseProperty = DependencyProperty.Register(
        "SelectedCase", typeof(int),
        typeof(EDRDataGridCtrl),
        new FrameworkPropertyMetadata(0,
           FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// Dependency property for SelectedField
        /// </summary>
        public static readonly DependencyProperty SelectedFieldProperty = DependencyProperty.Register(
        "SelectedField", typeof(int),
        typeof(EDRDataGridCtrl),
        new FrameworkPropertyMetadata(-1,
            FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// Dependency property for Result Style
        /// </summary>
        public static readonly DependencyProperty ResultStyleProperty = DependencyProperty.Register(
         "ResultStyle", typeof(ResultGridStyle),
         typeof(EDRDataGridCtrl),
         new FrameworkPropertyMetadata(ResultGridStyle.rgReport,
             FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// Dependency property for IsResultGrid
        /// </summary>
        public static readonly DependencyProperty IsResultsGridProperty = DependencyProperty.Register(
          "IsResultsGrid", typeof(bool),
          typeof(EDRDataGridCtrl),
          new FrameworkPropertyMetadata(false,
              FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// Dependency property for Insert and Delete
        /// </summary>
        public static readonly DependencyProperty AllowInsertDeleteRowProperty = DependencyProperty.Register(
             "AllowInsertDeleteRow", typeof(bool),
             typeof(EDRDataGridCtrl),
             new FrameworkPropertyMetadata(false,
                 FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// Dependency property for IsPropertyGrid
        /// </summary>
        public static readonly DependencyProperty IsPropertyGridProperty = DependencyProperty.Register(
             "IsPropertyGrid", typeof(bool),
             typeof(EDRDataGridCtrl),
             new FrameworkPropertyMetadata(false,
                 FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        #endregion

        /// <summary>
        /// Column header selected index changed event
        /// </summary>
        public event ColumnHeaderComboSelectChanged ColumnHeaderSelectItemChanged;

        /// <summary>
        /// Cell content update
        /// </summary>
        public event CellContentChanged CellContentUpdated;

        /// <summary>
        /// Gets or sets column width of the grid
        /// </summary>
        public string ColumnsWidth
        {
            get
            {
                return GetValue(ColumnWidthsProperty) as string;
            }
            set
            {
                SetValue(ColumnWidthsProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets columns information of the grid
        /// </summary>
        public ColumnsCollection GridColumnsInfo
        {
            get
            {
                return GetValue(GridColumnsInfoProperty) as ColumnsCollection;
            }
            set
            {
                SetValue(GridColumnsInfoProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets rows information of the grid
        /// </summary>
        public RowsCollection GridRowsInfo
        {
            get
            {
                return GetValue(GridRowsInfoProperty) as RowsCollection;
            }
            set
            {
                SetValue(GridRowsInfoProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets cells information of the grid
        /// </summary>
        public CellsCollection GridCellsInfo
        {
            get
            {
                return GetValue(GridCellsInfoProperty) as CellsCollection;
            }
            set
            {
                SetValue(GridCellsInfoProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets current editing cell of the grid
        /// </summary>
        public BodyCellInfo CurEidtingCell
        {
            get
            {
                return (BodyCellInfo)GetValue(CurEditingCellProperty);
            }
            set
            {
                SetValue(CurEditingCellProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets value whether columns of the grid can be hidden
        /// </summary>
        public bool AllowColumnHidden
        {
            get
            {
                return (bool)GetValue(AllowColumnHiddenProperty);
            }
            set
            {
                SetValue(AllowColumnHiddenProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets value whether the grid can be refreshed
        /// </summary>
        public bool NeedRefresh
        {
            get
            {
                return (bool)GetValue(NeedRefreshProperty);
            }
            set
            {
                SetValue(NeedRefreshProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets hide Item of the grid
        /// </summary>
        public List<int> HideItems
        {
            get
            {
                return (List<int>)GetValue(HideItemsProperty);
            }
            set
            {
                SetValue(HideItemsProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets selected Case
        /// </summary>
        public int SelectedCase
        {
            get
            {
                return (int)GetValue(SelectedCaseProperty);
            }
            set
            {
                SetValue(SelectedCaseProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets selected field
        /// </summary>
        public int SelectedField
        {
            get
            {
                return (int)GetValue(SelectedFieldProperty);
            }
            set
            {
                SetValue(SelectedFieldProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets Result Style
        /// </summary>
        public ResultGridStyle ResultStyle
        {
            get
            {
                return (ResultGridStyle)GetValue(ResultStyleProperty);
            }
            set
            {
                SetValue(ResultStyleProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets whether the grid is results grid
        /// </summary>
        public bool IsResultsGrid
        {
            get
            {
                return (bool)GetValue(IsResultsGridProperty);
            }
            set
            {
                SetValue(IsResultsGridProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets whether the grid does allow to insert and delete row
        /// </summary>
        public bool AllowInsertDeleteRow
        {
            get
            {
                return (bool)GetValue(AllowInsertDeleteRowProperty);
            }
            set
            {
                SetValue(AllowInsertDeleteRowProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets whether the grid is property grid
        /// </summary>
        public bool IsPropertyGrid
        {
            get
            {
                return (bool)GetValue(IsPropertyGridProperty);
            }
            set
            {
                SetValue(IsPropertyGridProperty, value);
            }
        }

        /// <summary>
        /// Gets value indicates whether the grid can be refreshed
        /// </summary>
        public bool CanRefreshed { get; private set; }

        /// <summary>
        /// Gets and sets Grid Initialized
        /// </summary>
        public bool GridInitialized { get; set; }

        /// <summary>
        /// The constructor
        /// </summary>
        public EDRDataGridCtrl()
        {
            this.CanRefreshed = false;

            this.Loaded += new RoutedEventHandler(EDRDataGrid_Loaded);
            this.LayoutUpdated += new EventHandler(EDRDataGridCtrl_LayoutUpdated);
            this.ContextMenuOpening += new ContextMenuEventHandler(EDRDataGridCtrl_ContextMenuOpening);
            this.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(EDRDataGridCtrl_PreviewMouseLeftButtonUp);
            this.PreviewKeyDown += new KeyEventHandler(EDRDataGridCtrl_EditOnKeyDown);
            this.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(EDRDataGridCtrl_PreviewMouseLeftButtonDown);

        }

        #region Event Handlers

        /// <summary>
        /// Represents event handled executed by the grid when Column Widths in the grid is changed.
        /// </summary>
        /// <param name="sender">Represents class of the object</param>
        /// <param name="args">Represents event argument</param>
        private static void ColumnsWidthChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
        }

        /// <summary>
        /// Represents event handler that is executed when the cell info changes.
        /// </summary>
        /// <param name="sender">Represents class of the object</param>
        /// <param name="args">Represents event argument</param>
        private static void CellInfoChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
        }

        /// <summary>
        /// Represents event handler that is executed when Column Information in the grid changes.
        /// </summary>
        /// <param name="sender">Represents class of the object</param>
        /// <param name="args">Represents event argument</param>
        private static void ColumnInfoChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
        }

        /// <summary>
        /// If NeedRefresh is true, then UI is hidden, so we need to refresh it. We need this because,
        /// there are cases when part of a data table in a report contains all empty columns. We want to hide
        /// them if Eliminate Standard Empty Columns is checked, which would set NeedRefresh to true and Callback below
        /// would refresh UI since it checks for it. 
        /// Otherwise we want to use a property NeedRefresh, since viewmodel is supposed to call SetGridContext that 
        /// reevaluates everything and rebuilds grid commpletely; for example SetGridContext is called when tabs are 
        /// switched. It may happen that we don't want to reintialize the whole grid, and NeedRefresh flag should be false to tell the grid 
        /// not to rebuild itself.
        /// </summary>
        /// <param name="sender">DependencyObject control</param>
        /// <param name="args">DependencyPropertyChangedEventArgs object</param>
        private static void NeedRefreshGrid(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            try
            {
                EDRDataGridCtrl vCtrl = sender as EDRDataGridCtrl;
                vCtrl.InvalidateVisual();

                // NeedRefresh only re-arms GridInitialized after the grid has loaded once
                // (CanRefreshed), so the next layout pass rebuilds the headers.
                if (vCtrl.CanRefreshed && vCtrl.NeedRefresh)
                {
                    vCtrl.GridInitialized = true;
                }

                // However we need to reset NeedRefresh flag; it's needed b/c otherwise the grid won't rebuild itself after tab switch, if the first 
                // device in the list has all empty columns
                if (vCtrl.NeedRefresh)
                {
                    // Setting the property to false calls this callback again; that second call
                    // finds NeedRefresh false and stops, so there is no recursion loop.
                    vCtrl.NeedRefresh = false;
                }
            }
            catch
            {
                // Record error message
                ErrorReporter.ErrorReporter.ReportError(
                    "Grid",
                    Infrastructure.ErrorReporter.ErrorLevel.Error, "Field Layout initialization error.", true, true, true);
            }
        }

        private static void RowsInfoChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
        }

        private static void EditingCellChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            // The flag is static, so a change in any instance's editing cell sets it for every
            // grid.
            m_bRefreshCellStatus = true;
        }

        private static void HideItemsChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {

        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            UIElement vSelectedData = e.OriginalSource as UIElement;

            if (vSelectedData != null)
            {
                Point p = e.GetPosition(vSelectedData);

                // Get the hit test result
                hitTestResult = null;
                // The hit test stops at the first LabelPresenter found, and the result is stored
                // in a field by MyHitTestResult.
                VisualTreeHelper.HitTest(this, null, MyHitTestResult, new PointHitTestParameters(p));

                // Perform an action if the hit test returned a result
                if (hitTestResult != null
                    && hitTestResult.Field != null && hitTestResult.Field.Tag != null)
                {
                    ColumnInfo col = hitTestResult.Field.Tag as ColumnInfo;

                    // Get Info for selected row header by tag
                    if (col != null && col.WorkData != null && this.DataContext != null && this.DataContext is EDRGridViewModel)
                    {
                        // Set Help Key
                        (this.DataContext as EDRGridViewModel).HelpKey = col.WorkData.HelpID.ToString();
                    }
                }
            }

            //Avoid Expand / Contract ALL when a cell is selected.
            if (ActiveRecord != null && ActiveRecord.IsGroupByRecord)
            {
                if (ActiveRecord.Index < 0)
                {
                    return;
                }
            }
            else
            {
                return;
            }

            base.OnMouseLeftButtonDown(e);
        }

        /// <summary>
        /// Check if hit result is label presentor 
        /// </summary>
        /// <param name="result">Current visual object hit</param>
        /// <returns>The action to take with the visual objec</returns>
        public HitTestResultBehavior MyHitTestResult(HitTestResult result)
        {
            // Determine if a LabelPresenter exists at the hit test location
            if (result.VisualHit is LabelPresenter)
            {
                hitTestResult = result.VisualHit as LabelPresenter;

                // This stops the search for more visuals
                return HitTestResultBehavior.Stop;
            }
            else
            {
                return HitTestResultBehavior.Continue;
            }

        }

        /// <summary>
        /// Handle Cell changed process 
        /// Verify value for real and double category when edit
        /// </summary>
        /// <param name="args">Event argument</param>
        protected override void OnCellChanged(Infragistics.Windows.DataPresenter.Events.CellChangedEventArgs args)
        {
            // Current value
            if (args.Editor.Value == null) return;
            string vstrValue = args.Editor.Value.ToString();

            if (string.IsNullOrEmpty(vstrValue)) return;

            // Get column info
            ColumnInfo vColInfo = args.Cell.Field.Tag as ColumnInfo;

            if (vColInfo.WorkData != null)
            {
                // Real(c_Real) double(c_double) number checking
                if (vColInfo.WorkData.Category == EnumVarCategory.c_Real || vColInfo.WorkData.Category == EnumVarCategory.c_double)
                {
                    double vDouble = 0;
                    // A value that does not parse as a double is cleared and the event is marked
                    // handled, so the base handler never sees it. Parsing uses the current
                    // culture.
                    if (!double.TryParse(vstrValue, out vDouble))
                    {
                        args.Editor.Value = "";
                        args.Handled = true;
                        return;
                    }
                }
            }

            if ((args.Editor as XamComboEditor) != null)
            {
                // A combo selection is committed right away so the update arrives without waiting
                // for the cell to lose focus.
                args.Cell.EndEditMode();
            }

            base.OnCellChanged(args);
        }

        /// <summary>
        /// Update cell status when back value change
        /// </summary>
        /// <param name="args">EventArgs</param>
        protected override void OnCellUpdated(Infragistics.Windows.DataPresenter.Events.CellUpdatedEventArgs args)
        {
            try
            {
                if (m_bNewRecAdded)
                {
                    return;
                }

                GridCellValueUpdatedArgs vGridValueUpdatedArgs = new GridCellValueUpdatedArgs();

                CellValuePresenter vCellPresenter = CellValuePresenter.FromCell(args.Cell);

                // Judge it is a combo box ctrl or not, to get its selected index.
                if (vCellPresenter != null && vCellPresenter.Editor.GetType() == typeof(XamComboEditor))
                {
                    XamComboEditor comboEditor = vCellPresenter.Editor as XamComboEditor;
                    vGridValueUpdatedArgs.SelectIndx = comboEditor.SelectedIndex;
                    vGridValueUpdatedArgs.Control = GridControlInfo.ComboBoxCtrl;
                }


                if (vCellPresenter != null && vCellPresenter.Editor.GetType() == typeof(XamComboTextEditor))
                {
                    XamComboTextEditor textCombo = vCellPresenter.Editor as XamComboTextEditor;

                    // IndexOf returns -1 when the value is missing, so the 1-based index comes out
                    // as 0 when nothing matches. Example: the third item gives 3.
                    vGridValueUpdatedArgs.SelectIndx = ((InternalList)textCombo.ItemsSource).IndexOf(args.Cell.Value.ToString()) + 1;
                    vGridValueUpdatedArgs.Control = GridControlInfo.ComboBoxCtrl;
                }


                // Set value and coordinate.
                vGridValueUpdatedArgs.NewValue = args.Cell.Value.ToString();
                // The coordinate is the record index paired with the logical ColumnInfo index, not
                // the field position.
                vGridValueUpdatedArgs.Coord = new GridCoord(args.Record.Index, (args.Field.Tag as ColumnInfo).ColumnIndex);

                if (CellContentUpdated != null)
                {
                    CellContentUpdated(this, vGridValueUpdatedArgs);
                }

            }
            catch
            {
                string strMessage = "Cell update error.";

                // Record error message
                ErrorReporter.ErrorReporter.ReportError(
                    "Grid",
                    Infrastructure.ErrorReporter.ErrorLevel.Error, strMessage, true, true, true);

            }
        }

        /// <summary>
        /// Cell activating
        /// </summary>
        /// <param name="args">Cell activating</param>
        protected override void OnCellActivating(CellActivatingEventArgs args)
        {
            base.OnCellActivating(args);

            // Set current editing cell and status
            SetCurEditingCell(args);

            // Set current selected cell
            SetCurSelField(args);

            // Handle variable property of the activated cell
            SendVarProperty(args);

            // Send variable UI property to local UI property window
            if ((ConfigHelper.GetConfigHeper()).SettingsSection.Settings.IsQE > 0)
            {
                SendUIProperty(args);
            }

            // Send variable description to local description window
            SendDescription(args);

            if (DataContext is EDRGridViewModel && (DataContext as EDRGridViewModel).CanCellSelect())
            {
                (DataContext as EDRGridViewModel).FireCellSeletedEvent(GetCellCoordinate(args.Cell));
            }
        }

        private void SetCurSelField(CellActivatingEventArgs args)
        {
            GridCoord cd = GetCellCoordinate(args.Cell);

            SelectedField = cd.ColIndex;
        }

        /// <summary>
        /// Set current editing cell and status
        /// </summary>
        /// <param name="args">CellActivatingEventArgs</param>
        private void SetCurEditingCell(CellActivatingEventArgs args)
        {
            BodyCellInfo vEditingCell = null;
            GridCoord vCrd = GetCellCoordinate(args.Cell);

            // Set current editing cell
            if (GridCellsInfo.ContainsKey(vCrd))
            {
                vEditingCell = GridCellsInfo[vCrd];
            }
            else
            {
                // A cell with no entry gets a fresh Normal info object; it is not added to
                // GridCellsInfo.
                vEditingCell = new BodyCellInfo();
                vEditingCell.Coordinate = vCrd;
                vEditingCell.EditStatus = ControlStatus.Normal;
            }

            CurEidtingCell = vEditingCell;

            // Only cells with Required status update the help key when activated.
            if (CurEidtingCell.EditStatus == ControlStatus.Required)
            {
                if (args.Cell.Field != null && args.Cell.Field.Tag != null)
                {
                    ColumnInfo vInfo = args.Cell.Field.Tag as ColumnInfo;

                    if (vInfo != null && vInfo.WorkData != null && this.DataContext != null && this.DataContext is EDRGridViewModel)
                    {
                        (this.DataContext as EDRGridViewModel).HelpKey = vInfo.WorkData.HelpID.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Handles the variable property of the activated cell.
        /// </summary>
        /// <param name="args">CellActivatingEventArgs</param>
        protected void SendVarProperty(CellActivatingEventArgs args)
        {
            // Both branches only read the coordinate into a local and discard it; as it stands
            // this method has no effect apart from the casts it performs.
            if ((args.Cell.Field.Tag as ColumnInfo).WorkData != null)
            {
                if ((this.DataContext as EDRBaseGridViewModel).GridOrientation != DataOrientation.DataInRow)
                {
                    GridCoord vCrd = CurEidtingCell.Coordinate;
                }
                else
                {
                    GridCoord vCrd = CurEidtingCell.Coordinate;
                }
            }
        }

        /// <summary>
        /// Send variable UI property to local UI property window
        /// </summary>
        /// <param name="args">CellActivatingEventArgs</param>
        protected void SendUIProperty(CellActivatingEventArgs args)
        {
            // Send variable status to Status Bar Manager
            BodyCellInfo vCellInfo = null;
            ControlStatus vStatus = ControlStatus.Normal;

            // Cells with no entry in GridCellsInfo report Normal status.
            if (GridCellsInfo.TryGetValue(CurEidtingCell.Coordinate, out vCellInfo))
            {
                vStatus = vCellInfo.EditStatus;
            }

            UIPropertyItem.Create(vStatus, true);
        }

        /// <summary>
        /// Send variable description to local description window.
        /// </summary>
        /// <param name="args">CellActivatingEventArgs</param>
        protected void SendDescription(CellActivatingEventArgs args)
        {
            ColumnInfo vInfo = args.Cell.Field.Tag as ColumnInfo;

            if (vInfo.WorkData != null)
            {
                (vInfo.WorkData.App.ATVService as IATVService).GetDescription(vInfo.WorkData.App.Name, vInfo.WorkData.Name,
                    (this.DataContext as EDRBaseGridViewModel).ContainerApp.Language, false);
            }
        }

        /// <summary>
        /// Get Row and Column index, then returns Cell Coordinate
        /// </summary>
        /// <param name="cell">Current cell</param>
        /// <returns>cell Coordinate</returns>
        private GridCoord GetCellCoordinate(Cell cell)
        {
            // Assumes every field Tag is a ColumnInfo; a field without one throws here.
            return new GridCoord(cell.Record.Index, (cell.Field.Tag as ColumnInfo).ColumnIndex);
        }

        /// <summary>
        /// Cell formatting
        /// </summary>
        /// <param name="args">Grid args</param>
        protected override void OnFieldLayoutInitializing(FieldLayoutInitializingEventArgs args)
        {
            base.OnFieldLayoutInitializing(args);

            // Build column according to column information.
            // GridColumnsInfo -> GridFieldLayout
            try
            {
                // Copy grid data
                SynchroData();

                // Refresh fields in field layout
                RefreshFields(args.FieldLayout);

            }
            catch
            {
                // Record error message
                ErrorReporter.ErrorReporter.ReportError(
                    "Grid",
                    Infrastructure.ErrorReporter.ErrorLevel.Error, "Field Layout initialization error.", true, true, true);
            }
        }

        /// <summary>
        /// Refresh fields in field layout
        /// </summary>
        /// <param name="fieldLayout">Field Layout</param>
        public void RefreshFields(FieldLayout fieldLayout)
        {
            // Copy column info
            string vDw = (DataContext as EDRBaseGridViewModel).DataWidth;

            // Clear customizations
            base.ClearCustomizations(CustomizationType.All);

            // Clear fields
            fieldLayout.Fields.Clear();

            // Build field layout according to column info
            GridBuilderFactory.GetGridBuilder(DataContext as EDRBaseGridViewModel).BuildFieldLayout(fieldLayout);

            // Allow column hidden
            if (AllowColumnHidden && (DataContext as EDRBaseGridViewModel).GridOrientation == DataOrientation.DataInColumn)
            {
                // Empty columns are hidden only in column orientation. The out list fills
                // m_lstHideColumns, which RefreshStyle later hands to the header builder.
                GridBuilderFactory.GetGridBuilder(DataContext as EDRBaseGridViewModel).HideEmptyColumn(base.FieldLayouts[0],
                    (DataContext as EDRBaseGridViewModel).GridData, out m_lstHideColumns);
            }

            EDRBaseGridViewModel vGridVm = DataContext as EDRBaseGridViewModel;
            if (vGridVm != null)
            {
                // introduce that autonumber is part of the ColumnsInfo collection
                if (((DataContext as EDRBaseGridViewModel).GridOrientation == DataOrientation.DataInColumn) &&
                (vGridVm.AutoNumbering || ((vGridVm.ColumnsInfo.Count > 0) &&
                (vGridVm.ColumnsInfo[0].ColVarName == EDRBaseGridViewModel.ROWHEADINGVAR1))))
                {
                    if (base.FieldLayouts[0].Fields.Count > 0)
                    {
                        double fieldSize = 30;
                        // Set heading cell width.(VERTICALLY)
                        base.FieldLayouts[0].Fields[0].Settings.CellMinWidth = base.FieldLayouts[0].Fields[0].Settings.CellMaxWidth = base.FieldLayouts[0].Fields[0].Settings.LabelMinWidth = base.FieldLayouts[0].Fields[0].Settings.LabelMaxWidth = fieldSize;
                    }
                }
                else if ((DataContext as EDRBaseGridViewModel).GridOrientation != DataOrientation.DataInColumn &&
                    (vGridVm.AutoNumbering || ((vGridVm.ColumnsInfo.Count > 0) &&
                (vGridVm.ColumnsInfo[0].ColVarName == EDRBaseGridViewModel.ROWHEADINGVAR1))))
                {
                    if (base.FieldLayouts[0].Fields.Count > 0)
                    {
                        double fieldSize = 40;
                        // Set heading cell width.(HORIZONTALLY)
                        base.FieldLayouts[0].Fields[0].Settings.CellMinHeight = base.FieldLayouts[0].Fields[0].Settings.CellMaxHeight = base.FieldLayouts[0].Fields[0].Settings.LabelMinHeight = base.FieldLayouts[0].Fields[0].Settings.LabelMaxHeight = fieldSize;
                    }
                }

            }

            // Set column cell width
            SetColWidths();

            if (DataContext is EDRGridViewModel)
            {
                base.FieldLayoutSettings.AllowAddNew = (DataContext as EDRGridViewModel).AutoAddNewRecord;
            }
        }

        /// <summary>
        /// Refreshes style of the Column and Row Header
        /// </summary>
        public void RefreshStyle()
        {
            // Build header style
            if (DataContext == null) return;

            GridBuilderFactory.GetGridBuilder(DataContext as EDRBaseGridViewModel).BuildFieldHeader(this, m_lstHideColumns);

            // Set heading cell style.(Autonumbering Column)
            if (GridColumnsInfo.Count > 0)
            {
                // Cells in the auto-number or row-heading first column lose their edit template
                // and context menus, so they cannot be edited or used for menu commands.
                if (GridColumnsInfo[0].ColVarName == EDRBaseGridViewModel.AUTONUMBERVAR || GridColumnsInfo[0].ColVarName == EDRBaseGridViewModel.ROWHEADINGVAR1)
                {
                    SetRowHeaderCellStyle();
                }
            }
        }

        /// <summary>
        /// Row added event
        /// </summary>
        /// <param name="args">EventArgs</param>
        protected override void OnRecordAdding(RecordAddingEventArgs args)
        {
            try
            {
                base.OnRecordAdding(args);
            }
            catch
            {
                string strMessage = "New record adding error.";

                // Record error message
                ErrorReporter.ErrorReporter.ReportError(
                  "Grid",
                   Infrastructure.ErrorReporter.ErrorLevel.Error, strMessage, true, true, true);
            }
        }

        /// <summary>
        /// Set new header autonumbering
        /// </summary>
        /// <param name="args">EventArgs</param>
        protected override void OnRecordAdded(RecordAddedEventArgs args)
        {
            try
            {
                base.OnRecordAdded(args);

                if (((DataContext as EDRBaseGridViewModel).AutoNumbering))
                {
                    // Set Autonumbering
                    m_bNewRecAdded = true;
                    CellValuePresenter cellPresenter = CellValuePresenter.FromCell(args.Record.Cells[0]);
                    // Record numbers are 1-based: record index 0 shows 1.
                    cellPresenter.Value = args.Record.Index + 1;
                    cellPresenter.Background = SystemColors.ControlBrush;
                    m_bNewRecAdded = false;
                }
            }
            catch
            {
                m_bNewRecAdded = false;
                string strMessage = "Record added error.";

                // Record error message
                ErrorReporter.ErrorReporter.ReportError(
                  "Grid",
                   Infrastructure.ErrorReporter.ErrorLevel.Error, strMessage, true, true, true);
            }
        }

        protected override void OnSelectedItemsChanged(SelectedItemsChangedEventArgs args)
        {
            base.OnSelectedItemsChanged(args);

            int FieldCount = SelectedItems.Fields.Count;
            int RecordCount = SelectedItems.Records.Count;
            int CellsCount = SelectedItems.Cells.Count;
            
            // Only a single header selection with no records or cells updates SelectedField.
            if (FieldCount == 1 && RecordCount == 0 && CellsCount == 0)
            {
                if (SelectedItems.Fields[0].Tag != null)
                {
                    SelectedField = (SelectedItems.Fields[0].Tag as ColumnInfo).ColumnIndex;
                }
            }
        }

        #endregion

        /// <summary>
        /// Private methods
        /// </summary>
        #region Private Members

        /// <summary>
        /// Synchronize from the data context 
        /// </summary>
        private void SynchroData()
        {
            // Copy column info
            if (GridColumnsInfo.Count == 0)
            {
                GridColumnsInfo = (DataContext as EDRBaseGridViewModel).ColumnsInfo;
            }

            // Get the grid width
            if ((DataContext as EDRBaseGridViewModel).DataWidth != "")
            {
                ColumnsWidth = (DataContext as EDRBaseGridViewModel).DataWidth;
            }

        }

        /// <summary>
        /// Callback for Loaded event on the grid.  If grid is initialized, do all needed
        /// post-initialization work. (Context menu, grid context, default cell highlighting)
        /// </summary>
        /// <param name="sender">DataGrid</param>
        /// <param name="e">RountedEvent arguments</param>
        private void EDRDataGrid_Loaded(object sender, RoutedEventArgs e)
        {
            if (DataContext == null)
            {
                return;
            }


            // Send Selected Items 
            if (DataContext is EDRGridViewModel)
            {
                (DataContext as EDRGridViewModel).SelectedItems = this.SelectedItems;
            }

            // Initialize context menu for the grid
            InitializeContextMenu();

            RefreshStyle();

            // Set status of the grid is true
            GridInitialized = true;
            // CanRefreshed stays false until the first load, which is what makes NeedRefresh
            // ineffective before that point.
            CanRefreshed = true;

            if (GridCellsInfo != null)
            {
                // Clearing Processed forces the next LayoutUpdated pass to restyle every cell.
                GridCellsInfo.Processed = false;
            }

            if (SelectedCase > 0 && Records.Count > 0 && (Records[0] as DataRecord).Cells.Count > 0)
            {
                // Default offset of 1 turns the 1-based SelectedCase into a 0-based record index
                // when nothing is hidden.
                int rwIndx = 1;

                if (ResultStyle == ResultGridStyle.rgRecap && HideItems != null)
                {
                    int ind = 0;

                    // Counts hidden items strictly smaller than SelectedCase; an item equal to
                    // SelectedCase is not counted.
                    foreach (int i in HideItems)
                    {
                        if (SelectedCase > i)
                        {
                            ind = ind + 1;
                        }
                    }

                    rwIndx = 1 + ind;

                }

                // Row to activate is SelectedCase minus rwIndx, so SelectedCase is taken as
                // 1-based. In recap style each hidden item below SelectedCase removes one row
                // above it. Example: SelectedCase 5, HideItems {1, 3, 7} gives ind 2, rwIndx 3,
                // record index 2.
                if (!(Records[SelectedCase - rwIndx] as DataRecord).Cells[0].IsActive)
                {
                    (Records[SelectedCase - rwIndx] as DataRecord).Cells[0].IsActive = true;
                }

                else
                {
                    // When the first cell is already active, activating it again changes nothing
                    // visible, so the whole row is highlighted by painting each cell's background
                    // instead.
                    foreach (Cell cl in (Records[SelectedCase - rwIndx] as DataRecord).Cells)
                    {

                        CellValuePresenter cvp = CellValuePresenter.FromCell(cl);

                        cvp.Background = Brushes.SkyBlue;

                    }
                }
            }

            // Set column cell width
            SetColWidths();
        }

        /// <summary>
        /// This method is called when data was just retrieved and 
        /// grid can be re-created.
        /// Public so that grid object's owner can reliably initialize or reinitialize the grid
        /// when needed.  (PropertyGrid for example does it - it has all data on load, but
        /// doesn't have columns - they're determined by the data and the nature
        /// of linking)
        /// </summary>
        public void InitializeGrid()
        {
            if (DataContext == null)
            {
                return;
            }

            // Initialize context menu for the grid
            InitializeContextMenu();

            // Refresh grid style
            RefreshStyle();

            // Set status of the grid is true
            GridInitialized = true;
            CanRefreshed = true;

            if (GridCellsInfo != null)
            {
                GridCellsInfo.Processed = false;
            }


            if (SelectedCase > 0 && Records.Count > 0 && (Records[0] as DataRecord).Cells.Count > 0)
            {
                int rwIndx = 1;

                if (ResultStyle == ResultGridStyle.rgRecap && HideItems != null)
                {
                    int ind = 0;

                    foreach (int i in HideItems)
                    {
                        if (SelectedCase > i)
                        {
                            ind = ind + 1;
                        }
                    }

                    rwIndx = 1 + ind;

                }

                // Same row arithmetic as in the Loaded handler: SelectedCase 5 with HideItems {1,
                // 3, 7} in recap style reaches record 2.
                if (!(Records[SelectedCase - rwIndx] as DataRecord).Cells[0].IsActive)
                {
                    (Records[SelectedCase - rwIndx] as DataRecord).Cells[0].IsActive = true;
                }

                else
                {
                    foreach (Cell cl in (Records[SelectedCase - rwIndx] as DataRecord).Cells)
                    {

                        CellValuePresenter cvp = CellValuePresenter.FromCell(cl);

                        cvp.Background = Brushes.SkyBlue;

                    }
                }
            }
            // Set column cell width
            SetColWidths();
        }

        /// <summary>
        /// Sets column widths on initial grid building and on every LayoutUpdated event
        /// </summary>
        private void SetColWidths()
        {

            // to handle when results tab is activated: it displays empty grid, not populated with data: no columns defined
            // since column width depends on column count, there is no need to do that, because columns simply don't exist yet
            if (FieldLayouts.Count == 0)
                return;

            if (FieldLayouts[0].Fields == null)
            {
                return;
            }

            // Get current EDRBaseGridViewModel
            EDRBaseGridViewModel vGridVm = this.DataContext as EDRBaseGridViewModel;

            // Get Grid data width and Columns width
            if (ColumnsWidth != "")
            {
                // Get grid columns width.
                if (vGridVm.GridOrientation == DataOrientation.DataInColumn)
                {
                    SetColWidthsVertical();
                }
                else
                {
                    SetColWidthsHorizontal();
                }
            }


            // Hide Column or Row according to the width.(-) (For Results Grid)
            if (vGridVm.GridOrientation == DataOrientation.DataInRow)
            {
                if (vGridVm.RecordWidth != string.Empty)
                {
                    // The orientation is switched to vertical while fixed widths are applied to
                    // every field, then set back to horizontal.
                    ViewSettings.Orientation = Orientation.Vertical;

                    int vwidthData = 0;

                    // A RecordWidth that does not parse leaves the width at 0.
                    int.TryParse(vGridVm.RecordWidth, out vwidthData);

                    foreach (Field f in base.FieldLayouts[0].Fields)
                    {
                        f.Settings.CellMaxWidth = f.Settings.CellMinWidth = vwidthData;
                    }
                    ViewSettings.Orientation = Orientation.Horizontal;
                }
            }
        }

        /// <summary>
        /// Sets Column Widths for the EDR Grid in Vertical orientation.
        /// </summary>
        private void SetColWidthsVertical()
        {
            string[] vWidths = ColumnsWidth.Split(new char[] { ',' });

            for (int i = 0; i < FieldLayouts[0].Fields.Count; i++)
            {
                // ColumnsWidth must hold at least one comma-separated integer for each field; a
                // shorter list or a non-integer such as "-" throws here.
                int vWidth = int.Parse(vWidths[i]);

                FieldLayouts[0].Fields[i].Settings.LabelTextAlignment = TextAlignment.Center;

                // it wraps text in column headers
                FieldLayouts[0].Fields[i].Settings.LabelTextWrapping = TextWrapping.Wrap;

                FieldLayouts[0].Fields[i].Width = new FieldLength(vWidth);

                // Setting min and max to the same value fixes both label and cell width, so the
                // user cannot resize the column.
                FieldLayouts[0].Fields[i].Settings.LabelMinWidth =
                FieldLayouts[0].Fields[i].Settings.LabelMaxWidth =
                    FieldLayouts[0].Fields[i].Settings.CellMinWidth =
                        FieldLayouts[0].Fields[i].Settings.CellMaxWidth = vWidth;
            }
        }

        /// <summary>
        /// Sets Column Widths for the EDR Grid in Horizontal orientation.
        /// </summary>
        private void SetColWidthsHorizontal()
        {
            string[] vWidths = ColumnsWidth.Split(new char[] { ',' });

            FieldCollection vFieldCollection = FieldLayouts[0].Fields;

            // When using right click for device grid, 
            // there will choices for hide Column or Row.
            for (int i = 0; i < vWidths.Length; i++)
            {
                if (!AllowColumnHidden)
                {
                    continue;
                }

                for (int j = 0; j < Records.Count; j++)
                {
                    // In horizontal layout a "-" width entry collapses the record at that
                    // position; every other entry makes it visible. None of this runs unless
                    // AllowColumnHidden is true.
                    if (vWidths[i].Equals("-"))
                    {
                        if (AllowColumnHidden)
                        {
                            Records[j].DataPresenter.Records[i].Visibility = Visibility.Collapsed;
                        }
                    }
                    else
                    {
                        Records[j].DataPresenter.Records[i].Visibility = Visibility.Visible;
                    }
                }
            }
        }

        /// <summary>
        /// LayoutUpdated fires very often, so both expensive blocks here are guarded by flags that
        /// are cleared once their work is done.
        /// </summary>
        private void EDRDataGridCtrl_LayoutUpdated(object sender, EventArgs e)
        {
            // Initialize Grid
            if (DataContext != null && GridInitialized)
            {
                // Build field header
                GridBuilderFactory.GetGridBuilder(DataContext as EDRBaseGridViewModel).BuildFieldHeader(this, m_lstHideColumns);

                // Refresh grid style
                this.RefreshStyle();

                // Initialization is done for this pass in EDRDataGridCtrl_LayoutUpdated
                GridInitialized = false;
            }

            // Build cell styles
            if (!GridCellsInfo.Processed)
            {
                // Coordinates are gathered first and removed after the loop, because removing from
                // GridCellsInfo while iterating it would invalidate the enumerator.
                List<GridCoord> vremovedCells = new List<GridCoord>();
                // CurrentlyProcessing brackets the styling pass and is cleared only on the normal
                // exit path after removal.
                GridCellsInfo.CurrentlyProcessing = true;

                foreach (KeyValuePair<GridCoord, BodyCellInfo> vpair in GridCellsInfo)
                {
                    int fieldIndx = -1;

                    if (FieldLayouts.Count == 0) continue;

                    // The field is found by grid position rather than by index, because field
                    // order and the column index stored in the cell info are not the same.
                    FindColIndx(FieldLayouts[0].Fields, vpair.Key.ColIndex, out fieldIndx);

                    // Bounds checks skip cell entries whose row or field is not present in the
                    // current layout; those entries stay in the collection for a later pass.
                    DataRecord vrecord = Records.Count > vpair.Key.RowIndex ? Records[vpair.Key.RowIndex] as DataRecord : null;
                    Field vfiled = fieldIndx >= 0 && FieldLayouts[0].Fields.Count > fieldIndx ? FieldLayouts[0].Fields[fieldIndx] : null;

                    if (vrecord != null && vfiled != null)
                    {
                        var cell = CellValuePresenter.FromRecordAndField(vrecord, vfiled);

                        // When no presenter exists for the cell yet, the entry is neither styled
                        // nor removed, so a later layout pass can style it.
                        if (cell != null)
                        {
                            // A disabled column overrides any edit status; these cells are styled
                            // read-only but not removed, so they are styled again on every pass
                            // that runs.
                            if ((cell as CellValuePresenter).Field != null &&
                                (cell as CellValuePresenter).Field.Tag != null &&
                                (cell as CellValuePresenter).Field.Tag is ColumnInfo &&
                                !((cell as CellValuePresenter).Field.Tag as ColumnInfo).Enabled)
                            {
                                // Cell color 
                                (cell as CellValuePresenter).Editor.IsReadOnly = true;
                                (cell as CellValuePresenter).FontWeight = FontWeights.Normal;
                                (cell as CellValuePresenter).FontStyle = FontStyles.Normal;

                                cell.Foreground = ColorManager.COLOR_NORM_TEXT;
                                cell.Background = ColorManager.COLOR_DISABLE_BACK;
                            }

                            else
                            {
                                // Initialize editor is read only.
                                (cell as CellValuePresenter).Editor.IsReadOnly = false;
                                cell.IsEnabled = true;
                                // Cell color 
                                switch (vpair.Value.EditStatus)
                                {
                                    case ControlStatus.Default:

                                        (cell as CellValuePresenter).FontWeight = FontWeights.Normal;
                                        (cell as CellValuePresenter).FontStyle = FontStyles.Italic;

                                        if (cell.IsAlternate)
                                        {
                                            cell.Foreground = ColorManager.GetColorBrush(ControlStatus.Default, true);
                                            cell.Background = ColorManager.GetColorBrush(ControlStatus.Default, false, true, true);

                                        }
                                        else
                                        {
                                            cell.Foreground = ColorManager.GetColorBrush(ControlStatus.Default, true);
                                            cell.Background = ColorManager.GetColorBrush(ControlStatus.Default, false, true, false);
                                        }



                                        // continue skips the removal at the end of the branch, so
                                        // Default, Error, Required, Disable, Calculated and
                                        // UserEntered entries stay and are restyled on later
                                        // passes. Only Normal and unknown statuses, which use
                                        // break, are removed.
                                        continue;

                                    case ControlStatus.Error:

                                        (cell as CellValuePresenter).FontWeight = FontWeights.Normal;
                                        (cell as CellValuePresenter).FontStyle = FontStyles.Normal;

                                        cell.Foreground = ColorManager.GetColorBrush(ControlStatus.Error, true);
                                        cell.Background = ColorManager.GetColorBrush(ControlStatus.Error, false);

                                        continue;

                                    case ControlStatus.Required:

                                        (cell as CellValuePresenter).FontWeight = FontWeights.Normal;
                                        (cell as CellValuePresenter).FontStyle = FontStyles.Normal;

                                        cell.Foreground = ColorManager.GetColorBrush(ControlStatus.Required, true);
                                        cell.Background = ColorManager.GetColorBrush(ControlStatus.Required, false);
                                        continue;

                                    case ControlStatus.Disable:

                                        (cell as CellValuePresenter).Editor.IsReadOnly = true;

                                        (cell as CellValuePresenter).FontWeight = FontWeights.Normal;
                                        (cell as CellValuePresenter).FontStyle = FontStyles.Normal;

                                        cell.Foreground = ColorManager.COLOR_DISABLE_TEXT;
                                        cell.Background = ColorManager.COLOR_DISABLE_BACK;

                                        continue;

                                    case ControlStatus.Normal:

                                        (cell as CellValuePresenter).FontWeight = FontWeights.Normal;
                                        (cell as CellValuePresenter).FontStyle = FontStyles.Normal;

                                        if (cell.IsAlternate)
                                        {
                                            cell.Foreground = ColorManager.GetColorBrush(ControlStatus.Normal, true);
                                            cell.Background = ColorManager.GetColorBrush(ControlStatus.Normal, false, true, true);

                                        }
                                        else
                                        {
                                            cell.Foreground = ColorManager.GetColorBrush(ControlStatus.Normal, true);
                                            cell.Background = ColorManager.GetColorBrush(ControlStatus.Normal, false, true, false);
                                        }

                                        // break reaches the removal, so a Normal entry is styled
                                        // once and then dropped from the collection.
                                        break;

                                    case ControlStatus.Calculated:

                                        // PropertyGrid underline devices in results mode
                                        (cell as CellValuePresenter).FontStyle = FontStyles.Normal;

                                        // Calculated cells in a property grid use Normal colours
                                        // and weight; in other grids they are bold with Calculated
                                        // colours.
                                        if (IsPropertyGrid)
                                        {
                                            (cell as CellValuePresenter).FontWeight = FontWeights.Normal;
                                            if (cell.IsAlternate)
                                            {
                                                cell.Foreground = ColorManager.GetColorBrush(ControlStatus.Normal, true);
                                                cell.Background = ColorManager.GetColorBrush(ControlStatus.Normal, false, true, true);

                                            }
                                            else
                                            {
                                                cell.Foreground = ColorManager.GetColorBrush(ControlStatus.Normal, true);
                                                cell.Background = ColorManager.GetColorBrush(ControlStatus.Normal, false, true, false);
                                            }
                                        }
                                        else
                                        {
                                            (cell as CellValuePresenter).FontWeight = FontWeights.Bold;
                                            if (cell.IsAlternate)
                                            {
                                                cell.Foreground = ColorManager.GetColorBrush(ControlStatus.Calculated, true);
                                                cell.Background = ColorManager.GetColorBrush(ControlStatus.Calculated, false, true, true);

                                            }
                                            else
                                            {
                                                cell.Foreground = ColorManager.GetColorBrush(ControlStatus.Calculated, true);
                                                cell.Background = ColorManager.GetColorBrush(ControlStatus.Calculated, false, true, false);
                                            }
                                        }

                                        continue;

                                    case ControlStatus.UserEntered:

                                        (cell as CellValuePresenter).FontWeight = FontWeights.Bold;
                                        (cell as CellValuePresenter).FontStyle = FontStyles.Normal;

                                        // Alternate cell
                                        if (cell.IsAlternate)
                                        {
                                            // User-entered cells reuse the Calculated colours but
                                            // are always bold.
                                            cell.Foreground = ColorManager.GetColorBrush(ControlStatus.Calculated, true);
                                            cell.Background = ColorManager.GetColorBrush(ControlStatus.Calculated, false, true, true);

                                        }
                                        else
                                        {
                                            cell.Foreground = ColorManager.GetColorBrush(ControlStatus.Calculated, true);
                                            cell.Background = ColorManager.GetColorBrush(ControlStatus.Calculated, false, true, false);
                                        }

                                        continue;

                                    default:

                                        (cell as CellValuePresenter).FontWeight = FontWeights.Normal;
                                        (cell as CellValuePresenter).FontStyle = FontStyles.Normal;


                                        // Alternate cell
                                        if (cell.IsAlternate)
                                        {
                                            cell.Foreground = ColorManager.GetColorBrush(ControlStatus.Normal, true);
                                            cell.Background = ColorManager.GetColorBrush(ControlStatus.Normal, false, true, true);
                                        }
                                        else
                                        {
                                            cell.Foreground = ColorManager.GetColorBrush(ControlStatus.Normal, true);
                                            cell.Background = ColorManager.GetColorBrush(ControlStatus.Normal, false, true, false);
                                        }

                                        break;

                                }

                                // Only reached after a break inside the switch; every continue
                                // above skips it.
                                vremovedCells.Add(vpair.Key);
                            }
                        }
                    }
                }

                foreach (GridCoord coord in vremovedCells)
                {
                    GridCellsInfo.Remove(coord);
                }

                GridCellsInfo.CurrentlyProcessing = false;
                // Setting Processed stops this loop until someone clears the flag again, as Loaded
                // and InitializeGrid both do.
                GridCellsInfo.Processed = true;
            }
        }

        /// <summary>
        /// Find current Column whether visible
        /// </summary>
        /// <param name="fieldCollection">Fields to search</param>
        /// <param name="colIndx">Column index to look for</param>
        /// <param name="field">Index of the found field, -1 if none</param>
        private void FindColIndx(FieldCollection fieldCollection, int colIndx, out int field)
        {
            field = -1;

            foreach (Field vfield in fieldCollection)
            {
                if ((this.DataContext as EDRBaseGridViewModel).GridOrientation == DataOrientation.DataInColumn ? vfield.Column == colIndx : vfield.Row == colIndx)
                {
                    field = vfield.Index;

                }
            }
        }

        /// <summary>
        /// Get cell colors by status
        /// </summary>
        /// <param name="cvp">Current cell</param>
        private void SetStatusColor(CellValuePresenter cvp)
        {
            // Font Color
            cvp.Foreground = ColorManager.GetColorBrush(CurEidtingCell.EditStatus, true);

            // Back ground
            cvp.Background = ColorManager.GetColorBrush(CurEidtingCell.EditStatus, false);
        }

        /// <summary>
        /// Set heading cell style.(The case of heading)
        /// </summary>
        private void SetRowHeaderCellStyle()
        {
            CellValuePresenter vHeadCvp = null;

            foreach (DataRecord item in Records)
            {
                // Records that have no cells are skipped, and presenters that are not yet realised
                // come back null and are skipped too.
                if (item.Cells.Count > 0)
                {
                    vHeadCvp = CellValuePresenter.FromCell(item.Cells[0]);

                    if (vHeadCvp != null && vHeadCvp.Editor != null)
                    {
                        vHeadCvp.Editor.EditTemplate = null;
                        vHeadCvp.Editor.ContextMenu = null;
                        vHeadCvp.ContextMenu = null;
                    }
                }
            }
        }

        /// <summary>
        /// Combobox Item changed in column header evnet
        /// </summary>
        /// <param name="sender">Current Combo box</param>
        /// <param name="e">Event argument</param>
        public void combo_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Set the uncommit active cell to commit
            (sender as XamComboEditor).Foreground = Brushes.Black;

            if (ActiveCell != null && ActiveCell.IsInEditMode)
            {
                ActiveCell.EndEditMode();
            }


            // Find visual parent
            LabelPresenter vparent = FindParent(typeof(LabelPresenter), e.Source as DependencyObject) as LabelPresenter;

            if (vparent != null)
            {

                Field vfield = vparent.Field;

                // Check field
                if (vfield != null)
                {
                    ColumnHeaderComboSelectChangeArgs vArgs = new ColumnHeaderComboSelectChangeArgs();
                    vArgs.FieldIndex = (vfield.Tag as ColumnInfo).ColumnIndex;
                    vArgs.oldArgs = e;

                    // Raised without a null check, so a handler must be attached before any header
                    // combo can change.
                    ColumnHeaderSelectItemChanged(this, vArgs);
                    
                    CellValuePresenter vcurElePresenter = ActiveCell != null ? CellValuePresenter.FromCell(ActiveCell) : null;

                    // The active cell is reloaded from GridData only when it lies in the column
                    // whose header combo changed, so its display matches the data the handler
                    // updated.
                    if (vcurElePresenter != null && (vcurElePresenter.Field.Tag as ColumnInfo) != null &&
                        (vcurElePresenter.Field.Tag as ColumnInfo).ColumnIndex == vArgs.FieldIndex)
                    {
                        int vfieldIndex = (vcurElePresenter.Field.Tag as ColumnInfo).ColumnIndex;
                        vcurElePresenter.Value = (this.DataContext as EDRBaseGridViewModel).GridData.Rows[vcurElePresenter.Record.Index][vfieldIndex].ToString();
                    }
                }
            }

        }

        /// <summary>
        /// Find the visual parent of the given type
        /// </summary>
        /// <param name="type">Type of the parent to look for</param>
        /// <param name="depObj">Object to start from</param>
        /// <returns>The parent found, or null</returns>
        private object FindParent(Type type, DependencyObject depObj)
        {
            object parent = VisualTreeHelper.GetParent(depObj);

            // Walks up the visual tree until the type or a subclass matches; reaching the root
            // returns null.
            if (parent != null && !parent.GetType().IsSubclassOf(type) && parent.GetType() != type)
                parent = FindParent(type, parent as DependencyObject);

            return parent;
        }

        /// <summary>
        /// Initialize the context menu include copy, cut, eraser, paste
        /// </summary>
        private void InitializeContextMenu()
        {
            this.ContextMenu = new ContextMenu();

            // Cut Menu
            _cutMenuItem = CreateMenuItem("Cut", "CutCommand", false);

            // Copy Menu
            _copyMenuItem = CreateMenuItem("Copy", "CopyCommand", false);

            // CopyWithDesc Menu
            _copyWithDescMenuItem = CreateMenuItem("Copy with Description", "CopyWithDescCommand", false);

            // Eraser Menu
            _eraserMenuItem = CreateMenuItem("Erase", "EraserCommand", false);

            // Paste Menu
            _pasteMenuItem = CreateMenuItem("Paste", "PasteCommand", true);

            // Delete Menu
            _deleteRowItem = CreateMenuItem("Delete Row", "DeleteRowCommand", false);

            // Insert Menu
            _insertRowItem = CreateMenuItem("Insert Row Above", "InsertRowCommand", false);



            // Disable Cut Eraser Past menu when created dynamically.
            if (IsResultsGrid)
            {
                 _cutMenuItem.IsEnabled = false;
                 _eraserMenuItem.IsEnabled = false;
                 _pasteMenuItem.IsEnabled = false;
            }

            // Without row insert/delete the two items stay in the menu but are disabled and
            // collapsed; with it, a separator is added after them.
            if (!AllowInsertDeleteRow)
            {
                _deleteRowItem.IsEnabled = false;
                _deleteRowItem.Visibility = Visibility.Collapsed;
                _insertRowItem.IsEnabled = false;
                _insertRowItem.Visibility = Visibility.Collapsed;
            }
            else
            {
                _insertDeleteSeparator = new Separator();
                this.ContextMenu.Items.Add(_insertDeleteSeparator);
            }

            // New Plot, Modify Plot and the second separator are created but never added to the
            // menu.
            _newPlotMenuItem = new MenuItem { Header = "New Plot..." };
            _modifyMenuItem = new MenuItem { Header = "Modify Plot..." };
            _secondSeparator = new Separator();

            _dragPlotMenuItem = new MenuItem();
            // FindResource throws when the key is missing rather than returning null, so the drag
            // item needs that style to be available.
            var rs = FindResource("dragDropMenuItemStyle");
            if (rs != null && rs is Style)
            {
                _dragPlotMenuItem.Style = rs as Style;
            }

            this.ContextMenu.Items.Add(_dragPlotMenuItem);

        }

        /// <summary>
        /// Create menu item helper
        /// </summary>
        /// <param name="menuCont">Menu header</param>
        /// <param name="cmdName">Menu command name</param>
        /// <param name="endWithSperator">Whether end with sperator</param>
        /// <returns>The created menu item</returns>
        private MenuItem CreateMenuItem(string menuCont, string cmdName, bool endWithSperator)
        {
            MenuItem vCopyMenuItem = new MenuItem { Header = menuCont };
            Binding vBinding = new Binding(cmdName);

            // Each command binds by name to the DataContext the menu inherits, so the view model
            // must expose properties with these names.
            vCopyMenuItem.SetBinding(MenuItem.CommandProperty, vBinding);

            this.ContextMenu.Items.Add(vCopyMenuItem);

            // Only Paste adds a separator after itself, which splits the clipboard items from the
            // row items.
            if (endWithSperator)
            {
                this.ContextMenu.Items.Add(new Separator());
            }

            return vCopyMenuItem;
        }

        /// <summary>
        /// Exposed context menu opening event
        /// </summary>
        /// <param name="sender">Object:this</param>
        /// <param name="e">ContextMenuEvent arguments</param>
        private void EDRDataGridCtrl_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            // Obtain edit grid context at the moment of the context menu opening. Context menu commands will get it from the parameter instead of
            // using a ViewModel's property.
            GridContextMenuEditGroupParam vParam = CollectGridContextMenuEditGroupParam();

            _cutMenuItem.CommandParameter = vParam;
            _copyMenuItem.CommandParameter = vParam;
            _copyWithDescMenuItem.CommandParameter = vParam;
            _eraserMenuItem.CommandParameter = vParam;
            _pasteMenuItem.CommandParameter = vParam;

            _deleteRowItem.CommandParameter = vParam;
            _insertRowItem.CommandParameter = vParam;
        }

        /// <summary>
        /// Handles the preview mouse left button down on a cell
        /// </summary>
        /// <param name="sender">Object, instance of CellValuePresenter</param>
        /// <param name="e">MouseButtonEventArgs</param>
        private void EDRDataGridCtrl_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var cvp = e.OriginalSource as CellValuePresenter;
            if (cvp == null)
            {
                return;
            }

            Field fld = cvp == null ? null : cvp.Field;
            if (fld != null)
            {
                int fidx = fld.Index;
            }
        }

        /// <summary>
        /// Event handled for PreviewMouseUp event
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">MouseButtonEventArgs</param>
        private void EDRDataGridCtrl_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Invoke for "WhatsThis" in a help mode
            if (ApplicationData.IsInHelp)
            {
                // Handling the event keeps the selection in place while the help dialog is open.
                e.Handled = true; // to preserve selection over help dialog

                ShowWhatsThis(DataContext);
            }
        }

        /// <summary>
        /// Commit Cell value when lost focus
        /// </summary>
        /// <param name="e">KeyboardFocusChangedEventArgs</param>
        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            if (ActiveCell != null)
            {
                var vcurElePresenter = CellValuePresenter.FromCell(ActiveCell);
                // Only plain text editors are committed on focus loss; combo and other editors
                // keep their edit state.
                if (vcurElePresenter != null && vcurElePresenter.Editor.GetType() == typeof(XamTextEditor))
                {
                    if (ActiveCell.IsInEditMode)
                    {
                        ActiveCell.EndEditMode();
                    }
                }
            }

            base.OnLostKeyboardFocus(e);
        }

        /// <summary>
        /// Handling input from keyboard
        /// Page Up, Page Down, Home, End, F1 
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">KeyEvenrEventArgs</param>
        private void EDRDataGridCtrl_EditOnKeyDown(object sender, KeyEventArgs e)
        {
            // Resetting Handled at the start means this handler decides alone whether the key goes
            // on to the grid.
            e.Handled = false;

            if (e.Key == Key.F1)
            {
                e.Handled = true;

                ShowWhatsThis(DataContext);
                return;
            }

            if (DataContext is EDRGridViewModel)
            {
                // Obtain edit grid context at the moment of a keu pressed. Context menu commands will get it from the parameter instead of
                // using a ViewModel's property.
                GridContextMenuEditGroupParam param = CollectGridContextMenuEditGroupParam();

                // All commands supported over selected range of cells have to work with parameter instead of mutable ViewModel fields
                // which are easilly get messed one from another.

                if (e.Key == Key.V && (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
                {
                    // Paste, copy and cut apply only to a rectangular selection and only outside
                    // edit mode, so the text editor keeps its own clipboard keys. Copy with
                    // description ignores edit mode.
                    if (param.IsRectagleSelection && (ActiveCell == null || !ActiveCell.IsInEditMode))
                    {
                        (DataContext as EDRGridViewModel).PasteCommand.Execute(param);
                        e.Handled = true;
                    }
                }

                else if (e.Key == Key.C && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift &&
                 (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
                {
                    if (param.IsRectagleSelection)
                    {
                        (DataContext as EDRGridViewModel).CopyWithDescCommand.Execute(param);
                        e.Handled = true;
                    }
                }

                else if (e.Key == Key.C && (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
                {
                    if (param.IsRectagleSelection && (ActiveCell == null || !ActiveCell.IsInEditMode))
                    {
                        (DataContext as EDRGridViewModel).CopyCommand.Execute(param);
                        e.Handled = true;
                    }
                }
                else if (e.Key == Key.X && (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
                {
                    if (param.IsRectagleSelection && (ActiveCell == null || !ActiveCell.IsInEditMode))
                    {
                        (DataContext as EDRGridViewModel).CutCommand.Execute(param);
                        e.Handled = true;
                    }
                }

                else if (e.Key == Key.Tab && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                {
                    if (ActiveCell != null)
                    {
                        int recordInd = ActiveCell.Record.Index;
                        int colIndx = ActiveCell.Field.Index;

                        if (ActiveCell.IsInEditMode)
                        {
                            ActiveCell.EndEditMode();
                        }

                        // After edit mode ends, the same cell is activated again by index, so the
                        // move starts from a committed, active cell.
                        ActiveCell = (Records[recordInd] as DataRecord).Cells[FieldLayouts.FirstOrDefault().Fields[colIndx]];



                    }

                    // The move is posted to the dispatcher so it runs after the commit and
                    // activation above have finished.
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {

                        ExecuteCommand(DataPresenterCommands.CellLeft);
                    }
               ));

                    e.Handled = true;
                }
                else if (e.Key == Key.Tab)
                {
                    if (ActiveCell != null)
                    {
                        int recordInd = ActiveCell.Record.Index;
                        int colIndx = ActiveCell.Field.Index;

                        if (ActiveCell.IsInEditMode)
                        {
                            ActiveCell.EndEditMode();
                        }

                        ActiveCell = (Records[recordInd] as DataRecord).Cells[FieldLayouts.FirstOrDefault().Fields[colIndx]];
                    }

                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {

                        ExecuteCommand(DataPresenterCommands.CellRight);
                    }
                ));

                    e.Handled = true;

                }

                else if (e.Key == Key.Return && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                {
                    if (ActiveCell != null)
                    {
                        int recordInd = ActiveCell.Record.Index;
                        int colIndx = ActiveCell.Field.Index;

                        if (ActiveCell.IsInEditMode)
                        {
                            ActiveCell.EndEditMode();
                        }

                        ActiveCell = (Records[recordInd] as DataRecord).Cells[FieldLayouts.FirstOrDefault().Fields[colIndx]];
                    }
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {

                        ExecuteCommand(DataPresenterCommands.CellAbove);
                    }
                ));
                    e.Handled = true;
                }
                else if (e.Key == Key.Return)
                {
                    if (ActiveCell != null)
                    {
                        int recordInd = ActiveCell.Record.Index;
                        int colIndx = ActiveCell.Field.Index;

                        if (ActiveCell.IsInEditMode)
                        {
                            ActiveCell.EndEditMode();
                        }

                        ActiveCell = (Records[recordInd] as DataRecord).Cells[FieldLayouts.FirstOrDefault().Fields[colIndx]];

                    }

                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {

                        ExecuteCommand(DataPresenterCommands.CellBelow);
                    }
                 ));

                    e.Handled = true;
                }

            }

            // Left, Right and any Ctrl key combination are left to the grid's own handling; the
            // code below does not run for them.
            if (e.Key == Key.Right || e.Key == Key.Left
                || Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
                return;
            }

            if (sender is XamDataGrid)
            {
                if (e.Key == Key.Up || e.Key == Key.Down)
                {
                    e.Handled = true;

                    if (e.Key == Key.Up)
                    {
                        if (ActiveCell != null)
                        {
                            int recordInd = ActiveCell.Record.Index;
                            int colIndx = ActiveCell.Field.Index;

                            if (ActiveCell.IsInEditMode)
                            {
                                ActiveCell.EndEditMode();
                            }

                            ActiveCell = (Records[recordInd] as DataRecord).Cells[FieldLayouts.FirstOrDefault().Fields[colIndx]];

                        }

                        // Up and Down move at once, not through the dispatcher, unlike Tab and
                        // Return.
                        ExecuteCommand(DataPresenterCommands.CellAbove);

                        return;
                    }
                    else if (e.Key == Key.Down)
                    {
                        if (ActiveCell != null)
                        {
                            int recordInd = ActiveCell.Record.Index;
                            int colIndx = ActiveCell.Field.Index;

                            if (ActiveCell.IsInEditMode)
                            {
                                ActiveCell.EndEditMode();
                            }

                            ActiveCell = (Records[recordInd] as DataRecord).Cells[FieldLayouts.FirstOrDefault().Fields[colIndx]];
                        }

                        ExecuteCommand(DataPresenterCommands.CellBelow);
                        return;
                    }
                }
                else if (ActiveCell != null && !ActiveCell.IsInEditMode)
                {
                    // Any other key on an active cell that is not being edited starts edit mode,
                    // so typing goes straight into the cell.
                    ExecuteCommand(DataPresenterCommands.StartEditMode);
                }
            }
        }

        /// <summary>
        /// Collect all selected cells, selected rows, columns along with extra info
        /// </summary>
        /// <returns>Edit context of the current selection</returns>
        private GridContextMenuEditGroupParam CollectGridContextMenuEditGroupParam()
        {
            GridContextMenuEditGroupParam param = new GridContextMenuEditGroupParam();
            // Through calling all 3 following functions exists an ambiguity on how a row and a column that contains empty cells,
            // a partly selection and complitely selected rows are defined. So these 3 qualities are distinct by expensive comparison below.
            CollectAllSelectedCells(param);

            // Build map by column containing selected cells.
            var rowSelectedCells = ContructSelectedCellRangeStatus(param, true);
            // Build map by row containing selected cells.
            var columnSelectedCells = ContructSelectedCellRangeStatus(param, false);

            // Now actually collect rows and columns out of enumerbles above
            foreach (var col in rowSelectedCells)
            {
                // Keys at or beyond the field count are skipped, so stale column indexes never
                // reach the edit context.
                if (FieldLayouts[0].Fields.Count > col.Key)
                {
                    // A column is fully selected only when it holds one selected cell per record;
                    // because AddIntoParam removes duplicates, the count cannot exceed
                    // Records.Count.
                    if (col.Value.Count == Records.Count)
                    {
                        param.SelectedColumns.Add(col.Key);
                    }

                    if (!param.ContainedColumns.Contains(col.Key))
                    {
                        param.ContainedColumns.Add(col.Key);
                    }
                }
            }

            // Exactly one contained column marks the selection as lying in one column; an empty
            // selection leaves the flag false.
            if (param.ContainedColumns.Count == 1)
            {
                param.InOneColumn = true;
            }

            foreach (var row in columnSelectedCells)
            {
                if (Records.Count > row.Key)
                {
                    // A row is fully selected only when its selected-cell count equals that
                    // record's own cell count.
                    if (row.Value.Count == ((DataRecord)Records[row.Key]).Cells.Count)
                    {
                        param.SelectedRows.Add(row.Key);
                    }

                    if (!param.ContainedRows.Contains(row.Key))
                    {
                        param.ContainedRows.Add(row.Key);
                    }
                }
            }

            if (param.ContainedRows.Count == 1)
            {
                param.InOneRow = true;
            }

            // Selection counts as rectangular only when every row/column pair in the span is
            // selected, the rows and columns are both consecutive, and the selected-cell count
            // equals rows times columns.
            param.IsRectagleSelection = IsRectangelSelection(rowSelectedCells, columnSelectedCells, param.SelectedCells);

            return param;
        }

        /// <summary>
        /// The first map is keyed by column and the second by row, which matches the order in which
        /// CollectGridContextMenuEditGroupParam passes them.
        /// </summary>
        private bool IsRectangelSelection(Dictionary<int, List<GridCoord>> selCellColBased,
            Dictionary<int, List<GridCoord>> selCellRowBased, List<GridCoord> cellList)
        {
            bool retVal = true;
            int colstack = 0;

            List<int> rwlist;
            List<int> colist;

            rwlist = new List<int>();

            foreach (int key in selCellRowBased.Keys)
            {
                rwlist.Add(key);
            }

            rwlist.Sort();

            colist = new List<int>();

            foreach (int key in selCellColBased.Keys)
            {
                colist.Add(key);
            }

            colist.Sort();

            int preVrw = -1;
            int preVcol = -1;

            foreach (int vrw in rwlist)
            {
                // The column tracker is reset for each row, so column continuity is checked
                // separately within each row.
                preVcol = -1;

                foreach (int vcol in colist)
                {
                    // Example: rows {0, 1} and columns {2, 3} need cells (0,2), (0,3), (1,2) and
                    // (1,3); a missing one stops the walk and clears the result.
                    if (!cellList.Contains(new GridCoord(vrw, vcol)))
                    {
                        retVal = false;
                        break;
                    }

                    if (preVcol == -1)
                    {
                        preVcol = vcol;
                    }
                    else
                    {
                        // Columns must be consecutive after sorting; columns 2 and 4 with nothing
                        // between them fail here.
                        if (preVcol + 1 != vcol)
                        {
                            retVal = false;
                            break;
                        }
                        else
                        {
                            preVcol = vcol;
                        }
                    }

                    colstack++;
                }

                if (preVrw == -1)
                {
                    preVrw = vrw;
                }
                else
                {
                    // Rows must be consecutive as well; the row check runs after the inner column
                    // loop for each row.
                    if (preVrw + 1 != vrw)
                    {
                        retVal = false;
                        break;
                    }
                    else
                    {
                        preVrw = vrw;
                    }
                }
            }

            // colstack counts the cells visited in the row-by-column walk, so a mismatch with the
            // cell list means cells outside the bounding rows and columns, or a walk cut short by
            // a gap.
            if (colstack != cellList.Count)
            {
                retVal = false;
            }


            return retVal;
        }

        /// <summary>
        /// Fill grid edit context
        /// </summary>
        private void CollectAllSelectedCells(GridContextMenuEditGroupParam param)
        {
            // The three sources are merged into one coordinate set; order does not matter because
            // AddIntoParam removes duplicates.
            if (this.SelectedItems.Cells.Count > 0)
            {
                foreach (Cell vitem in this.SelectedItems.Cells)
                {
                    int vcolIndex = (vitem.Field.Tag as ColumnInfo).ColumnIndex;

                    // Fill cell selection infomation
                    AddIntoParam(param, vitem.Record.Index, vcolIndex);
                }
            }

            if (this.SelectedItems.Fields.Count > 0)
            {
                foreach (Field vitem in this.SelectedItems.Fields)
                {
                    foreach (DataRecord vrecord in Records)
                    {
                        // Every record contributes a coordinate for each selected field, which is
                        // what lets a selected field count as a complete column.
                        if (vrecord.Cells[vitem] != null)
                        {
                            int vcolIndex = (vitem.Tag as ColumnInfo).ColumnIndex;

                            // Fill cell selection infomation
                            AddIntoParam(param, vrecord.Index, vcolIndex);
                        }
                    }
                }
            }

            if (this.SelectedItems.Records.Count > 0)
            {
                foreach (DataRecord vitem in this.SelectedItems.Records)
                {
                    foreach (Cell vcell in vitem.Cells)
                    {
                        int vcolIndex = (vcell.Field.Tag as ColumnInfo).ColumnIndex;

                        // Fill cell selection infomation
                        AddIntoParam(param, vitem.Index, vcolIndex);
                    }
                }
            }

        }

        /// <summary>
        /// Adds the cell coordinate to the selected cells if not yet present
        /// </summary>
        /// <param name="param">Edit context</param>
        /// <param name="row">Row index</param>
        /// <param name="col">Column index</param>
        public void AddIntoParam(GridContextMenuEditGroupParam param, int row, int col)
        {
            GridCoord coord = new GridCoord(row, col);
            // Cells can come from up to three sources (cells, whole fields, whole records), so
            // duplicates are dropped here to keep the per-row and per-column counts exact.
            if (!param.SelectedCells.Contains(coord))
            {
                param.SelectedCells.Add(coord);
            }
        }

        /// <summary>
        /// Creates a map with either rows or columns keys, each containing list of cells (Row or Col indexes) with selected cells
        /// </summary>
        /// <param name="param">Contains all selected cells</param>
        /// <param name="columnBased">Makes either column map(true)  or row map(false)</param>
        /// <returns>Map of index to selected cells</returns>
        private Dictionary<int, List<GridCoord>> ContructSelectedCellRangeStatus(GridContextMenuEditGroupParam param, bool columnBased)
        {
            // ColIndex or RowIndex -> list of selected cells in the same row or column indicated by the key; sort order not (not sorted after this call)
            // => if you wish to verify if a Column or a row has all its cells selected then:
            // => row cell count = cells selected for a specific key(row)
            // => col cell count = cells selected for a specific key 
            Dictionary<int, List<GridCoord>> r = new Dictionary<int, List<GridCoord>>();

            // Grouping uses ColIndex when columnBased is true and RowIndex otherwise; the lists
            // keep the order of SelectedCells.
            foreach (GridCoord coord in param.SelectedCells)
            {
                if (columnBased)
                {
                    if (r.ContainsKey(coord.ColIndex))
                    {
                        r[coord.ColIndex].Add(coord);
                    }
                    else
                    {
                        r[coord.ColIndex] = new List<GridCoord>();
                        r[coord.ColIndex].Add(coord);
                    }
                }
                else
                {
                    if (r.ContainsKey(coord.RowIndex))
                    {
                        r[coord.RowIndex].Add(coord);
                    }
                    else
                    {
                        r[coord.RowIndex] = new List<GridCoord>();
                        r[coord.RowIndex].Add(coord);
                    }
                }
            }

            return r;
        }

        #endregion

    }
}
