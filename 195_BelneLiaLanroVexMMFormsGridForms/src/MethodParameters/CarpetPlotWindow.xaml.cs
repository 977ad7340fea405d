/*
 * Shows a square matrix of components in which each cell's colour and letter describe the source
 * recorded for that row/column pair. The constructor collects the distinct component names and a
 * pair-to-source map from the input rows, then builds the grid. The grid has one frozen title
 * column, then one column and one row per component. The grid's events drive the rest: cell values
 * and tooltips are looked up by the key "row-column". Sorting reorders the shared name list and
 * rebuilds the whole data source, and selection dims the chosen cells.
 */
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.EventArgs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace BelneLia.LanroVex.MMForms.GridForms.MethodParameters
{
    /// <summary>
    /// CarpetPlotWindow.xaml 的交互逻辑
    /// </summary>
    public partial class CarpetPlotWindow : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Distinct names in first-seen order; it sets both the column order and the row order, so
        /// sorting it reorders both axes together.
        /// </summary>
        List<string> baseComponents;
        /// <summary>
        /// Keyed "component1-component2" from the input rows, so the key is directional: a pair
        /// read as (A,B) fills row A, column B, but not row B, column A.
        /// </summary>
        Dictionary<string, string> baseComponentSourceDic;
        /// <summary>
        /// Cells whose opacity was lowered by the last selection, kept so the next selection change
        /// can restore them.
        /// </summary>
        List<IDataCell> preSelectedCells = new List<IDataCell>();

        /// <summary>
        /// Starts false, so the first Alt-sort runs descending, the next ascending, and so on
        /// alternating.
        /// </summary>
        bool isAscendOrder;

        private bool _isExpandLegend;

        public CarpetPlotWindow(IEnumerable<DataRow> rows)
        {
            this.InitializeComponent();
            this.DataContext = this;

            // Must run before InitializeGrid, which builds the data source from baseComponents.
            IntializeInFo(rows);
            this.InitializeGrid();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// use for Show/Hide Legend
        /// </summary>
        public bool IsExpandLegend
        {
            get
            {
                return _isExpandLegend;
            }
            set
            {
                if (_isExpandLegend != value)
                {
                    // After the first toggle the window stops sizing to content, so the legend
                    // panel's width animation no longer resizes the window by itself.
                    if (SizeToContent != SizeToContent.Manual)
                    {
                        SizeToContent = SizeToContent.Manual;
                    }
                    _isExpandLegend = value;

                    OnPropertyChanged(nameof(IsExpandLegend));
                    OnLegendChanged(value);
                }
            }
        }

        /// <summary>
        /// While expand legend, the original window will shrink size to keep the window width; 
        /// while hide Legend, the size back to normal 
        /// </summary>
        /// <param name="isExpand"></param>
        private void OnLegendChanged(bool isExpand)
        {
            // The width animates between 0 and 200 over half a second. Because From is fixed,
            // toggling again mid-animation jumps to the start value rather than reversing from the
            // current width.
            DoubleAnimation myAnimation = new DoubleAnimation();
            if (isExpand)
            {
                legendlabel.Content = BelneLia.LanroVex.Localization.GridFormsResources.GridForm_CarpetPlot_HideLegend;
                myAnimation.From = 0;
                myAnimation.To = 200;
            }
            else
            {
                legendlabel.Content = BelneLia.LanroVex.Localization.GridFormsResources.GridForm_CarpetPlot_ShowLegend;
                myAnimation.From = 200;
                myAnimation.To = 0;
            }

            myAnimation.Duration = new Duration(TimeSpan.FromSeconds(0.5));
            this.animationGrid.BeginAnimation(Grid.WidthProperty, myAnimation);
        }

        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Reads cells 0, 1 and 2 by position, so every row needs at least three cells. Example:
        /// rows (A,B,USER) and (B,C,null) give names [A,B,C] and the map {"A-B":"USER"}. C still
        /// gets a row and column, but its pair has no source.
        /// </summary>
        private void IntializeInFo(IEnumerable<DataRow> rows)
        {
            baseComponents = new List<string>();
            baseComponentSourceDic = new Dictionary<string, string>();

            //get base component
            foreach (var row in rows)
            {
                var component1 = row[0].Value;
                var component2 = row[1].Value;
                var source = row[2].Value;

                if (component1 != null)
                {
                    // List.Contains compares strings ordinally and case-sensitively, so "a" and
                    // "A" become separate components.
                    if (!baseComponents.Contains(component1.ToString()))
                    {
                        baseComponents.Add(component1.ToString());
                    }

                }

                if (component2 != null)
                {
                    if (!baseComponents.Contains(component2.ToString()))
                    {
                        baseComponents.Add(component2.ToString());
                    }
                }

                if (component1 != null && component2 != null && source != null)
                {
                    var temp = $"{component1.ToString()}-{component2.ToString()}";
                    // When a pair appears twice, the first source read is kept.
                    if (!baseComponentSourceDic.ContainsKey(temp))
                    {
                        baseComponentSourceDic.Add(temp, source.ToString());
                    }
                }
            }


        }

        private void InitializeGrid()
        {
            // The source is rebuilt from the current name order; the handlers below are attached
            // once, here.
            grid1.DataSource = CreateDataSource(baseComponents);
            grid1.CellValueQueried += Grid1_CellValueQueried;
            grid1.CellTooltipChecking += Grid1_CellTooltipChecking;
            grid1.DefaultContextMenuOpening += Grid1_DefaultContextMenuOpening;
            grid1.DataSorting += Grid1_DataSorting;
            grid1.SelectionChanged += Grid1_SelectionChanged;
        }

        /// <summary>
        /// while cell is selected, set opacity 0.3 to higth light it
        /// </summary>
        private void Grid1_SelectionChanged(object sender, RoutedEventArgs e)
        {
            // Each cell's brush is created for that cell alone in CreateDataCell or
            // GetFirstColumnDataCell, so changing its opacity affects no other cell.
            GridControl grid = sender as GridControl;

            //clear pre-selected
            foreach (var item in preSelectedCells)
            {
                item.Background.Opacity = 1;
            }
            preSelectedCells.Clear();

            foreach (var item in grid.SelectedCells)
            {
                // Selected cells with no data object are skipped, since there is no background to
                // dim.
                if (item.Data != null)
                {
                    preSelectedCells.Add(item.Data);
                    item.Data.Background.Opacity = 0.3;
                }
            }
        }

        /// <summary>
        /// while hold 'Alt' to sort the all columns
        /// </summary>
        private void Grid1_DataSorting(object sender, GridControlDataSortingEventArgs e)
        {
            // The rebuild is queued rather than done inside the event. The handler is detached
            // while it runs and reattached from a Background item, which runs after this DataBind
            // item, so any sort event raised by the rebuild does not re-enter here.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                var grid = sender as GridControl;

                grid1.DataSorting -= Grid1_DataSorting;
                // The direction requested in the event args is ignored; the order simply
                // alternates.
                baseComponents.Sort(new StringComparer(isAscendOrder));
                isAscendOrder = !isAscendOrder;

                grid1.DataSource = CreateDataSource(baseComponents);

            }), System.Windows.Threading.DispatcherPriority.DataBind);

            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                grid1.DataSorting += Grid1_DataSorting;
            }), System.Windows.Threading.DispatcherPriority.Background);
        }

        /// <summary>
        /// Level customized non-editable Copy function
        /// </summary>
        private void Grid1_DefaultContextMenuOpening(object sender, DefaultContextMenuEventArgs e)
        {
            // The default items are replaced, leaving only Copy, routed to the grid.
            e.DefaultContextMenu.Items.Clear();
            e.DefaultContextMenu.Items.Add(new MenuItem()
            {
                CommandTarget = grid1,
                Command = ApplicationCommands.Copy,
                Icon = new System.Windows.Controls.Image()
                {
                    Source = BelneLia.Engineering.GridControls.Internal.ImageSourceHelper.Copy16
                },
            });
        }

        private void Grid1_CellTooltipChecking(object sender, GridControlCellEventArgs e)
        {
            var cell = e.GridControlCell.Cell;
            if (cell == null)
            {
                return;
            }

            var colTitle = cell.Column.Header;
            // Rows come from CreateDataSource, so they are BIP_Record; the key is built as
            // row-column, matching the map. Example: row A, column B looks up "A-B".
            var rowTitle = (cell.Row as BIP_Record).FirstCellDisplay;

            if (string.IsNullOrEmpty(colTitle) || string.IsNullOrEmpty(rowTitle))
            {
                return;
            }

            var str = string.Format("{0}-{1}", rowTitle, colTitle);
            if (baseComponentSourceDic.ContainsKey(str))
            {
                // Cells whose pair has no recorded source keep no tooltip.
                cell.Tooltip = string.Format(BelneLia.LanroVex.Localization.WpfFormsResources.CarpertPlotWindow_Tooltip_Source + " {0}", baseComponentSourceDic[str]);
            }
        }

        private void Grid1_CellValueQueried(object sender, CellValueQueriedEventArgs e)
        {


            var row = e.Row as BIP_Record;

            // Columns with an empty header get no value from this handler.
            if (string.IsNullOrEmpty(e.Column.Header))
            {
                return;
            }

            var firstCellValue = row.FirstCellDisplay;
            // Diagonal cells, where the row and column are the same component, are blank and light
            // gray.
            if (firstCellValue.Equals(e.Column.Header))
            {
                e.Data = DataRow.CreateDataCell(string.Empty);
                e.Data.Background = new SolidColorBrush(Colors.LightGray);
                return;
            }

            var component = $"{firstCellValue}-{e.Column.Header}";

            var (color, str) = GetStyleForCell(component);
            if (!color.HasValue)
            {
                return;
            }

            e.Data = DataRow.CreateDataCell(str);
            e.Data.Background = new SolidColorBrush(color.Value);
            e.Data.ContentHorizontalAlignment = HorizontalAlignment.Center;
        }

        /// <summary>
        /// Maps a pair's source to a background and a letter. "USER" in any case gives green "U".
        /// "R-PCES" exactly gives the same style as "E-" sources. Any other "R-" gives "R", and any
        /// other source gives "D". The StartsWith and Equals checks other than USER are
        /// case-sensitive. A pair with no source gives light gray and no text.
        /// </summary>
        private (Color?, string) GetStyleForCell(string component)
        {
            if (baseComponentSourceDic.Keys.Contains(component))
            {
                var source = baseComponentSourceDic[component];
                if (source.Equals("USER", StringComparison.InvariantCultureIgnoreCase))
                {
                    return (Color.FromRgb(81, 232, 136), "U");
                }
                else if (source.StartsWith("R-"))
                {
                    if (source.Equals("R-PCES"))
                    {
                        return (Color.FromRgb(255, 242, 204), "E");
                    }
                    else
                    {
                        return (Color.FromRgb(249, 233, 231), "R");
                    }
                }
                else if (source.StartsWith("E-"))
                {
                    return (Color.FromRgb(255, 242, 204), "E");
                }
                else
                {
                    return (Color.FromRgb(123, 218, 249), "D");
                }
            }
            else
            {
                return (Colors.LightGray, string.Empty);
            }
        }

        /// <summary>
        /// Creates the data source for gridcontrol from components
        /// </summary>
        private DataTable CreateDataSource(IEnumerable<string> components)
        {
            // The first column holds the row titles, is frozen and uses a header template from the
            // window's resources; each component column has per-column sorting turned off.
            var columns = new List<DataColumn>()
            {
                new DataColumn()
                {
                    Width = 80,
                    IsReadOnly = true,
                    IsFrozen = true,
                    HeaderContentTemplate = GetTemplate("firstColumnHeaderCell"),
                }
            };
            foreach (var component in components)
            {
                var column = new DataColumn(component)
                {
                    Width = 80,
                    IsReadOnly = true,
                    CanSorting = false
                };
                columns.Add(column);
            }

            var dataTable = new DataTable(columns);
            var rows = new List<DataRow>();

            foreach (var component in components)
            {
                var row = new BIP_Record(columns)
                {
                    FirstCellDisplay = component,
                };

                // Only cell 0 of each row is set here; the other cells get their content from the
                // CellValueQueried handler.
                row[0] = row.GetFirstColumnDataCell();
                rows.Add(row);
            }

            dataTable.UpdateRows(rows);

            return dataTable;
        }

        private DataTemplate GetTemplate(string key)
        {
            // FindResource throws when the key is missing, and the cast yields null if the
            // resource is not a DataTemplate.
            return this.FindResource(key) as DataTemplate;
        }



        #region Nested type: BIP_Record

        /// <summary>
        /// A grid row that carries its component name, used as the row title and as the first half
        /// of every lookup key.
        /// </summary>
        private class BIP_Record : DataRow
        {
            private string _firstCellDisplay;
            public string FirstCellDisplay
            {
                get { return _firstCellDisplay; }
                set { _firstCellDisplay = value; }
            }
            public BIP_Record(IEnumerable<DataColumn> columns)
                : base(columns)
            {
            }

            public IDataCell GetFirstColumnDataCell()
            {
                // The title cell cannot be dragged and has a vertical white-to-light-gray
                // gradient.
                var dataCell = new DataCellText(this.FirstCellDisplay);
                dataCell.AllowDrag = false;

                GradientStopCollection stopCollection = new GradientStopCollection
                    {
                        new GradientStop {Offset = 0, Color =  Color.FromRgb(255, 255, 255)},
                        new GradientStop {Offset = 0.4, Color = Color.FromRgb(247, 248, 250)},
                        new GradientStop {Offset = 1, Color = Color.FromRgb(241, 242, 244)}
                    };
                dataCell.Background = new LinearGradientBrush(stopCollection, new Point(0.5, 0), new Point(0.5, 1));
                return dataCell;
            }
        }
        #endregion

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Fixes the window at the size it first laid out to, so later content changes do not
            // resize it; the size is capped at the primary screen.
            this.Width = this.ActualWidth;
            this.Height = this.ActualHeight;

            this.MaxWidth = System.Windows.SystemParameters.PrimaryScreenWidth;
            this.MaxHeight = System.Windows.SystemParameters.PrimaryScreenHeight;
        }

        /// <summary>
        /// Nested name hides System.StringComparer inside this window. Compare uses
        /// culture-sensitive string.CompareTo and swaps its operands for descending order.
        /// </summary>
        class StringComparer : IComparer<string>
        {
            public bool IsAscendOrder { get; set; }

            public StringComparer(bool isAscendOrder)
            {
                this.IsAscendOrder = isAscendOrder;
            }

            public int Compare(string x, string y)
            {
                if (IsAscendOrder)
                {
                    return x.ToString().CompareTo(y.ToString());
                }
                else
                {
                    return y.ToString().CompareTo(x.ToString());
                }
            }
        }
    }
}
