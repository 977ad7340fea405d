/*
 * Builds a print-ready copy of a group box's inner grid and answers layout questions about results
 * data grids on the print path. GroupBoxInnerGridElement copies the grid's row and column layout
 * and turns each recognised child into a simpler printable element in the same cell. It then adds
 * the copy to the parent grid at the inner grid's own position. Results row grids go to
 * CreateEDRDataGridElement with a unit column index chosen by RowDataGridHasUnitColumn.
 * IsResultsRowDataGridHasColumnHeader reports whether any visible column shows a caption, and
 * generated text uses the shared PrintFont.
 */
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonControls.ResultGrids.Headers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Xps.Packaging;

namespace BelneLia.EDR.Infrastructure
{
    /// <summary>
    /// print helper class
    /// </summary>
    public static partial class PrintHelper
    {
        #region sub print methods

        /// <summary>
        /// Creates an inner grid (printable version) to be added to a groupbox
        /// </summary>
        /// <param name="gridParent"></param>
        /// <param name="innerGrid"></param>
        private static void GroupBoxInnerGridElement(Grid gridParent, Grid innerGrid)
        {
            // An inner grid with no children produces nothing, so nothing is added to gridParent
            // and that area of the group box is absent from the printout.
            if (innerGrid.Children != null && innerGrid.Children.Count > 0)
            {
                // The copy is a new Grid; of the source grid's own properties only
                // HorizontalAlignment is carried over.
                var rv = new Grid { HorizontalAlignment = innerGrid.HorizontalAlignment };

                //Copying row and column definition as template
                foreach (var rowDef in innerGrid.RowDefinitions)
                {
                    // Copying the definitions keeps every Grid.Row and Grid.Column index read from
                    // the source children valid in the copy; only Height and Width are copied, so
                    // min and max limits on rows and columns are not.
                    var cloneRowDef = new RowDefinition { Height = rowDef.Height };

                    rv.RowDefinitions.Add(cloneRowDef);
                }

                foreach (var colDef in innerGrid.ColumnDefinitions)
                {
                    var cloneColDef = new ColumnDefinition { Width = colDef.Width };

                    rv.ColumnDefinitions.Add(cloneColDef);
                }

                //Copy template grid children to clone grid
                foreach (var child in innerGrid.Children)
                {
                    #region Control Types

                    // Edit spreads are replaced by whatever GetContentFromEDRPQEditSpread builds;
                    // only row and column are copied here, so any row or column span on the source
                    // control is not applied to the printed content.
                    if (child is EDRPQEditSpread)
                    {
                        var pqeditSpread = GetContentFromEDRPQEditSpread(child as EDRPQEditSpread);


                        Grid.SetRow(pqeditSpread, Grid.GetRow(child as UIElement));
                        Grid.SetColumn(pqeditSpread, Grid.GetColumn(child as UIElement));
                        rv.Children.Add(pqeditSpread);
                    }
                    else if (child is ResultsRowDataGrid || child is ResultsColumnDataGrid)
                    {
                        // Worked example: a row grid whose row headers carry a unit of measure
                        // gets index 2, a row grid without one gets 1, and a column grid gets 0;
                        // that value is passed as the third argument to CreateEDRDataGridElement.
                        int unitColumnIndex = 0;

                        if (child is ResultsRowDataGrid)
                        {
                            unitColumnIndex = RowDataGridHasUnitColumn(child as DataGrid) ? 2 : 1;
                        }

                        int printUnitColumnIndex = child is ResultsRowDataGrid ? unitColumnIndex : 0;

                        var dataGridPresenter = CreateEDRDataGridElement(child as DataGrid, 0, printUnitColumnIndex, false);

                        Grid.SetRow(dataGridPresenter, Grid.GetRow(child as UIElement));
                        Grid.SetColumn(dataGridPresenter, Grid.GetColumn(child as UIElement));
                        Grid.SetRowSpan(dataGridPresenter, Grid.GetRowSpan(child as UIElement));
                        Grid.SetColumnSpan(dataGridPresenter, Grid.GetColumnSpan(child as UIElement));
                        rv.Children.Add(dataGridPresenter);
                    }

                    // A TextBlock is created for every child, but it is only placed when a branch
                    // below sets addElement; the cell position and spans are read once here and
                    // reused by the branches that follow.
                    var printableElement = new TextBlock();
                    printableElement.FontFamily = PrintFont;
                    var row = Grid.GetRow(child as UIElement);
                    var col = Grid.GetColumn(child as UIElement);
                    var rowSpan = Grid.GetRowSpan(child as UIElement);
                    var colSpan = Grid.GetColumnSpan(child as UIElement);

                    bool addElement = false;
                    // Only text, width, margin, weight and alignment are copied; font size, colour
                    // and wrapping fall back to TextBlock defaults, and the font family is forced
                    // to PrintFont.
                    if (child is TextBlock)
                    {
                        printableElement.Text = (child as TextBlock).Text;
                        printableElement.Width = (child as TextBlock).Width;
                        printableElement.Margin = (child as TextBlock).Margin;
                        printableElement.FontFamily = PrintFont;
                        printableElement.FontWeight = (child as TextBlock).FontWeight;
                        printableElement.HorizontalAlignment = (child as TextBlock).HorizontalAlignment;
                        printableElement.VerticalAlignment = (child as TextBlock).VerticalAlignment;
                        addElement = true;
                    }
                    else if (child is Image)
                    {
                        Image childImage = child as Image;
                        // Images without a Source are dropped. Cloning the Source gives the
                        // printed element its own modifiable copy instead of sharing the one held
                        // by the on-screen control.
                        if (childImage != null && childImage.Source != null)
                        {
                            Image printableImageElement = new Image();

                            printableImageElement.Source = childImage.Source.Clone();

                            // ActualWidth and ActualHeight are 0 for an image that has not been
                            // laid out; in that case no explicit size is set, and the image sizes
                            // itself from its source within MaxWidth and MaxHeight.
                            if (childImage.ActualWidth != 0 && childImage.ActualHeight != 0)
                            {
                                printableImageElement.Width = childImage.ActualWidth;
                                printableImageElement.Height = childImage.ActualHeight;
                            }
                            printableImageElement.MaxWidth = childImage.MaxWidth;
                            printableImageElement.MaxHeight = childImage.MaxHeight;
                            // Reusing the LayoutTransform keeps a rotated or scaled image oriented
                            // and sized the same way on paper.
                            printableImageElement.LayoutTransform = childImage.LayoutTransform;

                            Grid.SetColumn(printableImageElement, col);
                            Grid.SetRow(printableImageElement, row);
                            Grid.SetColumnSpan(printableImageElement, colSpan);
                            Grid.SetRowSpan(printableImageElement, rowSpan);

                            printableImageElement.HorizontalAlignment = childImage.HorizontalAlignment;
                            printableImageElement.VerticalAlignment = childImage.VerticalAlignment;

                            Grid.SetRow(printableImageElement, row);
                            Grid.SetColumn(printableImageElement, col);
                            Grid.SetRowSpan(printableImageElement, rowSpan);
                            Grid.SetColumnSpan(printableImageElement, colSpan);
                           
                            rv.Children.Add(printableImageElement);
                        }
                    }
                    else if (child is EDRBox)
                    {
                        // Handled like a TextBlock: the box's Text becomes plain printed text with
                        // the same width, margin, weight and alignment.
                        printableElement.Text = (child as EDRBox).Text;
                        printableElement.Width = (child as EDRBox).Width;
                        printableElement.Margin = (child as EDRBox).Margin;
                        printableElement.FontFamily = PrintFont;
                        printableElement.FontWeight = (child as EDRBox).FontWeight;
                        printableElement.HorizontalAlignment = (child as EDRBox).HorizontalAlignment; 
                        printableElement.VerticalAlignment = (child as EDRBox).VerticalAlignment;
                        addElement = true;
                    }
                    else if (child is EDRUOM)
                    {
                        // The label text is expected as the first child of a DockPanel content;
                        // any other shape, including an empty panel or a non-TextBlock first
                        // child, prints nothing for this control, and continue skips the
                        // addElement step below.
                        if ((child as EDRUOM).Content == null || !((child as EDRUOM).Content is DockPanel) || ((child as EDRUOM).Content as DockPanel).Children == null || ((child as EDRUOM).Content as DockPanel).Children.Count == 0 || (((child as EDRUOM).Content as DockPanel).Children[0] as TextBlock) == null)
                        {
                            continue;
                        }

                        printableElement.Text = (((child as EDRUOM).Content as DockPanel).Children[0] as TextBlock).Text;
                        printableElement.Width = (child as EDRUOM).Width;
                        printableElement.Margin = (child as EDRUOM).Margin;
                        // Alignment worked through: HorizontalContentAlignment Center gives
                        // Center, anything else gives Right. The control's own HorizontalAlignment
                        // then replaces that when it is Left, Right or Center, so the
                        // content-based value survives only for Stretch; for example, Stretch with
                        // Left content prints Right.
                        if ((child as EDRUOM).HorizontalContentAlignment == HorizontalAlignment.Center)
                        {
                            printableElement.HorizontalAlignment = HorizontalAlignment.Center;
                        }
                        else
                        {
                            printableElement.HorizontalAlignment = HorizontalAlignment.Right;
                        }
                        switch ((child as EDRUOM).HorizontalAlignment)
                        {
                            case HorizontalAlignment.Left:
                            case HorizontalAlignment.Right:
                            case HorizontalAlignment.Center:
                                printableElement.HorizontalAlignment = (child as EDRUOM).HorizontalAlignment;
                                break;
                        }


                        // A left-aligned label with no left margin whose DockPanel holds a second
                        // child gets CompressRowHeight as its left margin, indenting the printed
                        // text.
                        if (printableElement.HorizontalAlignment == System.Windows.HorizontalAlignment.Left)
                        {
                            if (printableElement.Margin.Left == 0 && ((child as EDRUOM).Content as DockPanel).Children.Count >= 2)
                            {
                                printableElement.Margin = new Thickness(CompressRowHeight, printableElement.Margin.Top, printableElement.Margin.Right, printableElement.Margin.Bottom);
                            }
                        }

                        printableElement.VerticalAlignment = (child as EDRUOM).VerticalAlignment;
                        addElement = true;

                    }
                    else if (child is Border)
                    {
                        // Only the outline is reproduced: brush and thickness are copied, but the
                        // border's Child, Background and CornerRadius are not.
                        Border childBorder = (Border)child;
                        Border rectangle = new Border
                        {
                            BorderBrush = childBorder.BorderBrush,
                            BorderThickness = childBorder.BorderThickness
                        };

                        Grid.SetRow(rectangle, row);
                        Grid.SetColumn(rectangle, col);
                        Grid.SetRowSpan(rectangle, rowSpan);
                        Grid.SetColumnSpan(rectangle, colSpan);


                        rv.Children.Add(rectangle);
                    }

                    // Only the TextBlock, EDRBox and EDRUOM branches set addElement; the image,
                    // border and data-grid branches add their own elements directly, so the
                    // TextBlock created above is simply discarded for them.
                    if (addElement)
                    {

                        Grid.SetRow(printableElement, row);
                        Grid.SetColumn(printableElement, col);
                        Grid.SetRowSpan(printableElement, rowSpan);
                        Grid.SetColumnSpan(printableElement, colSpan);

                        rv.Children.Add(printableElement);
                    }

                    #endregion
                }

                // The finished copy takes the inner grid's cell and spans inside gridParent, so
                // gridParent needs row and column definitions that cover those indices.
                gridParent.Children.Add(rv);

                Grid.SetRow(rv, Grid.GetRow(innerGrid));
                Grid.SetColumn(rv, Grid.GetColumn(innerGrid));
                Grid.SetRowSpan(rv, Grid.GetRowSpan(innerGrid));
                Grid.SetColumnSpan(rv, Grid.GetColumnSpan(innerGrid));

                
            }
        }

        /// <summary>
        /// Calculate diagram size.
        /// </summary>
        /// <param name="diagram">diagram control</param>
        /// <returns>return calcalated size of diagram.</returns>
        private static Size CalculateEDRResistanceDiagramSize(EDRResistanceDiagram diagram)
        {
            // The diagram argument is not read; the result is always a Size with Width 0 and
            // Height 84.
            Size size = new Size();
            size.Height = 84;
            return size;
        }
        #endregion
        
        /// <summary>
        /// does results row data grid has unit column or not
        /// </summary>
        /// <param name="dg"></param>
        /// <returns></returns>
        private static bool RowDataGridHasUnitColumn(DataGrid dg)
        {
            // Any other DataContext, including null, reports that there is no unit column.
            bool result = false;
            if (!(dg.DataContext is EDRResultsRowDataGridViewModel || dg.DataContext is EDRResultsScalarRowDataGridViewModel))
            {
                return result;
            }
            EDRResultsRowDataGridViewModel dgModel = dg.DataContext as EDRResultsRowDataGridViewModel;
            EDRResultsScalarRowDataGridViewModel dgScalarModel = dg.DataContext as EDRResultsScalarRowDataGridViewModel;
            // After the type check above exactly one of the two casts yields a non-null model, and
            // that model supplies the row headers.
            var EDRDataGridModels = dgModel != null ? dgModel.RowHeaders.Values : dgScalarModel.RowHeaders.Values;
            // A single header with a non-null UOMDataContext is enough to return true; with no row
            // headers the result stays false.
            foreach (EDRDataGridRowHeader rh in EDRDataGridModels)
            {
                if (rh.UOMDataContext != null)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// The Results Row DataGrid control maybe has column header, this methol is to check.
        /// </summary>
        /// <param name="dg">current grid data context is Results Row Data Grid</param>
        /// <returns>return true that has column header </returns>
        private static bool IsResultsRowDataGridHasColumnHeader(DataGrid dg) 
        {
            // Any other DataContext, including null, is treated as having no column header.
            if (!(dg.DataContext is EDRResultsRowDataGridViewModel || dg.DataContext is EDRResultsScalarRowDataGridViewModel))
            {
                return false;
            }

            bool hasColumnCaption = false;
            EDRResultsRowDataGridViewModel dgModel = dg.DataContext as EDRResultsRowDataGridViewModel;
            EDRResultsScalarRowDataGridViewModel dgScalarModel = dg.DataContext as EDRResultsScalarRowDataGridViewModel;
            // The regular model accepts a caption from either an EDRDataGridColumnHeader or a
            // RecapDataGridColumnHeader, while the scalar branch below checks only
            // EDRDataGridColumnHeader.
            if (dgModel != null)
	        {
                for (int i = 0; i < dgModel.Columns.Count; i++)
                {
                    // Hidden columns never count, whatever their caption; a visible column whose
                    // caption is null or empty is skipped, and the first non-empty caption ends
                    // the search.
                    if (dgModel.Columns[i].Visibility == System.Windows.Visibility.Visible)// current column is visible as same as columnHeaderPresenter
                    {
                        if (dgModel.Columns[i].Header is EDRDataGridColumnHeader)
                        {
                            if (string.IsNullOrEmpty((dgModel.Columns[i].Header as EDRDataGridColumnHeader).HeaderCaption))
                            {
                                continue;
                            }
                            else
                            {
                                hasColumnCaption = true;
                                break;
                            }
                        }
                        else if (dgModel.Columns[i].Header is RecapDataGridColumnHeader)
                        {
                            if (!string.IsNullOrEmpty((dgModel.Columns[i].Header as RecapDataGridColumnHeader).HeaderCaption))
                            {
                                hasColumnCaption = true;
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                // A scalar grid with no columns, or only hidden or captionless ones, or headers of
                // any other type, returns false.
                for (int i = 0; i < dgScalarModel.Columns.Count; i++)
                {
                    if (dgScalarModel.Columns[i].Visibility == System.Windows.Visibility.Visible && //current column is visible as same as columnHeaderPresenter
                        (dgScalarModel.Columns[i].Header is EDRDataGridColumnHeader &&
                        !string.IsNullOrEmpty((dgScalarModel.Columns[i].Header as EDRDataGridColumnHeader).HeaderCaption)))
                    {
                          hasColumnCaption = true;
                          break;
                    }
                }
            }
            return hasColumnCaption;
        }
        
    }
}
