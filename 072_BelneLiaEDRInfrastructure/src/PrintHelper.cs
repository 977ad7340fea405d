/*
 * Prepares on-screen WPF content for printing into a FixedDocument. PrintElements checks its
 * inputs, sets up page geometry once through InitializeVariables and CalculateBorderPadding, and
 * stores it in static state (paper size, border padding, printable area). It then registers extra
 * data grid info under each grid's hash code and queues a caption block followed by the elements
 * in EDRPrintingElements. CopyElements walks a visual tree recursively and rebuilds layout panels,
 * text, labels and images as new plain elements, attaching each through AddElementToParent. It
 * sets super header grids aside in SuperHeaderContainerElement so that a DataGrid visited later
 * can be paired with its super header by name. GetRowDataGridSuperHeaderHeight reads that pairing
 * back to measure how tall the super header row must be.
 */
namespace BelneLia.EDR.Infrastructure
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Documents;
    using System.Windows.Media;
    using System.Windows.Controls;
    using System.Windows;
    using System.Printing;
    using System.Windows.Xps;
    using System.Windows.Xps.Serialization;
    using ATVInterfacesVB;
    using ATVDataServer;
    using System.Windows.Resources;
    using Infragistics.Windows.DataPresenter;
    using Infragistics.Windows.DataPresenter.Events;
    using BelneLia.EDR.Infrastructure.CommonControls;
    using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

    using Microsoft.Win32;

    public static partial class PrintHelper
    {
        #region Getting the Row Header Height

        /// <summary>
        /// Returns the height for a row data grid's super header row. It starts from
        /// DefaultRowHeight and grows to the tallest super header text, with each text wrapped to
        /// the summed width of the data columns its entry spans. When the dictionary has no entry
        /// for dg, or the entry has no SuperHeaderGrid, DefaultRowHeight is returned unchanged.
        /// </summary>
        private static double GetRowDataGridSuperHeaderHeight(DataGrid dg, IList<RowInfo> rows, IList<ColumnInfo> columns)
        {
            double resultHeight = DefaultRowHeight;
            RowDataGridHasUnitColumn(dg);
            // find the number of column header rows.
            int columnHeaderRow = 0;
            for (int i = 0; i < rows.Count; i++)
            {
                if (rows[i].IsColumnHeader)
                {
                    columnHeaderRow++;
                }
            }

            // find the number of row header columns.
            int rowHeaderColumn = 0;
            // The count of row header columns is used below in three ways: as the position of the
            // first data column in the columns list, as a signal to skip super header entry 0, and
            // as the starting position for the width sums.
            for (int i = 0; i < columns.Count; i++)
            {
                if (columns[i].IsRowHeader)
                {
                    rowHeaderColumn++;
                }
            }

            // The dictionary is keyed by the grid's GetHashCode. Both CopyElements (DataGrid
            // branch) and PrintElements add entries to it, so this lookup only succeeds for grids
            // that went through one of them.
            if (EDRDataGridExtraInfoDictionary != null && EDRDataGridExtraInfoDictionary.Keys.Contains(dg.GetHashCode()) == true)
            {
                DataGridExtraInfo dgExtraInfo = EDRDataGridExtraInfoDictionary[dg.GetHashCode()];

                if (dgExtraInfo.SuperHeaderGrid != null)
                {
                    List<string> lstSuperHeaderText = new List<string>();
                    List<int> lstSuperHeaderColumnSpan = new List<int>();
                    bool empty0ColumnHeader = false;

                    // Collects text and column span, in child order, for each Border with a
                    // visible edge and for each TextBlock. Any other child type adds nothing to
                    // either list, so the two lists always stay the same length.
                    foreach (object superHeaderElement in dgExtraInfo.SuperHeaderGrid.Children)
                    {
                        string superHeaderElementText = string.Empty;
                        int superHeaderElementColumnSpan = 0;

                        if (superHeaderElement is Border == true)
                        {
                            Border superHeaderBorder = superHeaderElement as Border;
                            // A Border that is zero on all four sides is skipped completely.
                            // Because of the continue, it also bypasses the column-0 check below,
                            // so a borderless element in column 0 does not count as a leading
                            // header entry.
                            if (superHeaderBorder.BorderThickness.Left == 0 &&
                                superHeaderBorder.BorderThickness.Top == 0 &&
                                superHeaderBorder.BorderThickness.Right == 0 &&
                                superHeaderBorder.BorderThickness.Bottom == 0)
                            {
                                continue;
                            }

                            // A Border with no child still adds an entry, with empty text and its
                            // grid column span.
                            superHeaderElementText = superHeaderBorder.Child == null ? string.Empty : (superHeaderBorder.Child as TextBlock).Text;

                            lstSuperHeaderText.Add(superHeaderElementText);
                            lstSuperHeaderColumnSpan.Add(Grid.GetColumnSpan(superHeaderBorder));
                        }
                        else if (superHeaderElement is TextBlock == true)
                        {
                            TextBlock superHeaderTextBlock = superHeaderElement as TextBlock;
                            superHeaderElementText = superHeaderTextBlock.Text;

                            lstSuperHeaderText.Add(superHeaderElementText);
                            lstSuperHeaderColumnSpan.Add(Grid.GetColumnSpan(superHeaderElement as UIElement));
                        }
                        // A collected Border or TextBlock sitting in grid column 0 shows that the
                        // super header already has an entry over the leading column. Children of
                        // other types in column 0 do not set the flag.
                        if (Grid.GetColumn(superHeaderElement as UIElement) == 0)
                        {
                            if (superHeaderElement is Border == true || superHeaderElement is TextBlock == true)
                            {
                                empty0ColumnHeader = true;
                            }
                        }
                    }
                    
                    // When no collected entry sits in column 0, the two results view-model types
                    // get an empty one-column entry at the front so that entry 0 lines up with the
                    // row header column. For example, spans [3,2] with texts [A,B] become [1,3,2]
                    // and ["",A,B].
                    if (
                        (empty0ColumnHeader == false) &&  // empty 0 header 
                        (lstSuperHeaderColumnSpan.Count > 0))
                    {
                        if ((dg.DataContext is EDRResultsRowDataGridViewModel) == true
                            || (dg.DataContext is EDRResultsScalarRowDataGridViewModel) == true)
                        {
                            lstSuperHeaderColumnSpan.Insert(0, 1); // empty Header column span
                            lstSuperHeaderText.Insert(0, string.Empty);  // empty string
                        }

                    }
                    
                    // With two row header columns, the first super header entry must cover both.
                    if (rowHeaderColumn == 2 && lstSuperHeaderColumnSpan.Count > 0)
                    {
                        // when it has more than 1 row header column
                        // it means that first column has 2 span 
                        lstSuperHeaderColumnSpan[0] = 2;
                    }

                    // This snapshot of the spans is taken before ConductColumnSpan runs. The
                    // start/end search below walks the snapshot, while the width sums use the
                    // adjusted list in lstSuperHeaderColumnSpan.
                    List<int> lstColumnInfoColumnSpan = new List<int>();
                    foreach (int columnSpan in lstSuperHeaderColumnSpan)
                    {
                        lstColumnInfoColumnSpan.Add(columnSpan);
                    }

                    // for EDRResultsRowDataGridViewModel
                    if (dg.DataContext is EDRResultsRowDataGridViewModel == true
                        || (dg.DataContext is EDRResultsScalarRowDataGridViewModel) == true)
                    {

                        List<int> lstSuperHeaderNewColumnSpan = new List<int>();
                        //RowDataGrid: when DataGrid Header Row's column span huge than "SuperHeader"'s column span , We need to plus the difference.
                        ConductColumnSpan(dg,
                            lstColumnInfoColumnSpan,
                            lstSuperHeaderColumnSpan,
                            out lstSuperHeaderNewColumnSpan);

                        // The adjusted spans replace the contents of the existing list in place,
                        // so the list keeps the same reference and the same indexes are read for
                        // texts and spans further down.
                        lstSuperHeaderColumnSpan.Clear();
                        foreach (int columnSpan in lstSuperHeaderNewColumnSpan)
                        {
                            lstSuperHeaderColumnSpan.Add(columnSpan);
                        }
                    }

                    // These are the grid column indexes of the first data column after the row
                    // headers and of the last printed column, and they bound which super header
                    // entries overlap what is printed. columns must hold more entries than
                    // rowHeaderColumn, or the indexer throws.
                    int rowHeaderColumnIndex = columns[rowHeaderColumn].ColumnIndex;
                    int lastColumnIndex = columns[columns.Count - 1].ColumnIndex;
                    int startingColumnSuperHeaderIndex = -1;
                    int endingColumnSuperHeaderIndex = -1;
                    int currentColumnIndex = 0;
                    // Entry 0 is skipped when row header columns exist. currentColumnIndex is the
                    // running total of spans. For example, with no row headers, ColumnIndex values
                    // 0..3 and spans [2,2]: at i=0 the total is 2, which gives index 1, so
                    // start=0; at i=1 the total is 4, which gives index 3, equal to the last
                    // index, so end=1.
                    for (int i = rowHeaderColumn > 0 ? 1 : 0; i < lstColumnInfoColumnSpan.Count; i++)
                    {
                        currentColumnIndex += lstColumnInfoColumnSpan[i];

                        // When printing starts at column 0, the running total is turned into the
                        // zero-based index of the last column that entry i covers. Otherwise the
                        // total is compared as it is.
                        int newCurrentColumnIndex = (rowHeaderColumnIndex == 0) ? (currentColumnIndex - 1) : currentColumnIndex;
                        // The first entry whose columns reach the first printed column becomes the
                        // start. Once it is set to something other than -1, later entries do not
                        // change it.
                        if (newCurrentColumnIndex >= rowHeaderColumnIndex && startingColumnSuperHeaderIndex == -1)
                        {
                            startingColumnSuperHeaderIndex = newCurrentColumnIndex == rowHeaderColumnIndex ?
                                ((rowHeaderColumnIndex == 0) ? i : i + 1) // we add "1" for because of SuperHeader layout
                                : i;

                        }

                        // The end is set the same way, by the first entry whose columns reach the
                        // last printed column, and it is not moved afterwards.
                        if (newCurrentColumnIndex >= lastColumnIndex && endingColumnSuperHeaderIndex == -1)
                        {
                            endingColumnSuperHeaderIndex = newCurrentColumnIndex == lastColumnIndex ?
                                ((rowHeaderColumnIndex == 0) ? i : i + 1) // we add "1" for because of SuperHeader layout
                                : i;
                        }
                        // When the first and last printed column are the same column, both bounds
                        // are set to one entry. This overrides whatever the two checks above chose
                        // on this pass.
                        if (newCurrentColumnIndex == rowHeaderColumnIndex && newCurrentColumnIndex == lastColumnIndex)
                        {
                            int superIndex = ((rowHeaderColumnIndex == 0) ? i : i + 1);
                            endingColumnSuperHeaderIndex = superIndex;
                            startingColumnSuperHeaderIndex = superIndex;
                        }
                    }
                    // columnIndex is a position in the columns list, not a grid ColumnIndex. It
                    // starts just after the row header columns.
                    int columnIndex = rowHeaderColumn;

                    // If no start was found, the loop does not run. If a start was found but no
                    // end, the condition i <= -1 fails at once, so the loop does not run either.
                    for (int i = startingColumnSuperHeaderIndex; startingColumnSuperHeaderIndex >= 0 && i <= endingColumnSuperHeaderIndex; i++)
                    {
                        // Entries with zero span add no width and carry no text to measure, so
                        // they are skipped.
                        if (lstSuperHeaderColumnSpan[i] > 0)
                        {
                            double width = 0;
                            // Sums the widths of the next data columns covered by this entry.
                            // columnIndex starts after the row header columns and carries over
                            // between entries, as in CreateEDRDataGridBody2, so the spans must add
                            // up to no more than the columns after the row headers.
                            for (int ii = 0; ii < lstSuperHeaderColumnSpan[i]; ii++)
                            {
                                width += GetDataColumnWidth(columns[columnIndex]);
                                columnIndex++;
                            }
                            // The text is measured bold at size 12, wrapped to the summed width.
                            // Only a taller result replaces resultHeight, so the method returns
                            // the largest of DefaultRowHeight and every measured entry.
                            double superHeadertextHeight = GetStringSpaceHeight(lstSuperHeaderText[i], width, FontWeights.Bold, 12, false);
                            if (superHeadertextHeight > resultHeight)
                            {
                                resultHeight = superHeadertextHeight;
                            }
                        }
                    }
                }
            }

            return resultHeight;
        }

        #endregion

        #region A lot of functions doing magic to convert WPF elements to elements that can print

        /// <summary>
        /// Attaches feChild to feParent in the way that matches the parent's type. Grid, StackPanel
        /// and DockPanel append it to Children, while GroupBox and Border replace their single
        /// content or child. A null argument or any other parent type leaves both untouched.
        /// </summary>
        private static void AddElementToParent(ref FrameworkElement feParent, FrameworkElement feChild)
        {
            if (feParent == null || feChild == null)
            {
                return;
            }

            if (feParent is Grid == false && feParent is StackPanel == false
                && feParent is DockPanel == false && feParent is GroupBox == false
                && feParent is Border == false)
            {
                return;
            }

            if (feParent is Grid == true)
            {
                (feParent as Grid).Children.Add(feChild);
            }

            if (feParent is StackPanel == true)
            {
                (feParent as StackPanel).Children.Add(feChild);
            }

            if (feParent is DockPanel == true)
            {
                (feParent as DockPanel).Children.Add(feChild);
            }

            if (feParent is GroupBox == true)
            {
                (feParent as GroupBox).Content = feChild;
            }

            if (feParent is Border == true)
            {
                (feParent as Border).Child = feChild;
            }

            // When the child is itself one of the container types, the caller's reference moves to
            // it, so the caller's next additions nest inside the new copy. A leaf child such as a
            // TextBlock or Image leaves the parent reference where it was.
            if (feChild is Grid == true || feChild is StackPanel == true || feChild is DockPanel == true || feChild is GroupBox == true || feChild is Border == true)
            {
                feParent = feChild;
            }
        }

        /// <summary>
        /// Rebuilds feCurrent as new plain elements under feParent and recurses into panel, grid
        /// and border children. feParent is a local copy of the caller's reference, so re-pointing
        /// it to a new container never changes the caller's variable. The type checks below are
        /// separate ifs, not an else chain, so an element matching more than one of them is copied
        /// once by each.
        /// </summary>
        public static void CopyElements(FrameworkElement feParent, FrameworkElement feCurrent)
        {
            // When the parent cannot hold children, neither this element nor any of its
            // descendants is copied.
            if (feParent is Grid == false && feParent is StackPanel == false
                && feParent is DockPanel == false && feParent is GroupBox == false
                && feParent is Border == false)
            {
                return;
            }

            // Hidden and collapsed elements are left out of the printout, together with their
            // whole subtree.
            if (feCurrent.Visibility != Visibility.Visible)
            {
                return;
            }

            // The grid placement and alignment are read once here and applied to whichever copy
            // gets made. This puts the copy in the same cell of the copied parent grid.
            int column = Grid.GetColumn(feCurrent);
            int row = Grid.GetRow(feCurrent);
            int columnSpan = Grid.GetColumnSpan(feCurrent);
            int rowSpan = Grid.GetRowSpan(feCurrent);
            VerticalAlignment verticalAlignment = feCurrent.VerticalAlignment;
            HorizontalAlignment horizontalAlignment = feCurrent.HorizontalAlignment;

            // For controls that contain other WPF 
            // controls, we need to recursively call
            // CopyElements.
            if (feCurrent is Grid == true)
            {
                // check SuperHeaderGrid
                if (!string.IsNullOrEmpty((feCurrent as Grid).Name) &&
                    (feCurrent as Grid).Name.Contains("SuperHeader"))
                {
                    // A grid whose name contains "SuperHeader" is not copied, and its children are
                    // not visited. It is kept so that the DataGrid branch can match it by the name
                    // "SuperHeader" plus the data grid's name, which only works if this grid is
                    // visited before that DataGrid.
                    SuperHeaderContainerElement.Add(feCurrent as Grid);
                    return;
                }
                // The row and column definitions, including SharedSizeGroup, are copied so that
                // children of the copy land in the same cells and size groups as the originals.
                Grid gridChild = new Grid();

                Grid gridCurrent = feCurrent as Grid;

                // copy column definitions
                foreach (ColumnDefinition columnDefinition in gridCurrent.ColumnDefinitions)
                {
                    ColumnDefinition newColumnDefinition = new ColumnDefinition();

                    newColumnDefinition.SharedSizeGroup = columnDefinition.SharedSizeGroup;
                    newColumnDefinition.Width = columnDefinition.Width;

                    gridChild.ColumnDefinitions.Add(newColumnDefinition);
                }

                // copy row definitions
                foreach( RowDefinition rowDefinition in gridCurrent.RowDefinitions)
                {
                    RowDefinition newRowDefinition = new RowDefinition();

                    newRowDefinition.SharedSizeGroup = rowDefinition.SharedSizeGroup;
                    newRowDefinition.Height = rowDefinition.Height;

                    gridChild.RowDefinitions.Add(newRowDefinition);
                }


                Grid.SetColumn(gridChild, column);
                Grid.SetRow(gridChild, row);
                Grid.SetColumnSpan(gridChild, columnSpan);
                Grid.SetRowSpan(gridChild, rowSpan);

                gridChild.VerticalAlignment = verticalAlignment;
                gridChild.HorizontalAlignment = horizontalAlignment;
                gridChild.Margin = feCurrent.Margin;

                // After this call feParent refers to gridChild, so the recursive calls below add
                // the copied children into the new grid.
                AddElementToParent(ref feParent, gridChild);
                // The grid named settingPlanGrid is filled with TEMASheetSketchDiagram at cell 0,0
                // instead of copies of its own children. When that element is null, the copy stays
                // empty.
                if (gridCurrent.Name == "settingPlanGrid")
                {
                    //Get snapshot of this TEMA sketch visualization from TEMASketchDiagramView from control here 
                    if (TEMASheetSketchDiagram != null)
                    {
                        // This is the element instance itself, not a copy. A WPF element can have
                        // only one logical parent, so it must not already be a child of another
                        // panel when it is added here.
                        gridChild.Children.Add(TEMASheetSketchDiagram);
                        Grid.SetRow(TEMASheetSketchDiagram,0);
                        Grid.SetColumn(TEMASheetSketchDiagram, 0); 
                    }
                    
                }
                else
                {
                    if (gridCurrent.Children != null && gridCurrent.Children.Count > 0)
                    {
                        foreach (FrameworkElement child in gridCurrent.Children)
                        {
                            CopyElements(feParent, child);
                        }
                    }
                }
            }

            if (feCurrent is StackPanel == true)
            {
                StackPanel spCurrent = feCurrent as StackPanel;
                // A StackPanel copy keeps the orientation and opacity, and its children are copied
                // into it through the re-pointed parent.
                StackPanel spChild = new StackPanel();
                spChild.Orientation = spCurrent.Orientation;
                spChild.Opacity = spCurrent.Opacity;

                Grid.SetColumn(spChild, column);
                Grid.SetRow(spChild, row);
                Grid.SetColumnSpan(spChild, columnSpan);
                Grid.SetRowSpan(spChild, rowSpan);

                spChild.VerticalAlignment = verticalAlignment;
                spChild.HorizontalAlignment = horizontalAlignment;
                spChild.Margin = feCurrent.Margin;

                AddElementToParent(ref feParent, spChild);
                if (spCurrent.Children != null)
                {
                    foreach (FrameworkElement child in spCurrent.Children)
                    {
                        CopyElements(feParent, child);
                    }
                }
            }

            if (feCurrent is DockPanel == true)
            {
                DockPanel dpCurrent = feCurrent as DockPanel;
                // A DockPanel copy keeps LastChildFill and opacity, and its children are then
                // copied into it.
                DockPanel dpChild = new DockPanel();
                dpChild.LastChildFill = dpCurrent.LastChildFill;
                dpChild.Opacity = dpCurrent.Opacity;

                Grid.SetColumn(dpChild, column);
                Grid.SetRow(dpChild, row);
                Grid.SetColumnSpan(dpChild, columnSpan);
                Grid.SetRowSpan(dpChild, rowSpan);

                dpChild.VerticalAlignment = verticalAlignment;
                dpChild.HorizontalAlignment = horizontalAlignment;
                dpChild.Margin = feCurrent.Margin;

                AddElementToParent(ref feParent, dpChild);
                if (dpCurrent.Children != null)
                {
                    foreach (FrameworkElement child in dpCurrent.Children)
                    {
                        CopyElements(feParent, child);
                    }
                }
            }

            if (feCurrent is Border == true)
            {
                Border currentBorder = feCurrent as Border;
                // A Border copy keeps the brush, thickness and width. Its single child is copied
                // into it afterwards.
                Border childBorder = new Border();

                childBorder.BorderBrush = currentBorder.BorderBrush;
                childBorder.BorderThickness = currentBorder.BorderThickness;
                childBorder.Width = currentBorder.Width;
                childBorder.HorizontalAlignment = currentBorder.HorizontalAlignment;
                childBorder.VerticalAlignment = currentBorder.VerticalAlignment;

                Grid.SetColumn(childBorder, column);
                Grid.SetRow(childBorder, row);
                Grid.SetColumnSpan(childBorder, columnSpan);
                Grid.SetRowSpan(childBorder, rowSpan);

                childBorder.VerticalAlignment = verticalAlignment;
                childBorder.HorizontalAlignment = horizontalAlignment;
                childBorder.Margin = feCurrent.Margin;

                // A stretched Border that wraps a Grid is switched to left alignment, so the
                // border fits the grid's width rather than filling the whole cell.
                if (currentBorder.Child is Grid == true && childBorder.HorizontalAlignment == HorizontalAlignment.Stretch)
                {
                    childBorder.HorizontalAlignment = HorizontalAlignment.Left;
                }

                AddElementToParent(ref feParent, childBorder);

                if (currentBorder.Child != null)
                {
                    // Since feParent now refers to childBorder, the copied child becomes its
                    // Child. Setting Border.Child replaces any earlier child.
                    CopyElements(feParent, currentBorder.Child as FrameworkElement);
                }
            }


            // Add an image to the parent.
            if (feCurrent is Image == true)
            {
                Image imgCurrent = feCurrent as Image;
                // An image with no Source is dropped from the printout.
                if (imgCurrent != null && imgCurrent.Source != null)
                {
                    Image imgChild = new Image();
                    // Clone gives the printed image its own instance of the source, rather than
                    // sharing the one in the on-screen image.
                    imgChild.Source = imgCurrent.Source.Clone();

                    // The rendered size is used only once the image has been laid out. An image
                    // with zero actual size gets no fixed size and is bounded only by the copied
                    // MaxWidth and MaxHeight.
                    if (imgCurrent.ActualWidth != 0 && imgCurrent.ActualHeight != 0)
                    {
                        imgChild.Width = imgCurrent.ActualWidth;
                        imgChild.Height = imgCurrent.ActualHeight;
                    }
                    imgChild.MaxWidth = imgCurrent.MaxWidth;
                    imgChild.MaxHeight = imgCurrent.MaxHeight;

                    imgChild.LayoutTransform = imgCurrent.LayoutTransform;

                    Grid.SetColumn(imgChild, column);
                    Grid.SetRow(imgChild, row);
                    Grid.SetColumnSpan(imgChild, columnSpan);
                    Grid.SetRowSpan(imgChild, rowSpan);

                    imgChild.HorizontalAlignment = imgCurrent.HorizontalAlignment;
                    imgChild.VerticalAlignment = imgCurrent.VerticalAlignment;

                    AddElementToParent(ref feParent, imgChild);
                }
            }

            // Add a simple textbox. No grid lines.
            if (feCurrent is TextBlock == true)
            {
                TextBlock tbCurrent = feCurrent as TextBlock;
                TextBlock tbChild = new TextBlock();

                // When the first inline is a Hyperlink, the text of its first Run is added as a
                // separate TextBlock in the same cell. The full copy below is still added as well.
                if (tbCurrent.Inlines.Count > 0 && tbCurrent.Inlines.FirstInline is Hyperlink)
                {
                    Hyperlink inlineHyperlink = tbCurrent.Inlines.FirstInline as Hyperlink;
                    if (inlineHyperlink.Inlines.Count > 0)
                    {
                        var hyperLinkRun = inlineHyperlink.Inlines.FirstInline as Run;
                        var hyperlinkChild = new TextBlock();
                        hyperlinkChild.Text = hyperLinkRun.Text;
                        tbChild.Height = tbCurrent.Height;
                        tbChild.Width = tbCurrent.Width;
                        tbChild.FontFamily = PrintFont;
                        tbChild.FontWeight = hyperLinkRun.FontWeight;
                        tbChild.FontSize = hyperLinkRun.FontSize;
                        tbChild.Padding = tbCurrent.Padding;
                        Grid.SetColumn(hyperlinkChild, column);
                        Grid.SetRow(hyperlinkChild, row);
                        Grid.SetColumnSpan(hyperlinkChild, columnSpan);
                        Grid.SetRowSpan(hyperlinkChild, rowSpan);
                        hyperlinkChild.VerticalAlignment = verticalAlignment;
                        hyperlinkChild.HorizontalAlignment = horizontalAlignment;
                        hyperlinkChild.Margin = feCurrent.Margin;
                        AddElementToParent(ref feParent, hyperlinkChild);
                    }

                }
                

                // TextBlock.Text returns the text of all inlines together. The font family is
                // swapped for PrintFont, while weight, size, padding and the explicit size are
                // kept.
                tbChild.Text = tbCurrent.Text;
                tbChild.Height = tbCurrent.Height;
                tbChild.Width = tbCurrent.Width;
                tbChild.FontFamily = PrintFont;
                tbChild.FontWeight = tbCurrent.FontWeight;
                tbChild.FontSize = tbCurrent.FontSize;
                tbChild.Padding = tbCurrent.Padding;

                Grid.SetColumn(tbChild, column);
                Grid.SetRow(tbChild, row);
                Grid.SetColumnSpan(tbChild, columnSpan);
                Grid.SetRowSpan(tbChild, rowSpan);

                tbChild.VerticalAlignment = verticalAlignment;
                tbChild.HorizontalAlignment = horizontalAlignment;
                tbChild.Margin = feCurrent.Margin;

                AddElementToParent(ref feParent, tbChild);
            }

            // An EDRLabel prints as a TextBlock holding the text of the first TextBlock inside its
            // DockPanel content. Any other content prints as empty text, with the label's size and
            // font weight.
            if (feCurrent is EDRLabel == true)
            {
                EDRLabel edrLabel = feCurrent as EDRLabel;
                TextBlock tbChild = new TextBlock();

                if (edrLabel.Content is DockPanel &&
                    (edrLabel.Content as DockPanel).Children != null &&
                    (edrLabel.Content as DockPanel).Children.Count > 0 &&
                    (edrLabel.Content as DockPanel).Children[0] is TextBlock)
                {
                    tbChild.Text = ((edrLabel.Content as DockPanel).Children[0] as TextBlock).Text;
                }
                else
                {
                    tbChild.Text = string.Empty;
                }

                tbChild.Width = edrLabel.Width;
                tbChild.Height = edrLabel.Height;
                tbChild.FontFamily = PrintFont;
                tbChild.FontWeight = edrLabel.FontWeight;

                Grid.SetColumn(tbChild, column);
                Grid.SetRow(tbChild, row);
                Grid.SetColumnSpan(tbChild, columnSpan);
                Grid.SetRowSpan(tbChild, rowSpan);

                tbChild.VerticalAlignment = verticalAlignment;
                tbChild.HorizontalAlignment = horizontalAlignment;
                tbChild.Margin = feCurrent.Margin;

                AddElementToParent(ref feParent, tbChild);
            }

            // An EDRBox prints as a TextBlock holding its Text. A stretched vertical alignment
            // becomes Center, so the value sits mid-row instead of at the top.
            if (feCurrent is EDRBox == true)
            {
                EDRBox edrBox = feCurrent as EDRBox;
                TextBlock tbChild = new TextBlock();
                tbChild.Text = edrBox.Text;
                tbChild.FontFamily = PrintFont;
                tbChild.FontWeight = edrBox.FontWeight;

                Grid.SetColumn(tbChild, column);
                Grid.SetRow(tbChild, row);
                Grid.SetColumnSpan(tbChild, columnSpan);
                Grid.SetRowSpan(tbChild, rowSpan);

                tbChild.VerticalAlignment = (verticalAlignment == VerticalAlignment.Stretch) ? VerticalAlignment.Center : verticalAlignment;
                tbChild.HorizontalAlignment = horizontalAlignment;
                tbChild.Margin = feCurrent.Margin;

                // Right-aligned text with no right margin gets a right margin of 6, so the value
                // does not touch the cell edge.
                if (tbChild.HorizontalAlignment == HorizontalAlignment.Right)
                {
                    if (tbChild.Margin.Right == 0)
                    {
                        tbChild.Margin = new Thickness(tbChild.Margin.Left, tbChild.Margin.Top, 6, tbChild.Margin.Bottom);
                    }
                }

                AddElementToParent(ref feParent, tbChild);
            }

            // Add a textbox with units next to it.
            // In our case, this can only be a GraphData cell.
            if (feCurrent is EDRUOM == true)
            {
                // Only the first TextBlock in the control's DockPanel content is printed. Any
                // further children of the DockPanel are not copied.
                EDRUOM edrUOM = feCurrent as EDRUOM;

                // An explicit non-stretch alignment on the control wins. Otherwise the content
                // alignment is used, and Stretch there becomes Right. For example, control Stretch
                // with content Left gives Left, and Stretch with Stretch gives Right.
                if (edrUOM.HorizontalAlignment != HorizontalAlignment.Stretch)
                {
                    horizontalAlignment = edrUOM.HorizontalAlignment;
                }
                else
                {
                    horizontalAlignment = edrUOM.HorizontalContentAlignment;
                    if (horizontalAlignment == HorizontalAlignment.Stretch)
                    {
                        horizontalAlignment = HorizontalAlignment.Right;
                    }
                }

                DockPanel dp = edrUOM.Content as DockPanel;
                if (dp != null && dp.Children != null && dp.Children.Count > 0)
                {
                    TextBlock tbCurrent = dp.Children[0] as TextBlock;
                    if (tbCurrent != null)
                    {
                        TextBlock tbChild = new TextBlock();
                        tbChild.Text = tbCurrent.Text;
                        tbChild.FontSize = tbCurrent.FontSize;
                        tbChild.FontWeight = tbCurrent.FontWeight;
                        tbChild.FontStyle = tbCurrent.FontStyle;

                        Grid.SetColumn(tbChild, column);
                        Grid.SetRow(tbChild, row);
                        Grid.SetColumnSpan(tbChild, columnSpan);
                        Grid.SetRowSpan(tbChild, rowSpan);

                        tbChild.FontFamily = PrintFont;
                        tbChild.VerticalAlignment = (verticalAlignment == VerticalAlignment.Stretch) ? VerticalAlignment.Center : verticalAlignment;
                        tbChild.HorizontalAlignment = horizontalAlignment;
                        tbChild.Margin = tbCurrent.Margin;

                        // CR: if the tbChild has no margin defined, default the right margin so text block is not right up against the right margin of cell/

                        if (tbChild.Margin.Right == 0)
                        {
                            // The fallback right margin is the control's own right margin. When
                            // that margin is also 0, the text stays against the edge.
                            tbChild.Margin = new Thickness(
                                tbChild.Margin.Left,
                                tbChild.Margin.Top,
                                edrUOM.Margin.Right,
                                tbChild.Margin.Bottom);
                        }

                        // CR: special case where horizontial alignment left is used to mimic what is in the app.
                        //     mainly for OHTC and Area Margin calc.
                        if (tbChild.HorizontalAlignment == HorizontalAlignment.Left)
                        {
                            // The left indent uses the CompressRowHeight value. It is applied only
                            // when the DockPanel has at least two children and no left margin is
                            // set.
                            if (tbChild.Margin.Left == 0 && dp.Children.Count >= 2)
                            {
                                tbChild.Margin = new Thickness(
                                    CompressRowHeight,
                                    tbChild.Margin.Top,
                                    tbChild.Margin.Right,
                                    tbChild.Margin.Bottom);
                            }
                        }

                        AddElementToParent(ref feParent, tbChild);
                    }
                }
            }

            // Here, we use the WPF data grid We need to be concerned about frozen rows and columns.
            // we are calculating the entire data grid screen snapshot here.
            if (feCurrent is DataGrid == true)
            {
                // The first collected super header grid named "SuperHeader" plus this grid's name
                // is registered under the grid's hash code, with zero frozen rows and columns and
                // an empty label. Dictionary.Add throws when the grid already has an entry.
                foreach (Grid superHeaderGrid in SuperHeaderContainerElement)
                {
                    if (superHeaderGrid.Name == "SuperHeader" + feCurrent.Name)
                    {
                        DataGridExtraInfo dgExtraInfo = new DataGridExtraInfo
                        {
                            Frozen = new FrozenInfo
                            {
                                FrozenColumns = 0,
                                FrozenRows = 0
                            },
                            SuperHeaderGrid = superHeaderGrid,
                            Label = "",
                        };
                        EDRDataGridExtraInfoDictionary.Add(feCurrent.GetHashCode(), dgExtraInfo);
                        break; 
                    }
                }

                // grid under FrameworkElement parent;
                ContainerInnerDataGridHashCode.Add(feCurrent.GetHashCode());

                // The whole data grid is rendered by CreateEDRDataGridElement, and the result is
                // placed in the grid's original cell with its margin.
                FrameworkElement fe = CreateEDRDataGridElement(feCurrent as DataGrid, 0, 0, false);

                Grid.SetColumn(fe, column);
                Grid.SetRow(fe, row);
                Grid.SetColumnSpan(fe, columnSpan);
                Grid.SetRowSpan(fe, rowSpan);

                fe.Margin = feCurrent.Margin;

                AddElementToParent(ref feParent, fe);
            }
        }

        /// <summary>
        /// Each side's padding is the unprintable strip of the paper, raised to at least
        /// MinimumMagin. The right side is paper width minus printable width minus printable left,
        /// so a paper 816 wide with a printable area at left 12 and width 792 leaves 12 on the
        /// right.
        /// </summary>
        private static Thickness CalculateBorderPadding(Rect adjustedPrintableArea, Size adjustedPaperSize, Thickness? margin)
        {
            double padLeft = Math.Max(adjustedPrintableArea.Left, MinimumMagin);
            double padTop = Math.Max(adjustedPrintableArea.Top, MinimumMagin);
            double padRight = Math.Max(adjustedPaperSize.Width - 
                adjustedPrintableArea.Width - adjustedPrintableArea.Left,
                MinimumMagin);
            double padBottom = Math.Max(adjustedPaperSize.Height - 
                adjustedPrintableArea.Height - adjustedPrintableArea.Top, 
                MinimumMagin);

            // adjust for the applications specific margin if specified
            if (margin.HasValue)
            {
                Thickness value = margin.Value;

                // accepting user specified blank margins can cause the printable area to be "squeezed"
                // avoid rendering area with less then 0 height/width
                double left = Math.Max(padLeft, value.Left);
                double top = Math.Max(padTop, value.Top);
                double right = Math.Max(padRight, value.Right);
                double bottom = Math.Max(padBottom, value.Bottom);

                // When the widened margins would leave no width, both horizontal sides fall back
                // to the unprintable padding. For example, on a paper 816 wide, left 500 plus
                // right 400 is 900, so both revert. The vertical pair is checked separately below.
                if ((left + right) >= adjustedPaperSize.Width)
                {
                    left = padLeft;
                    right = padRight;
                }

                if ((top + bottom) >= adjustedPaperSize.Height)
                {
                    top = padTop;
                    bottom = padBottom;
                }

                return new Thickness(left, top, right, bottom);
            }

            return new Thickness(padLeft, padTop, padRight, padBottom);
        }

        /// <summary>
        /// Picks a label key by application name and reads that label through utilityApp.GetLabel.
        /// The value returned is a fixed title string, the same for every application.
        /// </summary>
        public  static string GetTitleSection1(IATVApp utilityApp, IATVApp myApp)
        {
            string label = null;
            switch (myApp.Name)
            {
                case "Hetran":
                case "Tasc":
                    label = "HeatExchangerThermalDesign";
                    break;
                case "Teams":
                case "Teamsc":
                    label = "HeatExchangerMechanicalDesign";
                    break;
                default:
                    label = "HeatExchangerDesign";
                    break;
            }
            string section1 = utilityApp.GetLabel(label);
            return "Contoso Exchanger Design and Rating";
        }

        /// <summary>
        /// Builds the version line from a display name for known application names plus
        /// srv.VersionPub. For example, "Tasc" gives "Shell &amp; Tube " followed by the version,
        /// while an unlisted name such as "Hetran" gives "Hetran " followed by the version.
        /// </summary>
        public  static string GetTitleSection2(IATVService srv,IATVApp utilityApp, IATVApp myApp)
        {
            string versionSection1 = "";
            switch (myApp.Name)
            {
                case "Aple":
                    versionSection1 = "Plate " + srv.VersionPub;
                    break;
                case "Fire":
                    versionSection1 = "Fired Heater " + srv.VersionPub;
                    break;
                case "PlateFin":
                    versionSection1 = "PlateFin " + srv.VersionPub;
                    break;
                case "Tasc":
                    versionSection1 = "Shell & Tube " + srv.VersionPub;
                    break;
                case "Teams":
                    versionSection1 = "Shell & Tube Mech " + srv.VersionPub;
                    break;
                case "Acol":
                    versionSection1 = "Air Cooled " + srv.VersionPub;
                    break;
                default:
                    versionSection1 = myApp.Name + " " + srv.VersionPub;
                    break;
            }
            return versionSection1;
        }

        /// <summary>
        /// System.Drawing printing measures in hundredths of an inch, and WPF units are 1/96 inch.
        /// Multiplying by 0.96 converts between them, so 100 becomes 96, which is one inch either
        /// way.
        /// </summary>
        public static double ConvertDotsToPixels(double dots)
        {
            return dots * 0.96;
        }



        /// <summary>
        /// Converts System.Drawing printing margins, which are in hundredths of an inch, into a WPF
        /// Thickness side by side. For example, margins of 50 become 48 on each side.
        /// </summary>
        public static Thickness ConvertMargins(System.Drawing.Printing.Margins mgs)
        {


            return new Thickness(
               (PrintHelper.ConvertDotsToPixels(mgs.Left)),
                PrintHelper.ConvertDotsToPixels(mgs.Top),
                PrintHelper.ConvertDotsToPixels(mgs.Right),
                PrintHelper.ConvertDotsToPixels(mgs.Bottom));
        }

        /// <summary>
        /// Treats two values as equal when they differ by at most one unit, inclusive. So 10 and 11
        /// match, while 10 and 11.5 do not.
        /// </summary>
        private static bool IsRoughlyEqual(double x, double y)
        {
            return Math.Abs(x - y) <= 1;
        }

        /// <summary>
        /// Sets the shared page geometry: document, caption, paper size, border padding and the
        /// area left for content. Size and Rect are value types, so the swaps below change only
        /// these local copies, never the caller's values.
        /// </summary>
        private static void InitializeVariables(string tabCaption, FixedDocument fixedDocument, Size originalPaperSize, Rect originalPrintableArea, Thickness? margin)
        {

            // Landscape swaps width and height, except with two pages per paper. For example, a
            // paper of 816 by 1056 becomes 1056 by 816, and only the printable area's size is
            // swapped, not its Left and Top.
            if (EDRPrintOrientation == PrintOrientation.Landscape && EDRPagesPerPaper != PagesPerPaper.Two)
            {
                double newPaperWidth = originalPaperSize.Width;
                double newPaperHeigh = originalPaperSize.Height;

                double newPrintableAreaWidth = originalPrintableArea.Width;
                double newPrintableAreaHeight = originalPrintableArea.Height;

                originalPaperSize.Width = newPaperHeigh;
                originalPaperSize.Height = newPaperWidth;

                originalPrintableArea.Width = newPrintableAreaHeight;
                originalPrintableArea.Height = newPrintableAreaWidth;
            }

            EDRFixedDocument = fixedDocument;
            TabCaption = tabCaption;
            PaperSize = originalPaperSize;

            Thickness border = CalculateBorderPadding(originalPrintableArea, originalPaperSize, margin);

            BorderPadding = border;

            // The content size is the paper minus the border padding on each side.
            Size size = new Size(originalPaperSize.Width - border.Left - border.Right,
                                 originalPaperSize.Height - border.Top - border.Bottom);

            Rect adjustedArea = new Rect();
            adjustedArea.Width = size.Width;
            adjustedArea.Height = size.Height;

            // With a frame printed, the frame's border thickness and inner padding are taken from
            // every side as well.
            if (PrintFrame == true)
            {
                adjustedArea.Width -= FrameBorderThickness.Left + FrameBorderThickness.Right +
                    FrameBorderPadding.Left + FrameBorderPadding.Right;
                adjustedArea.Height -= FrameBorderThickness.Top + FrameBorderThickness.Bottom +
                    FrameBorderPadding.Top + FrameBorderPadding.Bottom;
            }

            // The footer height is stored before the header and footer heights are subtracted from
            // the printable height below.
            m_edrPageFooterHeight = GetEDRPageFooterHeight();

            PrintableArea = adjustedArea;
            PrintableArea.Height -= EDRPageHeaderHeight + EDRPageFooterHeight;
        }

        /// <summary>
        /// Queues elements for printing. Nothing is queued when either list is null or their counts
        /// differ. Geometry is set up only while VariableInitialized is false, so later calls reuse
        /// the first call's paper, area and margin. Extra grid info is matched to DataGrids by
        /// name, and the first match is used.
        /// </summary>
        public static void PrintElements(List<FrameworkElement> lstElements,
            List<string> lstLabels,
            string tabCaption,
            FixedDocument fixedDocument,
            Size adjustedPaperSize,
            Rect adjustedPrintableArea,
            Thickness? margin,
            List<DataGridExtraInfo> datagridExtraInfo = null)
        {
            if (lstElements == null)
            {
                return;
            }

            if (lstLabels == null)
            {
                return;
            }

            if (lstElements.Count != lstLabels.Count)
            {
                return;
            }

            if (VariableInitialized == false)
            {
                InitializeVariables(tabCaption, fixedDocument, adjustedPaperSize, adjustedPrintableArea, margin);
                VariableInitialized = true;
            }

            if (datagridExtraInfo != null)
            {
                // the key is the hashcode of the datagrid;
                foreach (FrameworkElement feElement in lstElements)
                {
                    if (feElement is DataGrid == true)
                    {
                        DataGrid dg = feElement as DataGrid;
                        foreach (DataGridExtraInfo dgExtraInfo in datagridExtraInfo)
                        {
                            if (dg.Name == dgExtraInfo.DataGridName)
                            {
                                // The key is the grid's hash code. Add throws when the same grid
                                // is already registered.
                                EDRDataGridExtraInfoDictionary.Add(dg.GetHashCode(), dgExtraInfo);
                                break;
                            }
                        }
                    }
                }
            }

            // add the header sheet title
            EDRPrintingElements.Add(new TextBlock { Text = tabCaption });

            // The original element instances are queued in order, after the caption block.
            foreach (FrameworkElement lstElement in lstElements)
            {
                EDRPrintingElements.Add(lstElement);
            }
        }

        #endregion
    }
}
