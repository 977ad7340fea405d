/*
 * Turns a list of on-screen EDR elements into freshly built print copies and lays them out as
 * numbered pages. GenerateEDRPage raises the shared PrintPagesCounting, builds a header and a
 * body, stacks them in a two-row grid and hands that grid to DecoratePrintingPage. The body
 * builder walks an inclusive index range of the element list, skips warning lists, string lists
 * and canvases, and passes each remaining element by type to a builder that creates a new control.
 * Group boxes are rebuilt child by child, with nested data grids recorded in
 * ContainerInnerDataGridHashCode. The result is then shrunk to fit PrintableArea.
 * SuperHeaderContainerElement is shared state that the group-box builder clears before it copies
 * and again before it measures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Markup;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;
using BelneLia.EDR.Components.Configuration;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using System.Printing;


namespace BelneLia.EDR.Infrastructure
{
    public static partial class PrintHelper
    {
        /// <summary>
        /// Each call consumes one page number, so building the same index range twice produces two
        /// pages with different numbers.
        /// </summary>
        private static FrameworkElement GenerateEDRPage(List<object> lstElements, int iStart, int iEnd)
        {
            // The counter is raised before the header is created, so the header shows this page's
            // number rather than the previous page's.
            PrintPagesCounting++;
            Border PageHeader = CreateEDRPageHeader(PrintPagesCounting);
            Border borderPageBody = new Border() { Child = CreateEDRPrintingPageBody(lstElements, iStart, iEnd) };
            // The body goes in the star-sized row 1, and the header stays in row 0 by default.
            Grid.SetRow(borderPageBody, 1);


            // The Auto row takes the header's own height. The single star row gets all the
            // remaining height, so 100* behaves the same as 1*.
            Grid rootPage = new Grid()
            {
                RowDefinitions = { new RowDefinition() { Height = new GridLength(0, GridUnitType.Auto) },
                                   new RowDefinition() { Height = new GridLength(100, GridUnitType.Star) } },
                Children = { PageHeader, borderPageBody }
            };


            return DecoratePrintingPage(rootPage);
        }

        /// <summary>
        /// Elements of these three types are never drawn in the page body.
        /// CreateEDRPrintingPageBody skips them, even though they still count toward the index
        /// range.
        /// </summary>
        private static bool IsSpecialElement(object obj)
        {
            if (obj is List<WarningMessageRecord>)
                return true;
            else if (obj is List<string>)
                return true;
            else if (obj is Canvas)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Both iStart and iEnd are inclusive, and iEnd must be less than lstElements.Count. If
        /// iStart &gt; iEnd the result is an empty panel. The first matching type wins, so the
        /// broad UserControl check has to stay last. Objects that match no listed type are dropped
        /// silently.
        /// </summary>
        private static FrameworkElement CreateEDRPrintingPageBody(List<object> lstElements, int iStart, int iEnd)
        {

            StackPanel pageBody = new StackPanel() { Orientation = Orientation.Vertical };
            for (int i = iStart; i <= iEnd; i++)
            {

                // Special elements are skipped before the type dispatch, so a Canvas is never
                // rebuilt here.
                if (IsSpecialElement(lstElements[i])) continue;
                if (lstElements[i] is TextBlock)
                {
                    pageBody.Children.Add(CreateTextBlockElement(lstElements[i] as TextBlock));
                }
                else if (lstElements[i] is GroupBox)
                {
                    pageBody.Children.Add(CreateEDRGroupBoxElement(lstElements[i] as GroupBox));
                }
                else if (lstElements[i] is DataGrid)
                {
                    // Top-level data grids are always built with zero unit-row height and zero
                    // ohRow. Only grids nested in group boxes compute these values.
                    int nUnitRowHeight = 0;
                    int ohRow = 0;

                    string strLabel = string.Empty;
                    // Extra info is keyed by the grid instance's GetHashCode, so a label is found
                    // only for the same object that was registered. Keys.Contains here is the LINQ
                    // extension and scans the keys one by one.
                    if (EDRDataGridExtraInfoDictionary != null && EDRDataGridExtraInfoDictionary.Keys.Contains(lstElements[i].GetHashCode()))
                    {
                        strLabel = EDRDataGridExtraInfoDictionary[lstElements[i].GetHashCode()].Label;
                    }

                    // With a label, the label lines and the grid are wrapped together in one
                    // vertical panel, so both land in the page body as a single child.
                    if (!string.IsNullOrEmpty(strLabel))
                    {
                        StackPanel spDataGrid = new StackPanel() { Orientation = Orientation.Vertical };
                        // The label is split on '\n' into separate bold lines. For example, "Run
                        // 1\nSample A" gives two TextBlocks stacked above the grid.
                        foreach (string strData in strLabel.Split(new char[] { '\n' }))
                        {
                            TextBlock tbLabel = new TextBlock()
                            {
                                Text = strData,
                                Margin = new Thickness(0, 2, 0, 2),
                                FontFamily = PrintFont,
                                FontWeight = FontWeights.Bold
                            };    // Label text

                            spDataGrid.Children.Add(tbLabel);
                        }
                        // The last argument is true for top-level grids, while grids rebuilt
                        // inside group boxes pass false.
                        spDataGrid.Children.Add(CreateEDRDataGridElement(lstElements[i] as DataGrid, nUnitRowHeight, ohRow, true));
                        pageBody.Children.Add(spDataGrid);
                    }
                    else
                    {
                        pageBody.Children.Add(CreateEDRDataGridElement(lstElements[i] as DataGrid, nUnitRowHeight, ohRow, true));
                    }

                }
                else if (lstElements[i] is FixedPage)
                {
                    pageBody.Children.Add(CreateEDRFixedPageElement(lstElements[i] as FixedPage));
                }
                else if (lstElements[i] is Border)
                {
                    pageBody.Children.Add(CreateEDRBorderElement(lstElements[i] as Border));
                }
                else if (lstElements[i] is Grid)
                {
                    pageBody.Children.Add(CreateEDRGridElement(lstElements[i] as Grid));
                }
                else if (lstElements[i] is EDRResistanceDiagram)
                {
                    pageBody.Children.Add(CreateEDRResistanceDiagramElement(lstElements[i] as EDRResistanceDiagram));
                }
                else if (lstElements[i] is System.Windows.Controls.Image)
                {
                    pageBody.Children.Add(CreateEDRImageElement(lstElements[i] as Image));
                }
                else if (lstElements[i] is UserControl)
                {
                    pageBody.Children.Add(CreateEDRDiagramUserControl(lstElements[i] as UserControl));
                }
            }
            return pageBody;
        }

        /// <summary>
        /// Only the text is carried over. The copy is always bold in the "Arial Regular" family,
        /// whatever the source font was, and the 12-unit bottom margin separates it from the next
        /// element.
        /// </summary>
        private static FrameworkElement CreateTextBlockElement(TextBlock tb)
        {
            StackPanel tbPanel = new StackPanel();
            TextBlock tbOut = new TextBlock() { Text = tb.Text, FontFamily = new FontFamily("Arial Regular"), FontWeight = FontWeights.Bold };
            tbPanel.Children.Add(tbOut);
            tbPanel.Margin = new Thickness(0, 0, 0, 12);
            return tbPanel;
        }

        /// <summary>
        /// Builds a print copy of a group box: header first, then content, then a scale transform
        /// so the measured original fits the printable area.
        /// </summary>
        private static FrameworkElement CreateEDRGroupBoxElement(GroupBox gb)
        {
            // Clears shared super-header state so entries left by an earlier group box cannot
            // affect this one.
            SuperHeaderContainerElement.Clear();


            StackPanel spPanel = new StackPanel();

            GroupBox gbOut = new GroupBox();
            // The print style is looked up by resource key. It applies once the new box can
            // resolve that key from its resources.
            gbOut.SetResourceReference(FrameworkElement.StyleProperty, "EDRGroupBoxStylePrintMode");

            if (gb.Header is TextBlock)
            {
                TextBlock tbHeader = new TextBlock()
                {
                    Text = (gb.Header as TextBlock).Text,
                    FontFamily = PrintFont,
                    FontWeight = (gb.Header as TextBlock).FontWeight
                };
                gbOut.Header = tbHeader;
                // A header with empty text makes the border brush transparent, so the box frame is
                // not drawn.
                if (tbHeader.Text == string.Empty)
                    gbOut.BorderBrush = new SolidColorBrush(System.Windows.Media.Colors.Transparent);
            }
            else
            {
                // For a header that is not a TextBlock, the text comes from Header.ToString() and
                // the weight comes from the group box's own FontWeight.
                TextBlock tbHeader = new TextBlock()
                {
                    Text = gb.Header.ToString(),
                    FontFamily = PrintFont,
                    FontWeight = gb.FontWeight
                };
                gbOut.Header = tbHeader;
            }
            double dWidth = 0;
            // The width is copied only when its string form parses back as a double.
            if (double.TryParse(gb.Width.ToString(), out dWidth))
            {
                gbOut.Width = dWidth;
            }
            // Left alignment stops a box with a fixed width from being centred or stretched by the
            // page's stack panel.
            gbOut.HorizontalAlignment = HorizontalAlignment.Left;

            // Add the root grid to the group box
            if (gb.Content is Grid)
            {
                // The content grid is copied structurally: column widths and shared size groups,
                // then row heights, then each child placed in the same row, column and spans.
                Grid gbContentGridOld = gb.Content as Grid;
                Grid gbContentNew = new Grid();
                bool isGridShowInContainer = false;

                // copy the rows/columns definition
                foreach (ColumnDefinition col in gbContentGridOld.ColumnDefinitions)
                {
                    ColumnDefinition colNew = new ColumnDefinition();
                    colNew.Width = col.Width;
                    // Copying SharedSizeGroup keeps columns aligned with other grids in the same
                    // shared-size scope.
                    colNew.SharedSizeGroup = col.SharedSizeGroup;
                    gbContentNew.ColumnDefinitions.Add(colNew);
                }

                foreach (RowDefinition row in gbContentGridOld.RowDefinitions)
                {
                    RowDefinition rowNew = new RowDefinition();
                    rowNew.Height = row.Height;
                    gbContentNew.RowDefinitions.Add(rowNew);
                }
                // End: copy the rows/columns

                foreach (UIElement UIEeachOld in gbContentGridOld.Children)
                {
                    // Reset for each child. Branches that add their own element set this to true;
                    // otherwise tbLabel is added as the fallback.
                    isGridShowInContainer = false;
                    // Created for every child. A child of an unhandled type still gets an empty
                    // TextBlock in its original cell.
                    TextBlock tbLabel = new TextBlock();
                    tbLabel.FontFamily = PrintFont;
                    int iRow = Grid.GetRow(UIEeachOld);
                    int iColumn = Grid.GetColumn(UIEeachOld);
                    int iRowSpan = Grid.GetRowSpan(UIEeachOld);
                    int iColSpan = Grid.GetColumnSpan(UIEeachOld);

                    if (UIEeachOld is TextBlock)
                    {
                        tbLabel.Text = (UIEeachOld as TextBlock).Text;
                        tbLabel.Width = (UIEeachOld as TextBlock).Width;
                        tbLabel.Margin = (UIEeachOld as TextBlock).Margin;
                        tbLabel.FontFamily = PrintFont;
                        tbLabel.FontWeight = (UIEeachOld as TextBlock).FontWeight;
                        tbLabel.HorizontalAlignment = (UIEeachOld as TextBlock).HorizontalAlignment;

                        tbLabel.VerticalAlignment = (UIEeachOld as TextBlock).VerticalAlignment;
                    }
                    else if (UIEeachOld is EDRBox)
                    {
                        tbLabel.Text = (UIEeachOld as EDRBox).Text;
                        tbLabel.Width = (UIEeachOld as EDRBox).Width;
                        tbLabel.Margin = (UIEeachOld as EDRBox).Margin;
                        tbLabel.FontFamily = PrintFont;
                        tbLabel.FontWeight = (UIEeachOld as EDRBox).FontWeight;
                        tbLabel.HorizontalAlignment = (UIEeachOld as EDRBox).HorizontalAlignment;



                        tbLabel.VerticalAlignment = (UIEeachOld as EDRBox).VerticalAlignment;
                    }
                    else if (UIEeachOld is EDRUOM)
                    {
                        // The text of an EDRUOM comes from the first child of its DockPanel
                        // content. If there is no DockPanel, it has no children, or its first
                        // child is not a TextBlock, the loop moves on and nothing is placed in
                        // that cell.
                        DockPanel dpOld = (UIEeachOld as EDRUOM).Content as DockPanel;
                        if (dpOld == null || dpOld.Children == null || dpOld.Children.Count == 0) continue;
                        TextBlock tbInDP = dpOld.Children[0] as TextBlock;
                        if (tbInDP == null) continue;

                        tbLabel.Text = tbInDP.Text;
                        tbLabel.FontFamily = PrintFont;
                        tbLabel.Width = (UIEeachOld as EDRUOM).Width;
                        tbLabel.Margin = (UIEeachOld as EDRUOM).Margin;



                        // Alignment is set in two stages. The content alignment gives Center or
                        // else Right. Then a Left, Right or Center value of the control's own
                        // HorizontalAlignment overrides it, so only Stretch keeps the first
                        // choice. Example: Stretch with Left content alignment gives Right.
                        if ((UIEeachOld as EDRUOM).HorizontalContentAlignment == System.Windows.HorizontalAlignment.Center)
                        {
                            tbLabel.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                        }
                        else
                            tbLabel.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;

                        switch ((UIEeachOld as EDRUOM).HorizontalAlignment)
                        {
                            case HorizontalAlignment.Left:
                                tbLabel.HorizontalAlignment = HorizontalAlignment.Left;
                                break;
                            case HorizontalAlignment.Right:
                                tbLabel.HorizontalAlignment = HorizontalAlignment.Right;
                                break;
                            case HorizontalAlignment.Center:
                                tbLabel.HorizontalAlignment = HorizontalAlignment.Center;
                                break;

                            default:
                                break;
                        }

                        if (tbLabel.HorizontalAlignment == HorizontalAlignment.Left)
                        {
                            // A left-aligned label with no left margin, taken from a dock panel
                            // with two or more children, is indented by CompressRowHeight.
                            if (tbLabel.Margin.Left == 0 && dpOld.Children.Count >= 2)
                                tbLabel.Margin = new Thickness(CompressRowHeight, tbLabel.Margin.Top, tbLabel.Margin.Right, tbLabel.Margin.Bottom);
                        }


                        tbLabel.VerticalAlignment = (UIEeachOld as EDRUOM).VerticalAlignment;
                    }
                    else if (UIEeachOld is Border)
                    {
                        // Only the stroke and margin of a Border are copied. Its child is not
                        // rebuilt.
                        Border oldBorder = UIEeachOld as Border;

                        Border newBorder = new Border()
                        {
                            BorderBrush = oldBorder.BorderBrush,
                            BorderThickness = oldBorder.BorderThickness,
                            Margin = oldBorder.Margin,
                        };
                        Grid.SetRow(newBorder, iRow);
                        Grid.SetColumn(newBorder, iColumn);
                        Grid.SetRowSpan(newBorder, iRowSpan);
                        Grid.SetColumnSpan(newBorder, iColSpan);
                        gbContentNew.Children.Add(newBorder);
                        isGridShowInContainer = true;
                    }
                    else if (UIEeachOld is Image)
                    {
                        Image TempImage = UIEeachOld as Image;
                        if (TempImage != null && TempImage.Source != null)
                        {
                            Image img = new Image();
                            // The image source is cloned. The rendered size is fixed only when
                            // both ActualWidth and ActualHeight are non-zero, so an image that was
                            // never laid out keeps auto size, bounded by the copied MaxWidth and
                            // MaxHeight.
                            img.Source = TempImage.Source.Clone();
                            if (TempImage.ActualWidth != 0 && TempImage.ActualHeight != 0)
                            {
                                img.Width = TempImage.ActualWidth;
                                img.Height = TempImage.ActualHeight;
                            }
                            img.MaxWidth = TempImage.MaxWidth;
                            img.MaxHeight = TempImage.MaxHeight;
                            img.LayoutTransform = TempImage.LayoutTransform;
                            Grid.SetColumn(img, iColumn);
                            Grid.SetRow(img, iRow);
                            Grid.SetColumnSpan(img, iColSpan);
                            Grid.SetRowSpan(img, iRowSpan);
                            img.HorizontalAlignment = TempImage.HorizontalAlignment;
                            img.VerticalAlignment = TempImage.VerticalAlignment;
                            gbContentNew.Children.Add(img);
                            isGridShowInContainer = true;
                        }
                    }
                    else if (UIEeachOld is Grid)
                    {
                        Grid gridInner = UIEeachOld as Grid;
                        // GroupBoxInnerGridElement adds its output to gbContentNew itself, so
                        // nothing is added here.
                        GroupBoxInnerGridElement(gbContentNew, gridInner);
                        isGridShowInContainer = true;
                    }
                    else if (UIEeachOld is ResultsRowDataGrid || UIEeachOld is ResultsColumnDataGrid)
                    {
                        // Records the nested grid's hash code once, so the grid is known to belong
                        // to a container.
                        if (!ContainerInnerDataGridHashCode.Contains(UIEeachOld.GetHashCode()))
                            ContainerInnerDataGridHashCode.Add(UIEeachOld.GetHashCode());
                        int nUnitRowHeight = 0;
                        int ohRow = 0;
                        // Row-type grids get 2 when RowDataGridHasUnitColumn is true and 1
                        // otherwise, and ohRow takes the same value. Column-type grids keep 0 for
                        // both.
                        if (UIEeachOld is ResultsRowDataGrid)
                            nUnitRowHeight = RowDataGridHasUnitColumn(UIEeachOld as DataGrid) ? 2 : 1;
                        if (UIEeachOld is ResultsRowDataGrid)
                            ohRow = nUnitRowHeight;
                        // The second argument is always 0 here, and only ohRow carries the
                        // computed value.
                        FrameworkElement gridNew = CreateEDRDataGridElement(UIEeachOld as DataGrid, 0, ohRow, false);
                        Grid.SetRow(gridNew, Grid.GetRow(UIEeachOld));
                        Grid.SetColumn(gridNew, Grid.GetColumn(UIEeachOld));
                        Grid.SetRowSpan(gridNew, Grid.GetRowSpan(UIEeachOld));
                        Grid.SetColumnSpan(gridNew, Grid.GetColumnSpan(UIEeachOld));
                        gbContentNew.Children.Add(gridNew);
                        isGridShowInContainer = true;
                    }
                    else if (UIEeachOld is StackPanel)
                    {
                        // Only the margin, row, column and column span of a StackPanel are copied.
                        StackPanel spNew = new StackPanel() { Margin = (UIEeachOld as StackPanel).Margin };
                        Grid.SetRow(spNew, Grid.GetRow(UIEeachOld));
                        Grid.SetColumn(spNew, Grid.GetColumn(UIEeachOld));
                        Grid.SetColumnSpan(spNew, Grid.GetColumnSpan(UIEeachOld));
                        gbContentNew.Children.Add(spNew);

                        StackPanel spOld = UIEeachOld as StackPanel;

                        // Super header

                        if (spOld.Children.Count > 0 && spOld.Children[0] is Grid)
                        {
                            Grid gSuperHeaderOld = spOld.Children[0] as Grid;
                            Grid gSuperHeaderNew = new Grid();
                            // copy the rows/columns definition
                            foreach (RowDefinition row in gSuperHeaderOld.RowDefinitions)
                            {
                                RowDefinition rowNew = new RowDefinition() { Height = row.Height };
                                gSuperHeaderNew.RowDefinitions.Add(rowNew);
                            }

                            foreach (ColumnDefinition col in gSuperHeaderOld.ColumnDefinitions)
                            {
                                ColumnDefinition colNew = new ColumnDefinition() { Width = col.Width };
                                gSuperHeaderNew.ColumnDefinitions.Add(colNew);
                            }
                            spNew.Children.Add(gSuperHeaderNew);

                            if (gSuperHeaderOld.Children.Count > 0)
                            {
                                if (gSuperHeaderOld.Children[0] is ResultsRowDataGrid || gSuperHeaderOld.Children[0] is ResultsColumnDataGrid)
                                {
                                    // This grid is also recorded in
                                    // ContainerInnerDataGridHashCode, like the directly nested
                                    // grids above.
                                    DataGrid dgNew = gSuperHeaderOld.Children[0] as DataGrid;
                                    if (!ContainerInnerDataGridHashCode.Contains(dgNew.GetHashCode()))
                                        ContainerInnerDataGridHashCode.Add(dgNew.GetHashCode());
                                    FrameworkElement gridNew = CreateEDRDataGridElement(gSuperHeaderOld.Children[0] as DataGrid, 0, 0, false);
                                    gSuperHeaderNew.Children.Add(gridNew);
                                }
                            }
                        }
                        //End: Super Header
                        isGridShowInContainer = true;
                    }
                    // Fallback for TextBlock, EDRBox, EDRUOM and unhandled children: the label
                    // takes the child's cell and spans.
                    if (!isGridShowInContainer)
                    {
                        Grid.SetRow(tbLabel, iRow);
                        Grid.SetColumn(tbLabel, iColumn);
                        Grid.SetRowSpan(tbLabel, iRowSpan);
                        Grid.SetColumnSpan(tbLabel, iColSpan);
                        gbContentNew.Children.Add(tbLabel);
                    }
                }
                // The rebuilt grid replaces the content only when the source content was a Grid.
                gbOut.Content = gbContentNew;
            }
            else
            {
                // Content that is not a grid becomes one TextBlock. Types not listed below leave
                // it with empty text.
                TextBlock gbChild = new TextBlock();
                gbChild.FontFamily = PrintFont;
                if (gb.Content is TextBlock)
                {
                    gbChild.Text = (gb.Content as TextBlock).Text;
                    gbChild.Width = (gb.Content as TextBlock).Width;
                    gbChild.Margin = (gb.Content as TextBlock).Margin;
                }
                else if (gb.Content is EDRBox)
                {
                    gbChild.Text = (gb.Content as EDRBox).Text;
                    gbChild.Width = (gb.Content as EDRBox).Width;
                    gbChild.Margin = (gb.Content as EDRBox).Margin;
                }
                else if (gb.Content is EDRUOM)
                {
                    // Reads the text from the first child of the EDRUOM's DockPanel content.
                    TextBlock tbInDP = (((gb.Content as EDRUOM).Content) as DockPanel).Children[0] as TextBlock;
                    gbChild.Text = tbInDP.Text;
                    gbChild.Width = (gb.Content as EDRUOM).Width;
                    gbChild.Margin = (gb.Content as EDRUOM).Margin;


                }
                gbOut.Content = gbChild;
            }

            spPanel.Children.Add(gbOut);

            // Cleared again so the size calculation starts without entries added while copying.
            SuperHeaderContainerElement.Clear();
            // The first element of a tab shares the page with the tab caption, so
            // EDRTabCaptionHeight is taken off the usable height.
            bool IsTabFirstChild = IsTabFirstElement(gb);
            // The measurement is taken from the source group box, not from the new copy.
            Size szGroupbox = CalculateEDRGroupBoxElementSize(gb, false);
            double dScale = 1;
            double dHeightScale = 1;
            // Example: a measured width of 1000 against a printable width of 800 gives dScale 0.8.
            // The copy's Width is set to 1000 so it lays out at full size before the transform
            // shrinks it.
            if (szGroupbox.Width > PrintableArea.Width)
            {
                gbOut.Width = szGroupbox.Width;
                dScale = PrintableArea.Width / szGroupbox.Width;
            }
            // Height is scaled on its own. For example, printable height 1000, caption 40 and box
            // height 1200 as a tab's first element give 960 / 1200 = 0.8. Both factors start at 1,
            // so content is only ever shrunk, never enlarged.
            if (IsTabFirstChild)
            {
                if (szGroupbox.Height > PrintableArea.Height - EDRTabCaptionHeight)
                    dHeightScale = (PrintableArea.Height - EDRTabCaptionHeight) / szGroupbox.Height;
            }
            else
            {
                if (szGroupbox.Height > PrintableArea.Height)
                    dHeightScale = PrintableArea.Height / szGroupbox.Height;
            }

            // X and Y use separate factors, so the aspect ratio changes whenever only one
            // dimension overflows.
            ScaleTransform transform1 = new ScaleTransform() { ScaleX = dScale, ScaleY = dHeightScale };
            // LayoutTransform, unlike RenderTransform, makes the page's stack panel lay out the
            // reduced size, so later elements follow directly below the shrunk box.
            spPanel.LayoutTransform = transform1;


            // The 12-unit bottom margin matches the spacing used for text blocks.
            spPanel.Margin = new Thickness(0, 0, 0, 12);
            return spPanel;
        }
    }
}
