/*
 * Shows equipment cost rows in a grid inside a dialog whose minimize and maximize boxes are
 * removed once its native handle exists. The rows arrive once through InitializeDataSource, which
 * fills both the displayed collection and a copy kept in load order. Sorting reorders the
 * displayed collection but keeps each child row (one with a parent unit op) directly under its
 * parent, and a third click on a column restores the load order. Copy is bound to
 * ApplicationCommands.Copy for the whole class, and a lazily built context menu passes it either
 * "CopyAll" or the clicked cell. Map and unmap hand the selected unit operations, or the window's
 * block ids, to an economic analysis agent resolved from a Unity container. DataGridSorting
 * compares rows by column index, Helper builds the copy menu and retries clipboard writes, and
 * RowHeaderFillConverter picks a row header brush.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using System.Collections;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Input;
using Infragistics.Windows.Controls;
using System.Globalization;
using System.ComponentModel;
using Microsoft.Practices.Composite.Presentation.Commands;
using System.Collections.ObjectModel;
using System.Windows.Media.Imaging;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using Microsoft.Practices.Composite.UnityExtensions;

namespace BelneLia.ActivationDashboard.EconomicAnalysis
{
    /// <summary>
    /// Interaction logic for EquipmentCostWindow.xaml
    /// </summary>
    public partial class EquipmentCostWindow : Window
    {
        /// <summary>
        /// Style index and style bits used with the user32 window-long functions in
        /// OnSourceInitialized.
        /// </summary>
        private const int GWL_STYLE = -16;
        private const long WS_MINIMIZEBOX = 0x00020000L;
        private const long WS_MAXIMIZEBOX = 0x00010000L;

        /// <summary>
        /// The pointer-sized functions are called in 64-bit processes and the 32-bit
        /// GetWindowLong/SetWindowLong pair otherwise; IntPtr.Size decides at runtime.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetWindowLongPtr")]
        internal static extern IntPtr SetWindowLongPtr(IntPtr hwnd, int index, IntPtr value);


        [DllImport("user32.dll", EntryPoint = "GetWindowLongPtr")]
        internal static extern IntPtr GetWindowLongPtr(IntPtr hwnd, int nIndex);

        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        private static extern int SetWindowLong32(IntPtr hwnd, int index, int value);

        [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        private static extern int GetWindowLong32(IntPtr hwnd, int nIndex);

        /// <summary>
        /// When true, the utility cost, weight and error columns are shown and included in copied
        /// text; when false, InitializeDataSource hides columns 4 to 8.
        /// </summary>
        public bool PartialFlowsheetCosting { get; set; }

        public IEconomicAnalysisAgent Agent
        {
            get
            {
                // Resolves the agent on first access if it is not already set; TryResolve gives
                // null rather than throwing when nothing is registered, so callers must handle a
                // null agent.
                if (_agent == null)
                {
                    _agent = _unityContainer.TryResolve<IEconomicAnalysisAgent>();
                }
                return _agent;
            }
        }

        #region Constructor
        /// <summary>
        /// The container is required and kept for Window_Loaded; the block ids are passed to every
        /// map and unmap call and are the fallback target when no selected row yields a unit name.
        /// </summary>
        public EquipmentCostWindow(bool bPartialFlowsheeetCosting, IUnityContainer unityContainer, string[] arrayofBlockIds)
        {
            InitializeComponent();            
            // The menu is built only when first needed, with this window as its command target, so
            // the class-level Copy handlers receive the window as sender.
            _lazyCopyMenu = new Lazy<ContextMenu>(() => Helper.CreateCopyMenu(this));
            PartialFlowsheetCosting = bPartialFlowsheeetCosting;
            if (unityContainer == null)
            {
                throw new ArgumentNullException("unityContainer");
            }
            _unityContainer = unityContainer;
            _arrayofBlockIds = arrayofBlockIds;
            _agent = _unityContainer.TryResolve<IEconomicAnalysisAgent>();
        }

        /// <summary>
        /// Leaves the container, agent and block ids null; Map_Executed and UnMap_Executed then
        /// return without doing anything because the agent is null.
        /// </summary>
        public EquipmentCostWindow()
        {
            InitializeComponent();
            _lazyCopyMenu = new Lazy<ContextMenu>(() => Helper.CreateCopyMenu(this));
            PartialFlowsheetCosting = false;
        }

        static EquipmentCostWindow()
        {
            // Registers the Copy handlers once for the window type, so Ctrl+C and the context menu
            // item both reach Copy_Executed and Copy_CanExecute on whichever instance has focus.
            CommandManager.RegisterClassCommandBinding(
            typeof(EquipmentCostWindow),
            new CommandBinding(
                ApplicationCommands.Copy,
                new ExecutedRoutedEventHandler(Copy_Executed),
                new CanExecuteRoutedEventHandler(Copy_CanExecute)));
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            // The native handle exists only from this point on, so the style change has to happen
            // here and cannot happen in the constructor.
            IntPtr windowHandle = new WindowInteropHelper(this).Handle;

            if (windowHandle != IntPtr.Zero)
            {
                // Reads the current style with the function that matches the pointer size; the
                // 32-bit result is widened so both paths apply the same 64-bit mask.
                IntPtr windowLong = IntPtr.Size == 8 ? GetWindowLongPtr(windowHandle, GWL_STYLE) : new IntPtr(GetWindowLong32(windowHandle, GWL_STYLE));
                long window = windowLong.ToInt64();
                //remove both minimize/maximize options
                if (IntPtr.Size == 8)
                {
                    SetWindowLongPtr(windowHandle, GWL_STYLE, new IntPtr(window & ~WS_MINIMIZEBOX & ~WS_MAXIMIZEBOX));
                }
                else
                {
                    // The masked value is narrowed back to int without overflow checking, which
                    // keeps the low 32 bits where the style flags sit.
                    SetWindowLong32(windowHandle, GWL_STYLE, unchecked((int)(window & ~WS_MINIMIZEBOX & ~WS_MAXIMIZEBOX)));
                }
            }
        }

        #endregion

        #region Overrides
        #region Copy Support
        private static void Copy_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            EquipmentCostWindow window = sender as EquipmentCostWindow;
            if (window != null)
            {
                // Copies the whole table when the menu passed "CopyAll" after a header click or
                // when every row is selected; in any other case only a cell passed as the
                // parameter is copied.
                if ((e.Parameter != null && string.Equals(e.Parameter.ToString(), "CopyAll"))
                    || window.grid.SelectedItems.Count == window.grid.Items.Count)
                {                    
                    StringBuilder sb = new StringBuilder();
                    // Builds tab-separated text that starts with a header line, so pasting into a
                    // spreadsheet gives one column per field; the five extra columns are added
                    // only for partial flowsheet costing.
                    sb.Append(Properties.Resources.Unit + "\t" + Properties.Resources.Equipment + "\t" + Properties.Resources.EquipmentCost + "\t" + Properties.Resources.InstalledCost);
                    if (window.PartialFlowsheetCosting)
                    {
                        sb.Append("\t" + Properties.Resources.PFCUtilityCost + "\t" + Properties.Resources.PFCEquipmentWeight + "\t" + Properties.Resources.PFCInstalledWeight + "\t" + Properties.Resources.PFCSizingErrors + "\t" + Properties.Resources.PFCEvaluationErrors);
                    }
                    sb.AppendLine();
                    // Rows come from the displayed collection, so the copied text follows the
                    // current sort order; null fields become empty strings so that every line
                    // keeps the same number of columns.
                    foreach (EquipmentCostItem item in window.EquipmentCostItems)
                    {
                        sb.Append((item.Unit ?? string.Empty) + "\t" + (item.Equipment ?? string.Empty) + "\t" + (item.EquipmentCost ?? string.Empty) + "\t" + (item.InstalledCost ?? string.Empty));
                        if (window.PartialFlowsheetCosting)
                        {
                            sb.Append("\t" + (item.OperatingCost ?? string.Empty) + "\t" + (item.Weight ?? string.Empty) + "\t" + (item.InstallWeight ?? string.Empty) + "\t" + (item.SizingError ?? string.Empty) + "\t" + (item.EvaluationError ?? string.Empty));
                        }
                        sb.AppendLine();
                    }

                    Helper.SetClipboardText(sb.ToString());
                }
                else
                {                    
                    // The parameter is a cell only when OnMouseRightButtonUp set it; a keyboard
                    // Copy with a partial selection has a null parameter, and then nothing is
                    // copied.
                    DataGridCell cell = e.Parameter as DataGridCell;
                    if (cell != null)
                    {                        
                        // Takes the text from the cell's first TextBlock descendant, so the copied
                        // value matches what the grid displays.
                        TextBlock tb = Infragistics.Windows.Utilities.GetDescendantFromType(cell, typeof(TextBlock), false) as TextBlock;
                        Helper.SetClipboardText(tb.Text);
                    }
                    
                }                
            }
        }

        private static void Copy_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            EquipmentCostWindow window = sender as EquipmentCostWindow;

            // Copy is enabled whenever the window holds at least one row, whatever is selected.
            e.CanExecute = (window != null) && (window.EquipmentCostItems.Count > 0);
        }

        #endregion
        #region Map/Unmap support
        
        /// <summary>
        /// Created once and cached; Map_CanExecute always returns true, so the command is never
        /// disabled.
        /// </summary>
        public ICommand MapCommand
        {
            get
            {
                if (_MapCommand == null)
                {
                    _MapCommand = new DelegateCommand<object>(Map_Executed, Map_CanExecute);
                }
                return _MapCommand;
            }
        }

        private void Map_Executed(object arg)
        {
            if (_agent == null)
            {
                return;
            }

            // Maps the selected unit operations, or every block id when the selection yields no
            // name; the full block id array is always passed as the second argument.
            List<string> selOps = new List<string>();
            GetSelectedItems(ref selOps);
            _agent.InvokeICariusMap((selOps.Count > 0) ? selOps.ToArray() : _arrayofBlockIds, _arrayofBlockIds);
        }

        private bool Map_CanExecute(object arg)
        {
            return true;
        }

        public ICommand UnMapCommand
        {
            get
            {
                if (_UnMapCommand == null)
                {
                    _UnMapCommand = new DelegateCommand<object>(UnMap_Executed, UnMap_CanExecute);
                }
                return _UnMapCommand;
            }
        }

        /// <summary>
        /// Adds distinct unit names from the selected rows to selOps. Rows with an empty unit are
        /// skipped. A unit of "-" (surrounding spaces ignored) marks a child row, which adds its
        /// parent unit op instead, or nothing if that is empty. Example: selecting rows with units
        /// "HX1", " - " with parent "HX1", and "P2" gives ["HX1", "P2"].
        /// </summary>
        private void GetSelectedItems(ref List<string> selOps)
        {
            if (grid.SelectedItems.Count == 0)
            {
                return;
            }

            foreach (var selItem in grid.SelectedItems)
            {
                EquipmentCostItem item = (EquipmentCostItem)selItem;
                var temp = item.Unit;
                if (string.IsNullOrEmpty(temp))
                {
                    continue;
                }
                if (string.Compare(temp.Trim(' '), "-", true, CultureInfo.InvariantCulture) == 0)
                {
                    if (string.IsNullOrEmpty(item.ParentUnitOp))
                    {
                        continue;
                    }
                    else
                    {
                        temp = item.ParentUnitOp;
                    }
                }
                // Contains compares case-sensitively, so two names that differ only in case are
                // both kept.
                if (selOps.Count == 0 || !selOps.Contains(temp))
                {
                    selOps.Add(temp);
                }
            }
        }
        private void UnMap_Executed(object arg)
        {
            if (_agent != null)
            {
                List<string> selOps = new List<string>();
                GetSelectedItems(ref selOps);
                // Unlike Map, an empty selection unmaps the block ids only when there is exactly
                // one of them; with several blocks and no usable selection, nothing is unmapped.
                if (selOps.Count() == 0)
                {
                    if (_arrayofBlockIds.Count() == 1)
                    {
                        _agent.InvokeICariusUnMap(_arrayofBlockIds, _arrayofBlockIds);
                    }
                    return;
                }
                _agent.InvokeICariusUnMap(selOps.ToArray(), _arrayofBlockIds);
            }
        }

        private bool UnMap_CanExecute(object arg)
        {
            return true;
        }

        #endregion

        #endregion

        #region Public Members
        /// <summary>
        /// Appends each item to the displayed list and to the load-order list that a third sort
        /// click restores. Null or empty input changes nothing, and a second call appends to the
        /// rows already there.
        /// </summary>
        public void InitializeDataSource(IEnumerable<EquipmentCostItem> dataSource)
        {
            if (dataSource != null && dataSource.Count() > 0)
            {
                foreach (var item in dataSource)
                {
                    _equipmentCostItems.Add(item);
                    _equipmentCostItemsOriginal.Add(item);
                }
                var firstEquip = dataSource.FirstOrDefault();
                if (firstEquip != null && !string.IsNullOrEmpty(firstEquip.CostUnits) && grid.Columns.Count >= 3)
                {
                    // The cost and weight units of the first item are written into the headers of
                    // every row's columns, so all rows are shown with those units.
                    grid.Columns[2].Header = Properties.Resources.EquipmentCost + " [" + firstEquip.CostUnits + "]";
                    grid.Columns[3].Header = Properties.Resources.InstalledCost + " [" + firstEquip.CostUnits + "]";

                    if (PartialFlowsheetCosting)
                    {
                        grid.Columns[4].Header = Properties.Resources.UtilityCost + " [" + firstEquip.UtilityCostUnits + "]";
                        grid.Columns[5].Header = Properties.Resources.PFCEquipmentWeight + " [" + firstEquip.WeightUnits + "]";
                        grid.Columns[6].Header = Properties.Resources.PFCInstalledWeight + " [" + firstEquip.WeightUnits + "]";
                        grid.Columns[7].Header = Properties.Resources.SizingErrors;
                        grid.Columns[8].Header = Properties.Resources.EvaluationErrors;
                    }
                    else
                    {
                        // Without partial flowsheet costing the five extra columns are hidden,
                        // which matches the shorter layout Copy_Executed produces.
                        grid.Columns[4].Visibility = Visibility.Hidden;
                        grid.Columns[5].Visibility = Visibility.Hidden;
                        grid.Columns[6].Visibility = Visibility.Hidden;
                        grid.Columns[7].Visibility = Visibility.Hidden;
                        grid.Columns[8].Visibility = Visibility.Hidden;
                    }
                }
            }
        }

        /// <summary>
        /// The displayed rows; sorting clears and refills this same instance and never replaces it.
        /// </summary>
        public ObservableCollection<EquipmentCostItem> EquipmentCostItems
        {
            get
            {
                return _equipmentCostItems;
            }
        }

        #endregion

        #region Private members
        /// <summary>
        /// Opens the copy menu after a right-click inside the grid. If a Button is found while
        /// walking up the visual tree from the clicked element, the click counts as a column header
        /// hit and the menu gets "CopyAll". Otherwise, if exactly one cell is selected, the clicked
        /// cell is selected and passed as the parameter.
        /// </summary>
        protected override void OnMouseRightButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseRightButtonUp(e);

            if (!(e.Source is DataGrid))
            {
                return;
            }
            bool isColumn = false;
            DependencyObject source = e.OriginalSource as DependencyObject;
            while (source != null)
            {
                if (source is Button)
                {
                    isColumn = true;
                    break;
                }
                source = VisualTreeHelper.GetParent(source);
            }
            if (isColumn)
            {
                ContextMenu menu = _lazyCopyMenu.Value;
                MenuItem item = menu.Items[0] as MenuItem;

                // The same menu instance is reused, so its parameter has to be set again every
                // time it opens.
                item.CommandParameter = "CopyAll";

                menu.IsOpen = true;
            }
            else
            {
                // Needs exactly one selected cell; with none or several, no menu appears.
                if (grid.SelectedCells != null && grid.SelectedCells.Count == 1)
                {
                    DataGridCell cell = Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(DataGridCell), false) as DataGridCell;
                    if (cell != null)
                    {
                        cell.IsSelected = true;
                        ContextMenu menu = _lazyCopyMenu.Value;
                        MenuItem item = menu.Items[0] as MenuItem;

                        item.CommandParameter = cell;

                        menu.IsOpen = true;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the grid's own sorting with a three-step cycle: unsorted to ascending,
        /// ascending to descending, descending back to unsorted. The unsorted step refills the
        /// displayed rows from the load-order list.
        /// </summary>
        private void grid_Sorting(object sender, DataGridSortingEventArgs e)
        {
            DataGridTextColumn column = e.Column as DataGridTextColumn;

            // Marking the event handled keeps the DataGrid from applying its own sort as well.
            e.Handled = true;
            ListSortDirection? direction = null;
            if (!column.SortDirection.HasValue)
            {
                direction = ListSortDirection.Ascending;
            }
            else if (column.SortDirection == ListSortDirection.Ascending)
            {
                direction = ListSortDirection.Descending;
            }

            column.SortDirection = direction;

            if (!column.SortDirection.HasValue)
            {
                _equipmentCostItems.Clear();
                foreach (var item in _equipmentCostItemsOriginal)
                {
                    _equipmentCostItems.Add(item);
                }
                return;
            }

            // Child rows are removed before sorting so they can be put back under their parents
            // afterwards; otherwise the sort would scatter them.
            GenerateCompareCostItems();

            ListCollectionView lcv = (ListCollectionView)CollectionViewSource.GetDefaultView(_equipmentCostItems);            
            if (direction.HasValue)
            {
                // The comparer works on the column's display index, so moving a column changes
                // which field DataGridSorting compares.
                lcv.CustomSort = new DataGridSorting(column.DisplayIndex, direction.Value);
            }
            ObservableCollection<EquipmentCostItem> sortedEquipmentCostItems = new ObservableCollection<EquipmentCostItem>();
            // Copies the sorted view into a new collection and then removes the custom sort, so
            // the view does not keep reordering the collection while it is refilled.
            foreach (object o in lcv)
            {
                EquipmentCostItem item = o as EquipmentCostItem;
                sortedEquipmentCostItems.Add(item);
            }

            lcv.CustomSort = null;
            InsertChildrenItems(sortedEquipmentCostItems);
        }

        /// <summary>
        /// Moves every item with a non-empty ParentUnitOp from the displayed list into
        /// _childrenCostItems; looping over a ToList copy allows removal during the loop.
        /// </summary>
        private void GenerateCompareCostItems()
        {
            _childrenCostItems.Clear();
            foreach (EquipmentCostItem item in _equipmentCostItems.ToList())
            {
                if (!string.IsNullOrEmpty(item.ParentUnitOp))
                {
                    _childrenCostItems.Add(item);
                    _equipmentCostItems.Remove(item);
                }
            }
        }

        /// <summary>
        /// Puts each child back in the sorted list right after the row whose Unit matches its
        /// ParentUnitOp, ignoring case. Children are walked from last to first and each goes in at
        /// parent index + 1, so siblings keep their order: children A then B of parent P give P, A,
        /// B. The displayed collection is then cleared and refilled from the result.
        /// </summary>
        private void InsertChildrenItems(object sourceList)
        {
            ObservableCollection<EquipmentCostItem> equipCostItemsList = sourceList as ObservableCollection<EquipmentCostItem>;
            int idex = -1;
            for (int i = _childrenCostItems.Count - 1; i >= 0; i--)
            {
                string parentName = _childrenCostItems[i].ParentUnitOp;
                EquipmentCostItem parent = equipCostItemsList.FirstOrDefault(p => !string.IsNullOrEmpty(p.Unit) && p.Unit.Equals(parentName, StringComparison.InvariantCultureIgnoreCase));
                if (parent != null)
                {
                    idex = equipCostItemsList.IndexOf(parent);
                }

                if (idex > -1)
                {
                    equipCostItemsList.Insert(idex + 1, _childrenCostItems[i]);
                }
            }
            _equipmentCostItems.Clear();

            foreach (var item in equipCostItemsList)
            {
                _equipmentCostItems.Add(item);
            }
        }
        #endregion

        #region Private variables
        /// <summary>
        /// Lazy, so the menu and its icon are created only on the first right-click.
        /// </summary>
        private System.Lazy<ContextMenu> _lazyCopyMenu;
        private readonly IUnityContainer _unityContainer = null;
        /// <summary>
        /// Ids of the blocks this window was opened for.
        /// </summary>
        private string[] _arrayofBlockIds = null;
        private IEconomicAnalysisAgent _agent;
        private DelegateCommand<object> _MapCommand;
        private DelegateCommand<object> _UnMapCommand;
        /// <summary>
        /// Items in load order, never sorted; used to restore the unsorted view.
        /// </summary>
        private ObservableCollection<EquipmentCostItem> _equipmentCostItemsOriginal = new ObservableCollection<EquipmentCostItem>();
        private ObservableCollection<EquipmentCostItem> _equipmentCostItems = new ObservableCollection<EquipmentCostItem>();
        /// <summary>
        /// Child rows held aside between GenerateCompareCostItems and InsertChildrenItems during a
        /// sort.
        /// </summary>
        private ObservableCollection<EquipmentCostItem> _childrenCostItems = new ObservableCollection<EquipmentCostItem>();

        #endregion

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            IDashboardPanelAgent panelAgnet = _unityContainer.Resolve<IDashboardPanelAgent>();
            // Only for the Analytics application type does the unmap button get a left margin of
            // 7.
            if (panelAgnet != null && panelAgnet.ApplicationType == ApplicationType.Analytics)
            {
                buttonUnmap.Margin = new Thickness(7, 0, 0, 0);
            }
            
        }
    }

    /// <summary>
    /// Specify how to sort the materials by custom
    /// </summary>
    public class DataGridSorting : IComparer
    {
        /// <summary>
        /// Display index of the sorted column; an index outside 0 to 8 makes every pair compare as
        /// equal.
        /// </summary>
        private int column;        
        private ListSortDirection direction;
        public DataGridSorting(int column, ListSortDirection direction)
        {
            this.column = column;
            this.direction = direction;
        }

        /// <summary>
        /// Picks the compared field from the column index: text columns compare as strings, cost
        /// and weight columns as parsed numbers.
        /// </summary>
        public int Compare(object x, object y)
        {
            EquipmentCostItem item1 = (EquipmentCostItem)x;
            EquipmentCostItem item2 = (EquipmentCostItem)y;
            int retVal = 0;
            if (column == 0)// Unit
            {
                retVal = SortString(item1.Unit, item2.Unit);
            }
            else if (column == 1 || column == 7 || column == 8)// Equipment, sizing error, evaluation error
            {
                retVal = SortString(item1.Equipment, item2.Equipment);
            }
            else if (column == 2)//EquipmentCost
            {
                retVal = DblSort(item1.EquipmentCost, item2.EquipmentCost);
            }
            else if (column == 3)
            {
                retVal = DblSort(item1.InstalledCost, item2.InstalledCost);
            }
            else if (column == 4)
            {
                retVal = DblSort(item1.OperatingCost, item2.OperatingCost);
            }
            else if (column == 5)
            {
                retVal = DblSort(item1.Weight, item2.Weight);
            }
            else if (column == 6)
            {
                retVal = DblSort(item1.InstallWeight, item2.InstallWeight);
            }

            return retVal;
        }

        private int SortString(string strVal1, string strVal2)
        {
            // Descending order comes from swapping the arguments, not from negating the result.
            if (direction == ListSortDirection.Ascending)
            {
                return Comparer.Default.Compare(strVal1, strVal2);
            }
            else
            {
                return Comparer.Default.Compare(strVal2, strVal1);
            }
        }

        /// <summary>
        /// Parses both values with the current UI culture and any number style; null or unparsable
        /// text counts as 0, so when ascending "" sorts level with "0" and ahead of "12.5".
        /// </summary>
        private int DblSort(string strVal1, string strVal2)
        {
            double dblVal1 = 0;
            double dblVal2 = 0;
            double dblTemp = 0;
            if (double.TryParse(strVal1, NumberStyles.Any, CultureInfo.CurrentUICulture, out dblTemp))
            {
                dblVal1 = dblTemp;
            }

            if (double.TryParse(strVal2, NumberStyles.Any, CultureInfo.CurrentUICulture, out dblTemp))
            {
                dblVal2 = dblTemp;
            }

            if (direction == ListSortDirection.Ascending)
            {
                return Comparer.Default.Compare(dblVal1, dblVal2);
            }
            else
            {
                return Comparer.Default.Compare(dblVal2, dblVal1);
            }
        }

    }

    internal class Helper
    {
        /// <summary>
        /// The clipboard write is tried at most twice, with no pause between attempts.
        /// </summary>
        private const int TRYTIMES = 2;
        private const int TRYINTERVAL = 0;

        public static ContextMenu CreateCopyMenu(IInputElement target)
        {
            ContextMenu contextMenu = new ContextMenu();
            // The icon is loaded through a pack URI that points at this assembly's Images folder,
            // using the assembly's full name.
            string imagePath = "pack://application:,,,/" + typeof(Helper).Assembly.FullName + ";component/" + "Images/";
            Image menuItemImage = new Image
            {
                Source = new BitmapImage(new Uri(imagePath + "Copy16.ico"))
            };
            MenuItem copyMenuItem = new MenuItem
            {
                Header = Properties.Resources.Copy,
                InputGestureText = null,
                Command = ApplicationCommands.Copy,
                Icon = menuItemImage
            };
            if (target != null)
            {
                // Setting the command target sends Copy to the window even though the menu lives
                // in its own popup tree.
                copyMenuItem.CommandTarget = target;
            }
            contextMenu.Items.Add(copyMenuItem);
            return contextMenu;
        }

        /// <summary>
        /// Returns the topmost descendants of type T: once a child matches, its subtree is not
        /// searched. A null parent gives an empty list.
        /// </summary>
        public static IEnumerable<T> GetVisualChildren<T>(DependencyObject parent) where T : DependencyObject
        {
            var list = new List<T>();
            if (parent == null)
            {
                return list;
            }

            var childrenCount = System.Windows.Media.VisualTreeHelper.GetChildrenCount(parent);
            for (var i = 0; i < childrenCount; i++)
            {
                DependencyObject child = System.Windows.Media.VisualTreeHelper.GetChild(parent, i);
                if (child == null)
                {
                    continue;
                }

                T result = child as T;
                if (result != null)
                {
                    list.Add(result);
                    continue;
                }
                list.AddRange(GetVisualChildren<T>(child));
            }

            return list;
        }

        public static void SetClipboardText(string text)
        {
            // Null or empty text is ignored. Clipboard.SetText can throw while another process has
            // the clipboard open, so a failed attempt is retried, and a second failure is
            // swallowed without notice.
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            for (int i = 1; i <= TRYTIMES; i++)
            {
                try
                {
                    Clipboard.SetText(text);
                }
                catch
                {
                    if (i < TRYTIMES)
                    {
                        Thread.Sleep(TRYINTERVAL);
                    }
                    continue;
                }
                break;
            }
        }
    }

    internal class RowHeaderFillConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        /// <summary>
        /// Returns black when the row holds the item of the grid's current cell, and light gray
        /// otherwise, including when the three expected values are not all supplied.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            Brush fillbrush = Brushes.LightGray;
            if (values != null && values.Length == 3)
            {
                DataGridRow row = values[0] as DataGridRow;
                DataGrid grid = values[1] as DataGrid;
                // values[2] is unboxed directly, so whenever three values are passed it must be a
                // DataGridCellInfo.
                DataGridCellInfo cell = (DataGridCellInfo)values[2];
                if (row != null && grid != null)
                {
                    if (grid.ItemContainerGenerator.ItemFromContainer(row) == cell.Item)
                    {
                        fillbrush = Brushes.Black;
                    }
                }
            }
            return fillbrush;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
