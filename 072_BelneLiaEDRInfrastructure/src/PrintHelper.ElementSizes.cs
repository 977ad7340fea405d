/*
 * Estimates the printed width and height of WPF editor elements from their Grid row and column
 * definitions. It also builds print-ready elements that are shrunk with a ScaleTransform so they
 * fit PrintableArea. A row height comes from a fixed GridLength when one parses; otherwise it
 * comes from an embedded DataGrid's computed height, a nested Grid's recursive size, or the
 * TextRowHeight default. The size methods can clamp their height to the page, leaving room for
 * EDRTabCaptionHeight when IsTabFirstElement finds a TextBlock just before the element in
 * EDRPrintingElements. The Create methods call the size methods unclamped and turn any overflow
 * into a scale factor.
 */
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;


namespace BelneLia.EDR.Infrastructure
{
    /// <summary>
    /// 打印内容以文本框为单位进行区块划分，界面上每个文本框均视为一个打印区块;打印区块分为正文打印区块和表格打印区块
    /// 正文区块： (1)依据每一行从左到右对可编辑的文本框内容进行累加. 
    ///            (2)依据从上到下顺序进行换行打印，且不能跨页.
    ///            (3)特殊情况，文本框高度大于页面打印范围，则以页面打印大小为准进行缩小.
    /// 表格区块： (1)依据表格本身格子的宽度*格子的数目，对表格进行打印，且不能跨页.
    ///            (2)特殊情况，表格高度大于页面打印范围，则以页面打印大小为准进行缩小.
    /// 图片区块： (1)图片大小以相应格子大小为准.
    /// </summary>
    public static partial class PrintHelper
    {
        /// <summary>
        /// 计算文本框所在表格内布局所需的真实高度
        /// </summary>
        /// <param name="gb"></param>
        /// <param name="bAlterCalculateResult">最后计算出来的值是否需要调整为文本框本身的高度确定</param>
        /// <returns></returns>
        private static Size CalculateEDRGroupBoxElementSize(GroupBox gb, bool bAlterCalculateResult = false)
        {
            // The height starts at CompressRowHeight for every group box. A group box whose
            // content is a StackPanel, Border or DockPanel therefore reports only
            // CompressRowHeight plus the trailing 12, with a width of 0.
            Size sizeResult = new Size() { Width = 0, Height = 0 };
            double dWidth = 0;
            double dHeight = 0;
            dHeight = CompressRowHeight;

            Grid t = gb.Content as Grid;

            if (t == null)
            {
                // Content that is neither a Grid nor one of these three panels counts as a single
                // text row of TextRowHeight.
                if (!(gb.Content is StackPanel) && !(gb.Content is Border) && !(gb.Content is DockPanel))
                {
                    dHeight += TextRowHeight;
                }
            }
            else
            {
                // Passing true makes CalculateGridSize skip its 100 fallback for the first and
                // last columns when they are Auto or star, so only the inner columns count toward
                // the width.
                Size s = CalculateGridSize(t, true);
                dWidth = s.Width;
                dHeight += s.Height;
                double gbWidth = 0;
                // The group box's own Width is used only when it parses and exceeds the summed
                // column width. An unset Width (NaN) either fails to parse or never compares
                // greater, so the column sum stays.
                if (double.TryParse(gb.Width.ToString().Replace(".", GetSystemDecimalSymbol()), out gbWidth) && gbWidth > dWidth)
                {
                    dWidth = gbWidth;
                }
            }

            sizeResult.Width = dWidth;
            // The extra 12 equals the 12-unit bottom margin that the Create methods below put
            // under each printed element.
            sizeResult.Height = dHeight + 12; ;

            bool bIsTabFirstElement = IsTabFirstElement(gb);

            // With clamping on, an element that opens a tab may use the page height minus
            // EDRTabCaptionHeight, and any other element may use the full printable height. For
            // example, with a printable height of 1000 and a caption of 40, a tab-opening 1100
            // becomes 960 while 900 stays 900.
            if (bAlterCalculateResult)
            {
                if (bIsTabFirstElement)
                {
                    sizeResult.Height = sizeResult.Height > (PrintableArea.Height - EDRTabCaptionHeight) ? PrintableArea.Height - EDRTabCaptionHeight : sizeResult.Height;
                }
                else
                {
                    sizeResult.Height = sizeResult.Height > PrintableArea.Height ? PrintableArea.Height : sizeResult.Height;
                }
            }

            return sizeResult;
        }

        /// <summary>
        /// 计算表格的尺寸
        /// </summary>
        /// <param name="grid"></param>
        /// <returns></returns>
        private static Size CalculateGridSize(Grid gridx, bool bIsGroupBox = false)
        {
            // Sums a grid's column widths and row heights, recursing into nested grids for rows
            // whose height is not fixed. The group box caller sets bIsGroupBox so that the grid's
            // edge columns add nothing.
            Size sizeResult = new Size();
            double dWidth = 0;
            double dHeight = 0;
            // Lengths are read through GridLength.ToString, which writes pixel lengths as plain
            // numbers but Auto and star lengths as "Auto" or text ending in "*". Only pixel
            // lengths parse, so Auto and star reach the else branches. The '.' is swapped for the
            // system decimal symbol before parsing.
            string strSystemDecimalSymbol = GetSystemDecimalSymbol();

            for (int i = 0; i < gridx.ColumnDefinitions.Count; i++)
            {
                double dColWidth = 0;
                if (double.TryParse(gridx.ColumnDefinitions[i].Width.ToString().Replace(".", strSystemDecimalSymbol), out dColWidth))
                {
                    dWidth += dColWidth;
                }
                else
                {
                    // Each Auto or star column counts as 100 wide, except the first and last
                    // columns of a group box's grid. For example, columns Auto, 200, *, Auto give
                    // 200 + 100 = 300 for a group box and 100 + 200 + 100 + 100 = 500 otherwise.
                    if (!(bIsGroupBox && (i == 0 || i == gridx.ColumnDefinitions.Count - 1)))
                    {
                        dWidth += 100;
                    }
                }
            }

            Grid grid = gridx;
            // A grid with no row definitions but with children is measured through its first child
            // that is a Grid, while the width still comes from the outer grid's columns. If no
            // child is a Grid, the height is the fixed 100.
            if (gridx.RowDefinitions.Count == 0 && gridx.Children.Count > 0)
            {
                foreach (object obj in gridx.Children)
                {
                    grid = obj as Grid;
                    if (grid != null) break;
                }

                if (grid == null)
                {
                    sizeResult.Width = dWidth;
                    sizeResult.Height = 100;
                    return sizeResult;
                }
            }

            // A grid with neither rows nor children skips both branches and keeps a height of 0.
            for (int i = 0; i < grid.RowDefinitions.Count; i++)
            {
                double dRowHeight = 0;
                if (double.TryParse(grid.RowDefinitions[i].Height.ToString().Replace(".", strSystemDecimalSymbol), out dRowHeight))
                {
                    dHeight += dRowHeight;
                }
                else
                {
                    // A non-fixed row is handled one of two ways. If no direct child is a
                    // StackPanel or DataGrid, the row takes the recursive height of the Grid
                    // placed in it, or TextRowHeight. Otherwise, the first column holding a
                    // DataGrid supplies the height.
                    if (GridChildIsGridOrNormalBlock(grid))
                    {
                        Grid gridChild = null;
                        // Only the first child placed in row i is considered. When that child is
                        // not a Grid, the result is null and the row counts as TextRowHeight, even
                        // if another child in the row is a Grid.
                        gridChild = GridGetGridByRowIndex(grid, i);

                        if (gridChild != null)
                        {
                            // The nested grid is measured without the group box flag, but only its
                            // height is added here; its width is ignored.
                            Size sizeTmp = CalculateGridSize(gridChild);
                            dHeight += sizeTmp.Height;
                        }
                        else
                        {
                            dHeight += TextRowHeight;
                        }
                    }
                    else
                    {
                        // Columns are scanned left to right, and the first non-zero DataGrid
                        // height ends the search, so one DataGrid decides the row height.
                        bool bRowHeightIsCustomUI = false;
                        for (int j = 0; j < grid.ColumnDefinitions.Count; j++)
                        {
                            double dCustomHeight = GetSpecialElementHeightFromGrid(grid, i, j);
                            if (dCustomHeight != 0)
                            {
                                dHeight += dCustomHeight;
                                bRowHeightIsCustomUI = true;
                                break;
                            }
                        }
                        if (!bRowHeightIsCustomUI)
                        {
                            dHeight += TextRowHeight;
                        }
                    }
                }
            }

            sizeResult.Width = dWidth;
            sizeResult.Height = dHeight;
            return sizeResult;
        }

        /// <summary>
        /// 子元素中是否不含StackPanel或DataGrid
        /// </summary>
        /// <param name="gridParent"></param>
        /// <returns></returns>
        private static bool GridChildIsGridOrNormalBlock(Grid gridParent)
        {
            // Only direct children are checked, so a StackPanel or DataGrid nested deeper does not
            // change the result. A grid with no children returns true.
            bool bRtn = true;
            foreach (var child in gridParent.Children)
            {
                if (child is StackPanel || child is System.Windows.Controls.DataGrid)
                {
                    bRtn = false;
                    break;
                }
            }
            return bRtn;
        }

        /// <summary>
        /// 通过特定的行索引获取Grid元素
        /// </summary>
        /// <param name="gridParent"></param>
        /// <param name="iRowIndex"></param>
        /// <returns></returns>
        private static Grid GridGetGridByRowIndex(Grid gridParent, int iRowIndex)
        {
            // Returns the first child whose attached Grid.Row equals the index, cast to Grid.
            // Children with no explicit row report row 0, and a first match that is not a Grid
            // yields null.
            Grid grid = null;
            foreach (var child in gridParent.Children)
            {
                if (Grid.GetRow(child as UIElement) == iRowIndex)
                {
                    grid = child as Grid;
                    break;
                }
            }

            return grid;
        }

        /// <summary>
        /// 从Grid的指定位置中获取Grid中的特殊元素（DataGrid）的高度
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="iRowIndex"></param>
        /// <param name="iColumnIndex"></param>
        /// <returns></returns>
        private static double GetSpecialElementHeightFromGrid(Grid grid, int iRowIndex, int iColumnIndex)
        {
            // Returns the height of the first matching DataGrid, or 0 when none is found. Callers
            // take 0 to mean no DataGrid, so a DataGrid whose computed height is 0 is counted as
            // TextRowHeight in their totals.
            foreach (object obj in grid.Children)
            {
                // Only children that start in exactly this row and column and span a single row
                // qualify. A DataGrid spanning several rows is not matched to any of them.
                if (Grid.GetRow(obj as UIElement) == iRowIndex && Grid.GetColumn(obj as UIElement) == iColumnIndex && Grid.GetRowSpan(obj as UIElement) == 1)
                {
                    System.Windows.Controls.DataGrid dataGrid = null;
                    if (obj is StackPanel)
                    {
                        var stackPanel = obj as StackPanel;
                        // A StackPanel qualifies when its first child is a Grid whose own first
                        // child is the DataGrid.
                        if (stackPanel.Children.Count > 0 && stackPanel.Children[0] is Grid)
                        {
                            dataGrid = (stackPanel.Children[0] as Grid).Children[0] as System.Windows.Controls.DataGrid;
                        }
                    }
                    if (obj is System.Windows.Controls.DataGrid)
                    {
                        dataGrid = obj as System.Windows.Controls.DataGrid;
                    }

                    if (dataGrid != null)
                    {
                        // Each DataGrid reached here has its hash code added once to
                        // ContainerInnerDataGridHashCode, even when its height later comes out as
                        // 0.
                        if (!ContainerInnerDataGridHashCode.Contains(dataGrid.GetHashCode()))
                        {
                            ContainerInnerDataGridHashCode.Add(dataGrid.GetHashCode());
                        }

                        int dummyCount = 0;
                        // CalculateEDRDataGridSize is called with 0, 0 and an empty string, and
                        // the ref count it fills is discarded. Only the returned height is used.
                        Size sizetmp = CalculateEDRDataGridSize(dataGrid, 0, 0, string.Empty, ref dummyCount);
                        return sizetmp.Height;
                    }
                }
            }
            return 0.0;
        }

        /// <summary>
        /// 判断元素是否属于Tab中的第一个元素（用来确定打印前是否计算下Tab的Header的大小）
        /// </summary>
        /// <returns></returns>
        private static bool IsTabFirstElement(FrameworkElement element)
        {
            // IndexOf gives -1 for an element not in EDRPrintingElements and 0 for the first one;
            // both return false because nothing precedes them. An element opens a tab only when
            // the entry directly before it is a TextBlock.
            int index = EDRPrintingElements.IndexOf(element);
            if (index > 0)
            {
                if (EDRPrintingElements[index - 1] is TextBlock)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 计算打印中FixedPage所包含的所有具体的元素所组成的FixedPage的显示时的尺寸
        /// </summary>
        /// <param name="fixedPage"></param>
        /// <returns></returns>
        private static Size CalculateEDRFixedPageSize(FixedPage fixedPage, bool bAlterCalculatedValue = false)
        {
            // Measures a FixedPage in three steps. It locates the Grid holding the page content,
            // sums that grid's columns and fixed rows, and then adds the height of any Image
            // placed next to it.
            Size sizeResult = new Size() { Width = 0, Height = 0 };
            double dUpContentImgHeight = 0;

            // An empty page measures 0 by 0 and returns before any clamping.
            if (fixedPage.Children.Count <= 0)
            {
                return sizeResult;
            }

            // The page's first child is expected in one of three shapes. It can be a StackPanel
            // whose first child is a Grid or a Border wrapping a Grid. It can be a Border wrapping
            // a Grid. It can be a Grid whose content Border sits at row 1, column 0.
            StackPanel sp = fixedPage.Children[0] as StackPanel;
            Grid g = null;
            if (sp != null)
            {
                g = sp.Children[0] as Grid;
                if (g == null)
                {
                    g = ((sp.Children[0] as Border).Child) as Grid;
                }
            }
            else if (fixedPage.Children[0] is System.Windows.Controls.Border)
            {
                g = ((fixedPage.Children[0] as Border).Child) as Grid;
            }
            else//因为图片也和具体内容放在同一个UserControl中，则打印时候打印FixedPage中的Grid中的所有元素（无关前后顺序）
            {
                Grid gTmp = (fixedPage.Children[0] as Grid);
                // Each Image among the grid's children overwrites the image height, so with
                // several images only the last one counts. That height is added on top of the
                // content grid's height.
                foreach (FrameworkElement fe in gTmp.Children)
                {
                    if (fe is Image)
                    {
                        Image img = fe as Image;
                        if (double.IsNaN(img.ActualHeight) || img.ActualHeight==0) 
                        {
                            // When the image has not been laid out yet, its ActualHeight is 0 or
                            // NaN, so MaxHeight is used instead; MaxHeight defaults to infinity,
                            // which is treated as zero below.
                            dUpContentImgHeight = img.MaxHeight;
                        }
                        else
                        {
                            dUpContentImgHeight = img.ActualHeight;
                        }

                        if (double.IsNaN(dUpContentImgHeight) || double.IsInfinity(dUpContentImgHeight))
                        {
                            dUpContentImgHeight = 0;
                        }


                    }
                    if (fe is Border)
                    {
                        Border bd = fe as Border;
                        // Only a Border at row 1, column 0 is taken as the content holder, and a
                        // later matching Border replaces an earlier one.
                        if (Grid.GetRow(bd) == 1 && Grid.GetColumn(bd) == 0)
                        {
                            g = bd.Child as Grid;
                        }
                    }
                }
            }

            double dWidth = 0;
            double dHeight = 0;

            string strSystemDecimalSymbol = GetSystemDecimalSymbol();
            double dFixedPageWidth = 0; ;

            // GridLength.Value is summed whatever the unit type. Fixed columns add their pixels,
            // while Auto or star columns add their stored number rather than a pixel width.
            foreach (ColumnDefinition cd in g.ColumnDefinitions)
            {
                dWidth += cd.Width.Value;
            }

            // The page Width is parsed without the decimal-symbol swap and replaces the column sum
            // only when it is larger. For example, columns totalling 600 on a page 794 wide give
            // 794.
            if (double.TryParse(fixedPage.Width.ToString(), out dFixedPageWidth))
            {
                if (dWidth < dFixedPageWidth)
                {
                    dWidth = dFixedPageWidth;
                }
            }

            foreach (RowDefinition rd in g.RowDefinitions)
            {
                double dRowHeight = 0;
                if (double.TryParse(rd.Height.ToString().Replace(".", strSystemDecimalSymbol), out dRowHeight))
                {
                    dHeight += dRowHeight;
                }
            }

            // If the fixed rows total less than CompressRowHeight, that sum is discarded and
            // rebuilt row by row. For each row, the first child that is a Grid, or a Border
            // wrapping a Grid, contributes its own rows: fixed ones at their value and others at
            // TextRowHeight.
            if (dHeight < CompressRowHeight) //表示使用自动高度的元素，例如图片（可能无法获取高度）
            {
                dHeight = 0;
                for (int i = 0; i < g.RowDefinitions.Count; i++)
                {
                    foreach (object obj in g.Children)
                    {
                        if (Grid.GetRow(obj as UIElement) == i)
                        {
                            Grid gridCustomUI = null;
                            if (obj is Grid)
                            {
                                gridCustomUI = obj as Grid;
                            }
                            else if (obj is Border)
                            {
                                Border border = obj as Border;
                                if (border.Child is Grid)
                                {
                                    gridCustomUI = border.Child as Grid;
                                }
                            }

                            if (gridCustomUI != null)
                            {
                                foreach (RowDefinition rd in gridCustomUI.RowDefinitions)
                                {
                                    double dRowHeight = 0;
                                    if (double.TryParse(rd.Height.ToString().Replace(".", strSystemDecimalSymbol), out dRowHeight))
                                    {
                                        dHeight += dRowHeight;
                                    }
                                    else
                                    {
                                        dHeight += TextRowHeight;
                                    }
                                }
                                // Once a grid in this row has been measured, the remaining
                                // children of the row are skipped.
                                break;
                            }
                        }
                    }
                }
            }

            sizeResult.Width = dWidth;
            // For example, rebuilt rows of 300, an image of 150 and the trailing 12 give a height
            // of 462 before clamping.
            sizeResult.Height = dHeight + dUpContentImgHeight + 12;

            bool bIsTabFirstElement = IsTabFirstElement(fixedPage);

            if (bAlterCalculatedValue)
            {
                if (bIsTabFirstElement)
                {
                    sizeResult.Height = sizeResult.Height > (PrintableArea.Height - EDRTabCaptionHeight) ? PrintableArea.Height - EDRTabCaptionHeight : sizeResult.Height;
                }
                else
                {
                    sizeResult.Height = sizeResult.Height > PrintableArea.Height ? PrintableArea.Height : sizeResult.Height;
                }
            }

            return sizeResult;
        }

        /// <summary>
        /// Measures a Border through its child Grid. Fixed rows count at their value, and other
        /// rows count at an embedded DataGrid's height or TextRowHeight, plus 12. A Border without
        /// a child measures 0 by 0.
        /// </summary>
        private static Size CalculateEDRBorderSize(Border border, bool bAlterCalculatedValue = false)
        {
            Size sizeResult = new Size() { Width = 0, Height = 0 };
            if (border.Child == null)
            {
                return sizeResult;
            }

            // The child is expected to be a Grid. Widths add each column's GridLength.Value
            // regardless of unit type.
            Grid g = border.Child as Grid;
            double dWidth = 0;
            double dHeight = 0;

            foreach (ColumnDefinition cd in g.ColumnDefinitions)
            {
                dWidth += cd.Width.Value;
            }

            string strSystemDecimalSymbol = GetSystemDecimalSymbol();
            for (int i = 0; i < g.RowDefinitions.Count; i++)
            {
                double dRowHeight = 0;
                if (double.TryParse(g.RowDefinitions[i].Height.ToString().Replace(".", strSystemDecimalSymbol), out dRowHeight))
                {
                    dHeight += dRowHeight;
                }
                else
                {
                    bool bIsCustomUIElement = false;
                    for (int j = 0; j < g.ColumnDefinitions.Count; j++)
                    {
                        double dCustomHeight = GetSpecialElementHeightFromGrid(g, i, j);
                        if (dCustomHeight != 0)
                        {
                            dHeight += dCustomHeight;
                            bIsCustomUIElement = true;
                            break;
                        }
                    }
                    if (!bIsCustomUIElement)
                    {
                        dHeight += TextRowHeight;
                    }
                }
            }

            sizeResult.Width = dWidth;
            sizeResult.Height = dHeight + 12;

            bool bIsTabFirstElement = IsTabFirstElement(border);

            if (bAlterCalculatedValue)
            {
                if (bIsTabFirstElement)
                {
                    sizeResult.Height = sizeResult.Height > (PrintableArea.Height - EDRTabCaptionHeight) ? PrintableArea.Height - EDRTabCaptionHeight : sizeResult.Height;
                }
                else
                {
                    sizeResult.Height = sizeResult.Height > PrintableArea.Height ? PrintableArea.Height : sizeResult.Height;
                }
            }

            return sizeResult;
        }

        /// <summary>
        /// 计算打印的表格的尺寸
        /// </summary>
        /// <param name="grid"></param>
        /// <returns></returns>
        private static Size CalculateEDRGridSize(Grid grid, bool bAlterCalculatedValue = false)
        {
            Size sizeResult = new Size() { Width = 0, Height = 0 };
            double dWidth = 0;
            double dHeight = 0;

            foreach (ColumnDefinition cd in grid.ColumnDefinitions)
            {
                dWidth += cd.Width.Value;
            }

            string strSystemDecimalSymbol = GetSystemDecimalSymbol();
            // Unlike CalculateGridSize, this method never recurses into nested grids for rows and
            // never uses the 100 fallback for columns. A non-fixed row takes a DataGrid height
            // from GetSpecialElementHeightFromGrid or else TextRowHeight.
            for (int i = 0; i < grid.RowDefinitions.Count; i++)
            {
                double dRowHeight = 0;
                if (double.TryParse(grid.RowDefinitions[i].Height.ToString().Replace(".", strSystemDecimalSymbol), out dRowHeight))
                {
                    dHeight += dRowHeight;
                }
                else
                {
                    bool bRowHeightIsCustomUI = false;
                    for (int j = 0; j < grid.ColumnDefinitions.Count; j++)
                    {
                        double dCustomHeight = GetSpecialElementHeightFromGrid(grid, i, j);
                        if (dCustomHeight != 0)
                        {
                            dHeight += dCustomHeight;
                            bRowHeightIsCustomUI = true;
                            break;
                        }
                    }
                    if (!bRowHeightIsCustomUI)
                    {
                        dHeight += TextRowHeight;
                    }
                }
            }

            sizeResult.Width = dWidth;
            sizeResult.Height = dHeight + 12;

            bool bIsTabFirstElement = IsTabFirstElement(grid);

            // CreateEDRGridElement calls this method unclamped and scales instead, so clamping
            // applies only to callers that pass true.
            if (bAlterCalculatedValue)
            {
                if (bIsTabFirstElement)
                {
                    sizeResult.Height = sizeResult.Height > (PrintableArea.Height - EDRTabCaptionHeight) ? PrintableArea.Height - EDRTabCaptionHeight : sizeResult.Height;
                }
                else
                {
                    sizeResult.Height = sizeResult.Height > PrintableArea.Height ? PrintableArea.Height : sizeResult.Height;
                }
            }

            return sizeResult;
        }

        /// <summary>
        /// 获取用于打印的元素
        /// </summary>
        /// <param name="pqSpread"></param>
        /// <returns></returns>
        private static FrameworkElement GetContentFromEDRPQEditSpread(EDRPQEditSpread pqSpread)
        {
            // Builds a new print-only DockPanel from a spread whose content is a DockPanel holding
            // a Label first and a Grid second.
            DockPanel dockPanelPrint = new DockPanel();

            DockPanel dockPanel = pqSpread.Content as DockPanel;
            Label label = new Label
            {
                Content = (((DockPanel)pqSpread.Content).Children[0] as Label).Content,
                HorizontalContentAlignment = (((DockPanel)pqSpread.Content).Children[0] as Label).HorizontalContentAlignment,
                Padding = (((DockPanel)pqSpread.Content).Children[0] as Label).Padding
            };
            // The caption copy keeps the original Label's content, content alignment, padding and
            // dock side.
            DockPanel.SetDock(label, DockPanel.GetDock(((DockPanel)pqSpread.Content).Children[0] as Label));
            dockPanelPrint.Children.Add(label);

            // The grid's row and column definitions are copied as new objects. Only ListBox and
            // ComboBox children are carried over, each replaced by static text at the same row and
            // column; all other children are left out.
            Grid g = (dockPanel.Children[1] as Grid);
            Grid gPrint = new Grid
            {
                HorizontalAlignment = g.HorizontalAlignment,
            };

            foreach (RowDefinition rd in g.RowDefinitions)
            {
                RowDefinition rdPrint = new RowDefinition { Height = rd.Height };
                gPrint.RowDefinitions.Add(rdPrint);
            }
            foreach (ColumnDefinition cd in g.ColumnDefinitions)
            {
                ColumnDefinition cdPrint = new ColumnDefinition { Width = cd.Width };
                gPrint.ColumnDefinitions.Add(cdPrint);
            }
            foreach (UIElement ui in g.Children)
            {
                if (ui is ListBox)
                {
                    StackPanel stackPanel = new StackPanel { Orientation = System.Windows.Controls.Orientation.Vertical };
                    ListBox listBox = ui as ListBox;
                    // The foreach casts each item to ValueListBoxItem, so every item must be one.
                    // Each item becomes a left-aligned TextBlock of its Value, stacked vertically,
                    // using the ListBox width, or 100 when that width is NaN or 0.
                    foreach (ValueListBoxItem valueListBoxItem in listBox.Items)
                    {
                        TextBlock tbItem = new TextBlock
                        {
                            Text = valueListBoxItem.Value,
                            Width = !double.IsNaN(listBox.Width) && listBox.Width != 0 ? listBox.Width : 100,
                            TextAlignment = TextAlignment.Left,
                        };
                        stackPanel.Children.Add(tbItem);
                    }
                    Grid.SetRow(stackPanel, Grid.GetRow(ui));
                    Grid.SetColumn(stackPanel, Grid.GetColumn(ui));
                    gPrint.Children.Add(stackPanel);
                }
                if (ui is ComboBox)
                {
                    ComboBox comboBox = ui as ComboBox;
                    // The ComboBox prints its selected item's ToString text, or an empty TextBlock
                    // when nothing is selected.
                    TextBlock textBlock = new TextBlock
                    {
                        Text = comboBox.SelectedItem == null ? string.Empty : comboBox.SelectedItem.ToString(),
                    };
                    Grid.SetRow(textBlock, Grid.GetRow(ui));
                    Grid.SetColumn(textBlock, Grid.GetColumn(ui));
                    gPrint.Children.Add(textBlock);
                }
            };

            dockPanelPrint.Children.Add(gPrint);
            return dockPanelPrint;
        }

        /// <summary>
        /// 获取用于打印的电阻方案图
        /// </summary>
        /// <param name="rtDiagram"></param>
        /// <returns></returns>
        private static FrameworkElement CreateEDRResistanceDiagramElement(EDRResistanceDiagram rtDiagram)
        {

            // Rebuilds the diagram control's layout from new elements: first the outer grid's
            // definitions, then a copy of the GroupBox that is its first child, with its header
            // and inner grid definitions.
            Grid gPrint = new Grid();
            Grid gridContent = (rtDiagram.Content as Grid);

            foreach (RowDefinition rd in gridContent.RowDefinitions)
            {
                RowDefinition rdPrint = new RowDefinition { Height = rd.Height };
                gPrint.RowDefinitions.Add(rdPrint);
            }
            foreach (ColumnDefinition cd in gridContent.ColumnDefinitions)
            {
                ColumnDefinition cdPrint = new ColumnDefinition { Width = cd.Width };
                gPrint.ColumnDefinitions.Add(cdPrint);
            }

            // The GroupBox copy is left-aligned and added without a row or column, so it sits at
            // row 0, column 0 of the outer copy.
            GroupBox gb = (gridContent.Children[0] as GroupBox);
            GroupBox gbPrint = new GroupBox { Header = gb.Header };
            gbPrint.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            Grid g = (gb.Content as Grid);
            Grid gPrint1 = new Grid();
            gbPrint.Content = gPrint1;
            foreach (RowDefinition rd in g.RowDefinitions)
            {
                RowDefinition rdPrint = new RowDefinition { Height = rd.Height };
                gPrint1.RowDefinitions.Add(rdPrint);
            }
            foreach (ColumnDefinition cd in g.ColumnDefinitions)
            {
                ColumnDefinition cdPrint = new ColumnDefinition { Width = cd.Width };
                gPrint1.ColumnDefinitions.Add(cdPrint);
            }
            foreach (UIElement ui in g.Children)
            {
                // Labels are copied with PrintFont in place of their own font, keeping their
                // content, margin, position and spans.
                if (ui is Label)
                {
                    var label = ui as Label;
                    Label labelPrint = new Label
                    {
                        FontFamily = PrintFont,
                        Content = label.Content,
                        Margin = label.Margin,
                    };

                    Grid.SetRow(labelPrint, Grid.GetRow(label));
                    Grid.SetColumn(labelPrint, Grid.GetColumn(label));
                    Grid.SetRowSpan(labelPrint, Grid.GetRowSpan(label));
                    Grid.SetColumnSpan(labelPrint, Grid.GetColumnSpan(label));
                    gPrint1.Children.Add(labelPrint);
                }
                // Each nested Grid is expected to hold a Rectangle first and a Canvas second, with
                // two Rectangles inside the Canvas.
                if (ui is Grid)
                {
                    Grid gTmp = ui as Grid;
                    Grid gTmpPrint = new Grid
                    {
                        Width = gTmp.Width,
                        Height = gTmp.Height,
                        HorizontalAlignment = gTmp.HorizontalAlignment,
                    };
                    foreach (RowDefinition rd in gTmp.RowDefinitions)
                    {
                        RowDefinition rdPrint = new RowDefinition { Height = rd.Height };
                        gTmpPrint.RowDefinitions.Add(rdPrint);
                    }
                    foreach (ColumnDefinition cd in gTmp.ColumnDefinitions)
                    {
                        ColumnDefinition cdPrint = new ColumnDefinition { Width = cd.Width };
                        gTmpPrint.ColumnDefinitions.Add(cdPrint);
                    }

                    Grid.SetRow(gTmpPrint, Grid.GetRow(gTmp));
                    Grid.SetColumn(gTmpPrint, Grid.GetColumn(gTmp));

                    // Fill, stroke, stroke thickness, size and vertical alignment are copied to
                    // new Rectangles.
                    var rect1 = gTmp.Children[0] as System.Windows.Shapes.Rectangle;
                    System.Windows.Shapes.Rectangle rectPrint1 = new System.Windows.Shapes.Rectangle
                    {
                        Fill = rect1.Fill,
                        Stroke = rect1.Stroke,
                        StrokeThickness = rect1.StrokeThickness,
                        Height = rect1.Height,
                        VerticalAlignment = rect1.VerticalAlignment
                    };
                    Grid.SetRow(rectPrint1, Grid.GetRow(rect1));
                    Grid.SetColumn(rectPrint1, Grid.GetColumn(rect1));
                    gTmpPrint.Children.Add(rectPrint1);

                    var canvasFather = gTmp.Children[1] as Canvas;
                    var rect2 = canvasFather.Children[0] as System.Windows.Shapes.Rectangle;
                    var rect3 = canvasFather.Children[1] as System.Windows.Shapes.Rectangle;
                    System.Windows.Shapes.Rectangle rectPrint2 = new System.Windows.Shapes.Rectangle
                    {
                        Fill = rect2.Fill,
                        Stroke = rect2.Stroke,
                        StrokeThickness = rect2.StrokeThickness,
                        Height = rect2.Height,
                        Width = rect2.Width,
                        VerticalAlignment = rect2.VerticalAlignment
                    };
                    System.Windows.Shapes.Rectangle rect3Print = new System.Windows.Shapes.Rectangle
                    {
                        Fill = rect3.Fill,
                        Stroke = rect3.Stroke,
                        StrokeThickness = rect3.StrokeThickness,
                        Height = rect3.Height,
                        Width = rect3.Width,
                        VerticalAlignment = rect3.VerticalAlignment
                    };
                    // Of the canvas placement, only Canvas.Left is carried over to the copies.
                    Canvas.SetLeft(rectPrint2, Canvas.GetLeft(rect2));
                    Canvas.SetLeft(rect3Print, Canvas.GetLeft(rect3));
                    Canvas canvasFatherPrint = new Canvas();
                    Grid.SetRow(canvasFatherPrint, Grid.GetRow(canvasFather));
                    Grid.SetColumn(canvasFatherPrint, Grid.GetColumn(canvasFather));
                    canvasFatherPrint.Children.Add(rectPrint2);
                    canvasFatherPrint.Children.Add(rect3Print);
                    gTmpPrint.Children.Add(canvasFatherPrint);

                    gPrint1.Children.Add(gTmpPrint);
                }
            };
            gPrint.Children.Add(gbPrint);

            // The 12-unit bottom margin matches the 12 that the size methods add to each height.
            gPrint.Margin = new Thickness(0, 0, 0, 12);

            return gPrint;
        }
        private static FrameworkElement CreateEDRGridElement(Grid grid)
        {
            // When the grid's first child is TableOfContentsPage, every callback in
            // TableOfContentsPageSetter is invoked with PrintPagesCounting before the grid is
            // measured and copied.
            if (grid.Children.Count > 0 && grid.Children[0] == TableOfContentsPage)
            {
                foreach (var setPage in TableOfContentsPageSetter)
                {
                    setPage(PrintPagesCounting);
                }
            }
            // The size is computed unclamped, so any overflow shows up as a scale factor below.
            Size size = CalculateEDRGridSize(grid);
            StackPanel test = new StackPanel();
            // CopyElements fills a new StackPanel from the grid, and the transform is applied to
            // this copy rather than to the original grid.
            CopyElements(test, grid);

            var bIsTabFirstElement = IsTabFirstElement(grid);

            // X and Y are scaled independently, and an element that fits keeps scale 1. For
            // example, a 1200 by 1200 grid that opens a tab, on a 900 by 1000 area with a caption
            // of 40, gets ScaleX 900 / 1200 = 0.75 and ScaleY 960 / 1200 = 0.8.
            ScaleTransform st = new ScaleTransform(1, 1);
            if (size.Width > PrintableArea.Width)
            {
                st.ScaleX = PrintableArea.Width / size.Width;
            }
            if (bIsTabFirstElement)
			{
				if (size.Height > PrintableArea.Height - EDRTabCaptionHeight)
				{
					st.ScaleY = (PrintableArea.Height - EDRTabCaptionHeight) / size.Height;
				}
			}
			else if (size.Height>PrintableArea.Height)
            {
                st.ScaleY = PrintableArea.Height / size.Height;
            }
            test.LayoutTransform = st;

            test.Margin = new Thickness(0, 0, 0, 12);
            return test;
        }


        /// <summary>
        /// 创建展示图片的element
        /// </summary>
        /// <param name="img"></param>
        /// <returns></returns>
        private static FrameworkElement CreateEDRImageElement(Image img)
        {
            // Wraps the given Image itself, not a copy, in a one-cell Auto grid. The size comes
            // from CalculateEDRImageSize unclamped, and the scaling follows the same rules as
            // CreateEDRGridElement.
            Grid gTmp = new Grid();
            gTmp.RowDefinitions.Add(new RowDefinition()
            {
                Height = new GridLength(0, GridUnitType.Auto)
            });
            gTmp.ColumnDefinitions.Add(new ColumnDefinition()
            {
                Width = new GridLength(0, GridUnitType.Auto)
            });

            Size sizeResult = CalculateEDRImageSize(img, false);

            bool bIsTabFirstElement = IsTabFirstElement(img);

            ScaleTransform st = new ScaleTransform()
            {
                ScaleX = 1,
                ScaleY = 1
            };

            if (sizeResult.Width > PrintableArea.Width)
            {
                st.ScaleX = PrintableArea.Width / sizeResult.Width;
            }
            if (bIsTabFirstElement)
            {
                if (sizeResult.Height > PrintableArea.Height - EDRTabCaptionHeight)
                {
                    st.ScaleY = (PrintableArea.Height - EDRTabCaptionHeight) / sizeResult.Height;
                }
            }
            else if (sizeResult.Height > PrintableArea.Height)
            {
                st.ScaleY = PrintableArea.Height / sizeResult.Height;
            }
            // The Image's existing LayoutTransform is replaced. Because this is a layout transform
            // inside an Auto cell, the cell sizes itself to the scaled image.
            img.LayoutTransform = st;

            gTmp.Children.Add(img);

            gTmp.Margin = new Thickness(0, 0, 0, 12);
            return gTmp;
        }

        /// <summary>
        /// 创建展示自定义DynamicElb图片的element
        /// </summary>
        /// <param name="userControl"></param>
        /// <returns></returns>
        private static FrameworkElement CreateEDRDiagramUserControl(UserControl userControl)
        {
            // The passed UserControl itself gets the Arial Regular font and the scale transform,
            // then becomes the child of a one-cell Auto grid. Its size comes from
            // CalculateEDRDiagramUserControlSize unclamped.
            userControl.FontFamily = new System.Windows.Media.FontFamily("Arial Regular");

            Grid gTmp = new Grid();
            gTmp.RowDefinitions.Add(new RowDefinition()
            {
                Height = new GridLength(0, GridUnitType.Auto)
            });
            gTmp.ColumnDefinitions.Add(new ColumnDefinition()
            {
                Width = new GridLength(0, GridUnitType.Auto)
            });

            Size sizeResult = CalculateEDRDiagramUserControlSize(userControl, false);

            bool bIsTabFirstElement = IsTabFirstElement(userControl);

            ScaleTransform st = new ScaleTransform()
            {
                ScaleX = 1,
                ScaleY = 1
            };

            if (sizeResult.Width > PrintableArea.Width)
            {
                st.ScaleX = PrintableArea.Width / sizeResult.Width;
            }
            if (bIsTabFirstElement)
            {
                if (sizeResult.Height > PrintableArea.Height - EDRTabCaptionHeight)
                {
                    st.ScaleY = (PrintableArea.Height - EDRTabCaptionHeight) / sizeResult.Height;
                }
            }
            else if (sizeResult.Height > PrintableArea.Height)
            {
                st.ScaleY = PrintableArea.Height / sizeResult.Height;
            }
            userControl.LayoutTransform = st;

            gTmp.Children.Add(userControl);

            gTmp.Margin = new Thickness(0, 0, 0, 12);
            return gTmp;
        }
    }
}
