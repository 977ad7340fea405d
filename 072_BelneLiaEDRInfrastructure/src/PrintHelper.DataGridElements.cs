/*
 * Builds printable WPF elements from EDR data grids, fixed pages and borders.
 * CreateEDRDataGridElement reads cached row and column info keyed by the grid's hash code,
 * preparing it first if it is missing. It measures header heights and splits rows into page-sized
 * groups. It then builds a body with CreateEDRDataGridBody, or with CreateEDRDataGridBody2 for
 * results row and scalar grids, and can wrap and scale that body. CreateEDRDataGridBody2 lays out
 * a Grid of optional super and append header rows, a blank corner, row and column header cells and
 * data cells, using ConductColumnSpan to fit super header spans to the view model's columns. The
 * fixed page and border methods copy content through CopyElements, clearing
 * SuperHeaderContainerElement and ContainerInnerDataGridHashCode before and after, and scale it to
 * PrintableArea.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Threading;
using BelneLia.EDR.Components.Configuration;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Commands;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Composite.Events;
using MessageBox = System.Windows.MessageBox;

namespace BelneLia.EDR.Infrastructure
{
   /// <summary>
   /// Help routines to print EDR Datagrid
   /// </summary>
   public static partial class PrintHelper
   {
      #region Private Methods

      /// <summary>
      /// Create a print body for DataGrid
      /// There may be several Grid children to presentation the Datagrid
      /// </summary>
      private static FrameworkElement CreateEDRDataGridBody2( DataGrid dg,
                                                            List<RowInfo> rows,
                                                            List<ColumnInfo> columns,
                                                            HeaderHeightInfo headerHeightInfo )
      {
         // Grid to contain the column headers, row values and cell values
         Grid gridContainer = new Grid
                              {
                                 VerticalAlignment = VerticalAlignment.Top,
                                 HorizontalAlignment = HorizontalAlignment.Left
                              };

         // Set the column definitions
         foreach( ColumnInfo column in columns )
         {
            // Each ColumnInfo becomes one fixed-width Grid column in list order, so a cell placed
            // at Grid column j always lines up with columns[j].
            gridContainer.ColumnDefinitions.Add( new ColumnDefinition { Width = new GridLength( GetDataColumnWidth( column ) ) } );
         }

         // Set the row definitions
         for( int i = 0; i < rows.Count; i++ )
         {
            // One Grid row per RowInfo; the super header and append header rows are added further
            // down, so the finished Grid has rows.Count plus up to two rows.
            gridContainer.RowDefinitions.Add( new RowDefinition());
         }

         // Add column headers and Row values and cell values
         SpanInfo spanInfo = new SpanInfo
                             {
                                RowSpan = 1,
                                ColumnSpan = 1
                             };

         // Font size defaults to 12 and drops to SmallerPrintFontSize only when the grid's extra
         // info asks for extremely compressed column widths.
         Double gridFontSize = 12;
         // Set when any row is a column header or when a super or append header exists; step 3
         // uses it to decide whether to emit the blank corner cell over the row header columns.
         Boolean bIsColumnHeader = false;
         // Passed only to row header cells below; other cells always get false.
         Boolean bUnitColumn = RowDataGridHasUnitColumn(dg);

         // Counts header rows; only its being above zero matters later, when the corner cell takes
         // its height from rows[0].
         Int32 columnHeaderRows = 0;
         for( int i = 0; i < rows.Count; i ++ )
         {
            if (rows[i].IsColumnHeader)
            {
               columnHeaderRows ++;
               bIsColumnHeader = true;
            }
         }

         // Counts row header columns. Later code treats columns[rowHeaders] as the first data
         // column, so row header columns are expected at the front of the list.
         Int32 rowHeaders = 0;
         for( int i = 0; i < columns.Count; i ++ )
         {
            if (columns[i].IsRowHeader)
            {
               rowHeaders ++;
            }
         }

         // Number of extra header rows above the grid data: 2 with both super and append header
         // grids, 1 with either one, 0 otherwise. Every row header, column header and data cell is
         // shifted down by this count.
         Int32 addtionalRows = 0;

         // Extra info is looked up by dg.GetHashCode(), the same key used for the cached rows and
         // columns.
         if( EDRDataGridExtraInfoDictionary != null &&
             EDRDataGridExtraInfoDictionary.Keys.Contains( dg.GetHashCode() ) )
         {
            if( EDRDataGridExtraInfoDictionary[dg.GetHashCode()].ExtremelyCompressColumnWidth )
            {
               gridFontSize = SmallerPrintFontSize;
            }

            DataGridExtraInfo extraInfo = EDRDataGridExtraInfoDictionary[dg.GetHashCode()];
            if (extraInfo.SuperHeaderGrid != null && extraInfo.AppendHeaderGrid != null)
            {
               addtionalRows = 2; 
               // include superheader and appendheader row headers
               bIsColumnHeader = true;
            }
            else if (extraInfo.SuperHeaderGrid != null || extraInfo.AppendHeaderGrid != null)
            {
               addtionalRows = 1;
               // include superheader row headers
               bIsColumnHeader = true;
            }
            else
            {
               addtionalRows = 0;
            }      
         }

         // Set once a super or append header row is emitted; from then on cells pass rows.Count +
         // addtionalRows as the total row count to CreateGenericPrintingCellElement.
         Boolean createFirstRowHeader = false;
         if( EDRDataGridExtraInfoDictionary != null &&
             EDRDataGridExtraInfoDictionary.Keys.Contains( dg.GetHashCode() ) )
         {
            DataGridExtraInfo extraInfo = EDRDataGridExtraInfoDictionary[dg.GetHashCode()];

            /* Super header of EDR Result DataGrid is indeed a independent grid ! 
             * 1. Since I did set a dummy header text block for each grid in the xaml file, I need to trim them for a right col span to print
             * 2. If no tbs contain text, I still need to figure out how to set a right col and row span ...
             * e.g. TEMA heat exchanger design page on the Exchanger Physical Properties Sheet 3-5 tables, CW Exchanger Physical Properties Sheet Hot Side/Cold Side tables
             *      Heat Exchanger Surface Area product as a whole in UK units had a empty span area under the Front Header column during the print preview 
            */
            if( extraInfo.SuperHeaderGrid != null )
            {
               // Grid row for the super header cells, which are always placed in row 0.
               gridContainer.RowDefinitions.Add( new RowDefinition { } );

               // Parallel lists: the text and the Grid column span of each visible super header
               // cell, in the order of the super header grid's children.
               List<String> boldWordList = new List<String>();
               List<Int32> spanList = new List<Int32>();

               // Becomes true when a Border or TextBlock that was not skipped sits in column 0 of
               // the super header grid.
               Boolean isColumnBeyondFirstTb = false;
               // If a cell border accommodates a header, the col span should then be included
               // the first Tb refers to a border right now
               foreach( var element in extraInfo.SuperHeaderGrid.Children )
               {
                  if( element is Border )
                  {
                     Border border = element as Border;
                     // Borders with zero thickness on all four sides are skipped entirely,
                     // including the column 0 check below, so an invisible border in column 0 does
                     // not count as a first-column header.
                     if( border.BorderThickness.Left == 0
                         && border.BorderThickness.Top == 0 
                         && border.BorderThickness.Right == 0
                         && border.BorderThickness.Bottom == 0 )
                     {
                        continue;
                     }

                     // 1.1 If cell border fills with a header
                     String value = border.Child == null ? String.Empty : ( border.Child as TextBlock ).Text;
                     // An empty border contributes an empty string, keeping both lists the same
                     // length.
                     boldWordList.Add( value );
                     spanList.Add( Grid.GetColumnSpan( border ) );
                  }
                  else if( element is TextBlock )
                  {
                     // 1.2 If one cell has no border, only a TextBlock
                     // Although this case might be not possible, since the Super Header of EDRResultDataGrid is a
                     // independent one containing empty tb.
                     // Although the new rule is not suitable to this scenario now, it may still be possible to a product user 
                     // coded Super Header with Grids arranged in this way.
                     String value = ( element as TextBlock ).Text;
                     boldWordList.Add( value );
                     // A bare TextBlock is recorded the same way as a bordered one, with its own
                     // column span.
                     spanList.Add( Grid.GetColumnSpan( element as UIElement ) );
                  }

                  // 2. Check if a column with index 0 still had an empty tb or border
                  if( Grid.GetColumn( element as UIElement ) == 0 )
                  {
                     if( element is Border || element is TextBlock)
                     {
                        isColumnBeyondFirstTb = true;
                     }
                  }
               }

               // When nothing occupied column 0, a blank span-1 entry is put at the front for
               // results row and scalar grids, so index 0 always stands for the row header area.
               if( !isColumnBeyondFirstTb && spanList.Count > 0 )
               {
                  // 3. When header of the first column becomes empty, I insert a new margin row handler here
                  // ?: Results Property Sheet - Cold (Left Side) Thermodynamic & Transport Physical Properties-CW-04
                  if( dg.DataContext is EDRResultsRowDataGridViewModel ||
                     dg.DataContext is EDRResultsScalarRowDataGridViewModel )
                  {
                     spanList.Insert( 0, 1 );
                     boldWordList.Insert( 0, String.Empty ); 
                  }
               }

               // With two row header columns the leading entry covers both, e.g. spans [1,3,2]
               // become [2,3,2].
               if( rowHeaders == 2 && spanList.Count > 0 )
               {
                  spanList[0] = 2;
               }

               // Copy of the spans. After ConductColumnSpan it keeps the spans trimmed to the
               // column count, but without the reduction for hidden columns. It drives the begin
               // and end search, while spanList drives the printed spans and widths.
               List<Int32> unmodifiedSpanList = new List<int>();
               foreach( Int32 span in spanList )
               {
                  unmodifiedSpanList.Add( span );
               }

               if( dg.DataContext is EDRResultsRowDataGridViewModel ||
                    dg.DataContext is EDRResultsScalarRowDataGridViewModel )
               {
                  List<Int32> s = new List<Int32>();
                  // ConductColumnSpan rewrites both lists in place and hands back a copy of the
                  // final spans, which replaces spanList's contents.
                  ConductColumnSpan( dg, unmodifiedSpanList, spanList, out s );
                  spanList.Clear();
                  foreach( Int32 sp in s )
                  {
                     spanList.Add( sp );
                  }
               }


               // A super header row now exists, so later cells count it in the total number of
               // rows.
               createFirstRowHeader = true;

               // ColumnIndex of the first data column and of the last column in this slice; they
               // pick which super header entries cover the printed columns.
               int firstInnerColumnIdx = columns[rowHeaders].ColumnIndex;
               int lastColumnIdx = columns[columns.Count - 1].ColumnIndex;

               int begin = -1;
               int end = -1;
               int realInnerColumnIndex = 0;
               // Walks the spans, skipping entry 0 when there are row headers, and keeps a running
               // count of columns covered. begin is the first entry that reaches
               // firstInnerColumnIdx and end is the first that reaches lastColumnIdx. Example with
               // no row headers, first 0, last 4, spans [2,3]: i=0 gives index 1, so begin=0; i=1
               // gives index 4, which equals last, so end=1, and both entries are printed.
               for( int i = rowHeaders > 0 ? 1 : 0; i < unmodifiedSpanList.Count; i++ )
               {
                  realInnerColumnIndex += unmodifiedSpanList[i];
                  // When the first data column has ColumnIndex 0, the running count is reduced by
                  // one to compare zero-based indexes; otherwise the raw count is compared.
                  int columnIndex = firstInnerColumnIdx == 0 ? realInnerColumnIndex - 1 : realInnerColumnIndex;
                  if( (columnIndex >= firstInnerColumnIdx) && begin == -1 )
                  {
                     begin = (columnIndex == firstInnerColumnIdx) ? (firstInnerColumnIdx == 0 ? i : (i + 1)) : i;
                  }
                  if( (columnIndex >= lastColumnIdx) && end == -1 )
                  {
                     end = (columnIndex == lastColumnIdx) ? (firstInnerColumnIdx == 0 ? i : (i + 1)) : i;
                  }
                  // If the slice's first and last data columns are the same column, begin and end
                  // both point at one entry.
                  if( (columnIndex == firstInnerColumnIdx) && (columnIndex == lastColumnIdx) )
                  {
                     int idx = (firstInnerColumnIdx == 0 && unmodifiedSpanList.Count > 2) ? i : (i + 1);
                     end = idx;
                     begin = idx;
                  }
               }

               // u counts data columns used so far. columns[u + rowHeaders] is the next column
               // whose width is added to the merged cell, and u + rowHeaders - span is that cell's
               // starting Grid column.
               Int32 u = 0;

               // Runs only when begin was found. Entries cut to zero span by trimming or hidden
               // columns produce no cell and use up no columns.
               for( int i = begin; begin >= 0 && i <= end; i++ )
               {
                  if( spanList[i] > 0 )
                  {
                     double iWidth = 0;
                     for( int j = 0; j < spanList[i]; j++ )
                     {
                        iWidth += GetDataColumnWidth( columns[u + rowHeaders] );
                        u++;
                     }
                     spanInfo.RowSpan = 1;
                     spanInfo.ColumnSpan = spanList[i];
                     // The super header cell is bold and centred in row 0, and its width is the
                     // sum of the widths of the columns it spans.
                     gridContainer.Children.Add( CreateGenericPrintingCellElement( columns.Count, rows.Count + addtionalRows, boldWordList[i], gridFontSize, true, headerHeightInfo.RowDataGridSuperHeaderHeight, iWidth, HorizontalAlignment.Center, 0, u + rowHeaders - spanList[i], spanInfo, false, false ) );
                  }
               }

            }
         }

         if( EDRDataGridExtraInfoDictionary != null &&
             EDRDataGridExtraInfoDictionary.Keys.Contains( dg.GetHashCode() ) )
         {
            DataGridExtraInfo extraInfo = EDRDataGridExtraInfoDictionary[dg.GetHashCode()];

            // The append header row goes directly above the grid's own rows: row 1 when a super
            // header exists, row 0 otherwise.
            if( extraInfo.AppendHeaderGrid != null )
            {
               // 1 - Calc rows and columns are {appends}
               gridContainer.RowDefinitions.Add( new RowDefinition { } );

               List<String> boldWordListInEDRAppend = new List<String>();
               createFirstRowHeader = true;

               // Children are read as Borders. Borderless ones are skipped, and column 0 entries
               // are left out, so the list is indexed by data column.
               foreach( var element in extraInfo.AppendHeaderGrid.Children )
               {
                  Border border = element as Border;
                  if( border.BorderThickness.Left == 0
                      && border.BorderThickness.Top == 0
                      && border.BorderThickness.Right == 0
                      && border.BorderThickness.Bottom == 0 )
                  {
                     continue;
                  }

                  String value = border.Child == null ? String.Empty : ( border.Child as TextBlock ).Text;
                  // This case may be not necessary to have.
                  // Since I have while checking the most top header column 
                  if( Grid.GetColumn( element as UIElement ) != 0 )
                  {
                     boldWordListInEDRAppend.Add( value );
                  }
               }

               // One append header cell per data column. Its text comes from the list by the
               // column's ColumnIndex, and it is placed in row addtionalRows - 1 with a span of 1.
               for( int i = 0; i < columns.Count; i++ )
               {
                  if( !columns[i].IsRowHeader )
                  {
                     // Given that the page break layout on the headerHeight, I set it fixed and available for columns with n>1
                     spanInfo.RowSpan = 1;
                     spanInfo.ColumnSpan = 1;
                     gridContainer.Children.Add( CreateGenericPrintingCellElement( columns.Count, rows.Count + addtionalRows, boldWordListInEDRAppend[columns[i].ColumnIndex], gridFontSize, true, headerHeightInfo.RowDataGridAppendHeaderHeight, columns[i].Width, HorizontalAlignment.Center, addtionalRows - 1, i, spanInfo, false, false ) );
                  }
               }
            }
         }

         // 2 - Calc rows and columns are {rowData}
         // 2.1 Add row header cells
         for( int i = 0; i < rows.Count; i++ )
         {
            // Row header cells for the data rows only, at Grid row i + addtionalRows. The text is
            // taken from the header column's CellsValue at the row's RowIndex.
            if( !rows[i].IsColumnHeader )
            {
               for( int j = 0; j < columns.Count; j++ )
               {
                  if( columns[j].IsRowHeader )
                  {
                     spanInfo.RowSpan = 1;
                     spanInfo.ColumnSpan = 1;


                     gridContainer.Children.Add( CreateGenericPrintingCellElement( columns.Count, createFirstRowHeader ? rows.Count + addtionalRows : rows.Count, columns[j].CellsValue[rows[i].RowIndex], gridFontSize, true, rows[i].RowHeight, columns[j].Width, HorizontalAlignment.Left, i + addtionalRows, j, spanInfo, true, bUnitColumn ) );
                  }
               }
            }
         }

         // 2.2 Add column header cells
         for( int i = 0; i < columns.Count; i++ )
         {
            // Column header cells for each data column and each header row. The text comes from
            // the row by the column's ColumnIndex, centred and shifted down past the extra header
            // rows.
            if( !columns[i].IsRowHeader )
            {
               for( int j = 0; j < rows.Count; j++ )
               {
                  if( rows[j].IsColumnHeader )
                  {
                     spanInfo.RowSpan = 1;
                     spanInfo.ColumnSpan = 1;
                     gridContainer.Children.Add( CreateGenericPrintingCellElement( columns.Count, createFirstRowHeader ? rows.Count + addtionalRows : rows.Count, rows[j].GetCellValue( columns[i].ColumnIndex ), gridFontSize, true, rows[j].RowHeight, columns[i].Width, HorizontalAlignment.Center, j + addtionalRows, i, spanInfo, false, false ) );
                  }
               }
            }
         }

         // 3. Calc rows and columns are cell values
         // When the grid is a result model, set the rhs align when the cell value invokes a TryParse method
         bool bIsDBResultLegacyModelForm = false;
         // Grids whose form view model name is "ResonanceAnalysisViewModel" fetch values through
         // the GetCellValue2 overload that can also report right alignment.
         if( EDRDataGridExtraInfoDictionary != null &&
             EDRDataGridExtraInfoDictionary.Keys != null &&
             EDRDataGridExtraInfoDictionary.Keys.Contains( dg.GetHashCode() ) )
         {
            bIsDBResultLegacyModelForm = EDRDataGridExtraInfoDictionary[dg.GetHashCode()].FormViewModelName == "ResonanceAnalysisViewModel";
         }

         // Guards the blank corner cell so that it is added at most once for the whole grid.
         Boolean appendEmptyDataGridCell = false;
         for( int i = 0; i < rows.Count; i++ )
         {
            RowInfo rowInfo = rows[i];

            if( rowInfo.IsColumnHeader )
            {
               continue;
            }

            for( int j = 0; j < columns.Count; j++ )
            {
               if( columns[j].IsRowHeader )
               {
                  // The corner cell is the blank area over the row header columns that sits across
                  // from the header rows. It spans 1 + addtionalRows rows and 1 or 2 columns, 2
                  // when the next column is also a row header, and starts at row 0. Example: row
                  // header columns 80 and 60 wide with only a super header give RowSpan 2,
                  // ColumnSpan 2 and width 140.
                  if( !appendEmptyDataGridCell && bIsColumnHeader )
                  {
                     int gridColumn = 1;
                     if( columns.Count > (j + 1) )
                     {
                        gridColumn = columns[j + 1].IsRowHeader ? 2 : 1;
                     }

                     int realRows = 1 + addtionalRows;

                     spanInfo.RowSpan = realRows;
                     spanInfo.ColumnSpan = gridColumn;

                     Double realWidth = columns[j].Width;
                     if( columns.Count > (j + 1) )
                     {
                        realWidth = columns[j + 1].IsRowHeader ? columns[j].Width + columns[j + 1].Width : columns[j].Width;
                     }

                     // The height starts from the current row, is replaced by the first row's
                     // height when the grid opens with a column header row, and then grows by the
                     // super and append header heights that apply.
                     Double realHeight = rowInfo.RowHeight;
                     if( columnHeaderRows > 0 && rows[0].IsColumnHeader )
                     {
                        realHeight = rows[0].RowHeight;
                     }

                     if( EDRDataGridExtraInfoDictionary.Keys.Contains( dg.GetHashCode() ) )
                     {
                        if( EDRDataGridExtraInfoDictionary[dg.GetHashCode()].SuperHeaderGrid != null )
                        {
                           realHeight += headerHeightInfo.RowDataGridSuperHeaderHeight;
                        }
                        if( EDRDataGridExtraInfoDictionary[dg.GetHashCode()].AppendHeaderGrid != null )
                        {
                           realHeight += headerHeightInfo.RowDataGridAppendHeaderHeight;
                        }
                     }

                     if( spanInfo.RowSpan > 0 && spanInfo.ColumnSpan > 0 )
                     {
                        gridContainer.Children.Add(
                            CreateGenericPrintingCellElement( columns.Count,
                                                              createFirstRowHeader
                                                                  ? rows.Count +
                                                                    addtionalRows
                                                                  : rows.Count,
                                                              String.Empty,
                                                              gridFontSize, false, realHeight,
                                                              realWidth,
                                                              HorizontalAlignment.Left, 0, j, spanInfo, false, false ) );

                        appendEmptyDataGridCell = true;
                     }
                  }
               }
               else
               {
                  // Results row view models are queried by row and column index and scalar view
                  // models by row index only. rhsAlign is a one-element list that the legacy
                  // overload can set to ask for right alignment.
                  object value = null;
                  List<Boolean> rhsAlign = new List<Boolean>();
                  rhsAlign.Add( false );
                  if( dg.DataContext is EDRResultsRowDataGridViewModel )
                  {
                     if( bIsDBResultLegacyModelForm )
                     {
                        value = ( dg.DataContext as EDRResultsRowDataGridViewModel ).GetCellValue2( rowInfo.RowIndex, columns[j].ColumnIndex, true, "ResonanceAnalysisViewModel", rhsAlign );
                     }
                     else
                     {
                        value = ( dg.DataContext as EDRResultsRowDataGridViewModel ).GetCellValue2( rowInfo.RowIndex, columns[j].ColumnIndex );
                     }
                  }
                  else
                  {
                     value = ( dg.DataContext as EDRResultsScalarRowDataGridViewModel ).GetCellValue2( rowInfo.RowIndex );
                  }

                  String cellValue = value == null ? String.Empty : value.ToString();

                  // Check if the cell is numerical value
                  double d = 0;
                  HorizontalAlignment rowHeaderAlignment = HorizontalAlignment.Left;
                  // Text that parses as a number with the current culture is right-aligned, e.g.
                  // "3.25" goes Right while "N/A" stays Left unless rhsAlign[0] was set.
                  if( Double.TryParse( cellValue, out d ) )
                  {
                     rowHeaderAlignment = HorizontalAlignment.Right;
                  }

                  // the local rhsAlign is better
                  if( rhsAlign != null && rhsAlign.Count > 0 && rhsAlign[0] )
                  {
                     rowHeaderAlignment = HorizontalAlignment.Right;
                  }

                  spanInfo.RowSpan = 1;
                  spanInfo.ColumnSpan = 1;

                  // Data cell at Grid row i + addtionalRows, with the row's height and the
                  // column's width.
                  gridContainer.Children.Add( CreateGenericPrintingCellElement( columns.Count, createFirstRowHeader ? rows.Count + addtionalRows : rows.Count, cellValue, gridFontSize, false, rows[i].RowHeight, columns[j].Width, rowHeaderAlignment, i + addtionalRows, j, spanInfo, false, false ) );
               }
            }
         }

         // A bottom margin of 12 separates consecutive printed bodies.
         gridContainer.Margin = new Thickness( 0, 0, 0, 12 );

         return gridContainer;
      }

      /// <summary>
      /// Fits super header spans to the view model's column count. Entry 0 is the row header slot
      /// and is left out of every sum. Step 1 zeroes entries once the running total passes the
      /// count and drops trailing zeros. Step 2 trims any remaining excess from the last entries.
      /// Step 3 reduces lstColumnSpan by one for each non-visible column. Both input lists are
      /// rewritten, and the result is a copy of lstColumnSpan.
      /// </summary>
      private static void ConductColumnSpan( DataGrid dg, List<Int32> lstUnmodifiedColumnSpan, List<Int32> lstColumnSpan, out List<Int32> lstResultColumnSpan )
      {
         EDRResultsRowDataGridViewModel dgvm = dg.DataContext as EDRResultsRowDataGridViewModel;
         EDRResultsScalarRowDataGridViewModel esmVm = dg.DataContext as EDRResultsScalarRowDataGridViewModel;
         // The column count comes from whichever results view model is the grid's DataContext.
         int nColumnsCount = dgvm != null ? dgvm.Columns.Count : esmVm.Columns.Count;


         // #1 cut off increasingly futher columnspans with true column count
         int nColumnSpanSum = 0;
         // Example with 5 columns and spans [1,2,3,4]: sums 2, 5, 9; 9 - 4 equals 5, so index 3
         // and everything after it is zeroed. With spans [1,2,2,3]: sums 2, 4, 7; the total before
         // index 3 is 4, so only entries after index 3 are zeroed, and step 2 deals with the
         // excess.
         for( int i = 1; i < lstColumnSpan.Count; i++ )
         {
            nColumnSpanSum += lstColumnSpan[i];
            if( nColumnSpanSum > nColumnsCount )
            {
               // clean out the rest columnspan from current index position
               if( nColumnSpanSum - lstColumnSpan[i] == nColumnsCount )
               {
                  for( int j = i; j < lstColumnSpan.Count; j++ )
                  {
                     lstColumnSpan[j] = 0;
                     lstUnmodifiedColumnSpan[j] = 0;
                  }
               }
               else
               {
                  // clean out all the rest columnspans
                  for( int j = i + 1; j < lstColumnSpan.Count; j++ )
                  {
                     lstColumnSpan[j] = 0;
                     lstUnmodifiedColumnSpan[j] = 0;
                  }
               }
               break;
            }
         }
         // Keeps everything up to the last non-zero entry and drops trailing zeros; if every entry
         // is zero, both lists end up empty.
         var filteredLstColumnSpan = new List<int>();
         for( int i = lstColumnSpan.Count - 1; i >= 0; i-- )
         {
            if( lstColumnSpan[i] != 0 )
            {
               for( int j = 0; j <= i; j++ )
               {
                  filteredLstColumnSpan.Add( lstColumnSpan[j] );
               }
               break;
            }
         }
         lstColumnSpan.Clear();
         lstUnmodifiedColumnSpan.Clear();

         for( int i = 0; i < filteredLstColumnSpan.Count; i++ )
         {
            lstColumnSpan.Add( filteredLstColumnSpan[i] );
            lstUnmodifiedColumnSpan.Add( filteredLstColumnSpan[i] );
         }


         // #2 cut off false column counts
         nColumnSpanSum = 0;
         for( int i = 1; i < lstUnmodifiedColumnSpan.Count; i++ )
         {
            nColumnSpanSum += lstUnmodifiedColumnSpan[i];
         }
         // determine if false column occurs
         if( nColumnSpanSum > nColumnsCount )
         {
            // Takes one column at a time from the last entry and moves left when an entry reaches
            // zero. Example: [1,2,2,3] with 5 columns has excess 2, giving [1,2,2,1].
            int index = lstUnmodifiedColumnSpan.Count - 1;
            for( int i = 0; i < nColumnSpanSum - nColumnsCount; i++ )
            {
               lstUnmodifiedColumnSpan[index]--;
               lstColumnSpan[index]--;
               if( lstUnmodifiedColumnSpan[index] == 0 )
               {
                  index--;
               }
            }
         }


         // # 3 cut off hidden columns
         if( dgvm != null )
         {
            // Hidden column i, counted from zero, maps to the entry j where the running total of
            // unmodified spans first reaches i + 1. Only lstColumnSpan is reduced, so later
            // lookups still use the unreduced layout. Example: unmodified [1,2,3] with column 3
            // hidden gives totals 2 and 5, so entry 2 drops from 3 to 2.
            for( int i = 0; i < dgvm.Columns.Count; i++ )
            {
               if( dgvm.Columns[i].Visibility != Visibility.Visible )
               {
                  // determine the correspending columnspan entry
                  int nColumnSpanSumCumm = 0;
                  for( int j = 1; j < lstUnmodifiedColumnSpan.Count; j++ )
                  {
                     nColumnSpanSumCumm += lstUnmodifiedColumnSpan[j];
                     if( nColumnSpanSumCumm >= i + 1 )
                     {
                        // remove one column span value at the correct df index from the results columnspan that will be printed
                        lstColumnSpan[j]--;
                        break;
                     }
                  }
               }
            }
         }
         else
         {
            for( int i = 0; i < esmVm.Columns.Count; i++ )
            {
               if( esmVm.Columns[i].Visibility != Visibility.Visible )
               {
                  // determine the correspending columnspan entry
                  int nColumnSpanSumCumm = 0;
                  for( int j = 1; j < lstUnmodifiedColumnSpan.Count; j++ )
                  {
                     nColumnSpanSumCumm += lstUnmodifiedColumnSpan[j];
                     if( nColumnSpanSumCumm >= i + 1 )
                     {
                        // remove one column span value at the correct df index from the results columnspan that will be printed
                        lstColumnSpan[j]--;
                        break;
                     }
                  }
               }
            }
            
         }
         // The caller gets a separate list holding the final spans.
         lstResultColumnSpan = new List<int>();
         foreach( int item in lstColumnSpan )
         {
            lstResultColumnSpan.Add( item );
         }
      }

      #endregion Private Methods

      #region Private Static Methods

      /// <summary>
      /// Creates a DataGrid Element ready for print.
      /// </summary>
      /// <param name="frozenRows">
      /// Count of Frozen Rows.
      /// </param>
      /// <param name="frozenColumns">
      /// Count of Frozen Columns.
      /// </param>
      /// <param name="bIndependent">
      /// True, to generate an independent DataGrid element coupled with caption and graph.
      /// </param>
      private static FrameworkElement CreateEDRDataGridElement( DataGrid dg,
                                                                Int32 frozenRows,
                                                                Int32 frozenColumns,
                                                                Boolean bIndependent )
      {
         // A null grid gives a null element.
         if (dg == null)
         {
            return null;
         }

         // Row and column info is prepared once per grid hash code and reused from the cache
         // afterwards.
         if( !EDRDataGridDataInfoDictionary.Keys.Contains( dg.GetHashCode() ) )
         {
            PrepareRowsAndColumnsForDataGrid( dg );
         }

         List<RowInfo> rows = EDRDataGridDataInfoDictionary[dg.GetHashCode()].Rows;
         List<ColumnInfo> columns = EDRDataGridDataInfoDictionary[dg.GetHashCode()].Columns;
         // Usable height is 12 less than the printable area, the same amount as the bottom margin
         // each body carries.
         Size printableAreaSize = new Size( PrintableArea.Width, PrintableArea.Height - 12 );

         // Every height defaults to DefaultRowHeight; only the heights for the grid's kind of view
         // model are measured.
         Double columnHeaderHeight = DefaultRowHeight;
         Double columnSuperHeaderHeight = DefaultRowHeight;
         Double rowAppendHeaderHeight = DefaultRowHeight;
         Double rowSuperHeaderHeight = DefaultRowHeight;

         if( dg.DataContext is EDRResultsColumnDataGridViewModel )
         {
            columnHeaderHeight = GetColumnDataGridColumnHeaderHeight( dg, columns );
            columnSuperHeaderHeight = GetColumnDataGridSuperHeaderHeight( dg, columns );
         }
         if( dg.DataContext is EDRResultsRowDataGridViewModel ||
             dg.DataContext is EDRResultsScalarRowDataGridViewModel )
         {
            rowAppendHeaderHeight = GetRowDataGridAppendHeaderHeight( dg, columns );
            rowSuperHeaderHeight = GetRowDataGridSuperHeaderHeight( dg, rows, columns );
         }

         HeaderHeightInfo headerHeightInfo = new HeaderHeightInfo
         {
            RowDataGridAppendHeaderHeight = rowAppendHeaderHeight,
            RowDataGridSuperHeaderHeight = rowSuperHeaderHeight,
            ColumnDataGridHeaderHeight = columnHeaderHeight,
            ColumnDataGridSuperHeaderHeight = columnSuperHeaderHeight
         };

         List<Double> xPixelList = new List<Double>();

         // Columns are grouped by printable width and rows by printable height, with frozen rows
         // and columns counted. GenerateRowGroups also fills xPixelList by reference.
         List<List<ColumnInfo>> columnGroups = GenerateDataColumnGroups( dg, columns, printableAreaSize.Width, frozenColumns );
         List<List<RowInfo>> rowGroups = GenerateRowGroups( dg, rows, printableAreaSize.Height, frozenRows, headerHeightInfo, ref xPixelList );

         // Column grids use the new pagination body, row grids the legacy one
         Boolean newPaginationCalc = true;
         // Only results row and scalar view models clear the flag; every other DataContext keeps
         // the default true and uses CreateEDRDataGridBody.
         if( dg.DataContext is EDRResultsColumnDataGridViewModel )
         {
            newPaginationCalc = true;
         }
         else if( dg.DataContext is EDRResultsRowDataGridViewModel ||
                  dg.DataContext is EDRResultsScalarRowDataGridViewModel )
         {
            newPaginationCalc = false;
         }


         StackPanel stackPanelContainer = new StackPanel();
         FrameworkElement fe = new FrameworkElement();
         // Each row group builds a body with the full column list, and the inner loop stops after
         // its first pass. When the loop ends, fe holds the body built from the last row group, or
         // an empty FrameworkElement if there were no groups.
         for( int i = 0; i < rowGroups.Count; i++ )
         {
            List<RowInfo> rg = rowGroups[i];

            for( int j = 0; j < columnGroups.Count; j++ )
            {
               if( newPaginationCalc )
               {
                  fe = CreateEDRDataGridBody( dg, rg, columns, headerHeightInfo );
                  break;
               }

               // Legacy rules
               fe = CreateEDRDataGridBody2( dg, rg, columns, headerHeightInfo );
               break;
            }
         }

         // An element that is not independent is returned bare, without the wrapping panel or
         // scaling.
         if( !bIndependent )
         {
            return fe;
         }

         // With no rows and no columns, a text notice is printed in place of a grid body.
         if(rows.Count == 0 && columns.Count == 0)
         {
            // when a null table need to be printed or exported, display the no data info
            fe = new TextBlock(){ Text = "DataGrid has no data!"};
         }

         stackPanelContainer.Children.Add( fe );

         if( bIndependent )
         {
            Int32 tabSize = 0;
            String tabCaption = String.Empty;
            if( EDRDataGridExtraInfoDictionary != null &&
                EDRDataGridExtraInfoDictionary.Keys.Contains( dg.GetHashCode() ) )
            {
               tabCaption = EDRDataGridExtraInfoDictionary[dg.GetHashCode()].Label;
            }
            // The size is measured with the grid's label as tab caption, which empty when there is
            // no extra info.
            Size contentSize = CalculateEDRDataGridSize( dg, 0, 0, tabCaption, ref tabSize );

            Boolean isTabFirstElement = IsTabFirstElement( dg );

            // Each axis only shrinks, by its own factor, so the aspect ratio can change. Example:
            // content 1000 wide on an 800-wide printable area gives ScaleX 0.8.
            ScaleTransform scaleTransform = new ScaleTransform( 1, 1 );
            if( contentSize.Width > PrintableArea.Width )
            {
               scaleTransform.ScaleX = PrintableArea.Width / contentSize.Width;
            }

            // When the grid is the first element on its tab, EDRTabCaptionHeight is reserved above
            // it before the vertical fit is computed.
            if( isTabFirstElement )
            {
               if( contentSize.Height > PrintableArea.Height - EDRTabCaptionHeight )
               {
                  scaleTransform.ScaleY = ( PrintableArea.Height - EDRTabCaptionHeight ) / contentSize.Height;
               }
            }
            else if( contentSize.Height > PrintableArea.Height )
            {
               scaleTransform.ScaleY = PrintableArea.Height / contentSize.Height;
            }

            stackPanelContainer.LayoutTransform = scaleTransform;
         }

         return stackPanelContainer;
      }

      /// <summary>
      /// A page with no children gives null.
      /// </summary>
      private static FrameworkElement CreateEDRFixedPageElement( FixedPage fixedPage )
      {
         if( fixedPage.Children.Count <= 0 )
         {
            return null;
         }

         // Shared copy state is cleared before and after CopyElements, so each copy starts empty
         // and leaves nothing behind for the next call.
         SuperHeaderContainerElement.Clear();
         ContainerInnerDataGridHashCode.Clear();

         // If the page's first child is a StackPanel, its children are copied one by one.
         // Otherwise the first child is copied only when it is a Border or a Grid, and any other
         // type leaves the container empty.
         StackPanel panel = fixedPage.Children[0] as StackPanel;
         Boolean hasStackPanel = true;
         if( panel == null )
         {
            hasStackPanel = false;
         }

         // MergeMiddleColumns: for any Contents only had length less than the Printable width
         Size contentSize = CalculateEDRFixedPageSize( fixedPage, false );

         // Create a new panel to wrap all child UIElements in the page
         StackPanel stackPanelContainer = new StackPanel();

         // Copy the UIElements only
         if( hasStackPanel )
         {
            foreach( object childObject in panel.Children )
            {
               CopyElements( stackPanelContainer, childObject as FrameworkElement );
            }
         }
         else
         {
            // Border
            if( fixedPage.Children[0] is Border )
            {
               CopyElements( stackPanelContainer, fixedPage.Children[0] as Border );
            }

            // Grid
            if( fixedPage.Children[0] is Grid )
            {
               CopyElements( stackPanelContainer, fixedPage.Children[0] as Grid );
            }
         }

         SuperHeaderContainerElement.Clear();
         ContainerInnerDataGridHashCode.Clear();

         Double w = 0;
         // The container is as wide as the larger of the measured content and the page width, e.g.
         // content 1200 on an 816-wide page gives 1200.
         if( Double.TryParse( fixedPage.Width.ToString(), out w ) )
         {
            // MergeMiddleColumns, fixed width of printed datagrid
            stackPanelContainer.Width = contentSize.Width > w ? contentSize.Width : w;
         }
         // Shift everything to the left in the container
         stackPanelContainer.HorizontalAlignment = HorizontalAlignment.Left;

         // Scale the UIElements horizontally so that they fit into the printable area
         Boolean isTabFirstElement = IsTabFirstElement( fixedPage );

         // Record which axes had to shrink; the TEMA Sheet rule below needs this.
         Boolean horizontalNeedShrink = false;
         Boolean verticalNeedShrink = false;

         ScaleTransform scaleTransform = new ScaleTransform( 1, 1 );
         if( contentSize.Width > PrintableArea.Width )
         {
            scaleTransform.ScaleX = PrintableArea.Width / contentSize.Width; 
            horizontalNeedShrink = true;  
         }

         if( isTabFirstElement )
         {
            if( contentSize.Height > PrintableArea.Height - EDRTabCaptionHeight )
            {
               scaleTransform.ScaleY = ( PrintableArea.Height - EDRTabCaptionHeight ) / contentSize.Height;
               verticalNeedShrink = true;
            }
         }
         else if( contentSize.Height > PrintableArea.Height )
         {
            scaleTransform.ScaleY = PrintableArea.Height / contentSize.Height; 
            verticalNeedShrink = true;
         }

         // Exception for TEMA Sheet
         if( fixedPage.DataContext is FormTabViewModelBase &&
             ( fixedPage.DataContext as FormTabViewModelBase ).TabCaptionDefault == "TEMA Sheet" )
         {
            // if both x and y scale factor changes then the smaller one is adopted for shrinking the contentSize
            if( horizontalNeedShrink && verticalNeedShrink )
            {
               // On the "TEMA Sheet" tab, scaling is made uniform: the smaller factor is applied
               // to both axes, or the single shrunk factor is copied to the other axis. Example:
               // ScaleX 0.8 and ScaleY 0.9 become 0.8 for both.
               if( scaleTransform.ScaleX < scaleTransform.ScaleY )
               {
                  scaleTransform.ScaleY = scaleTransform.ScaleX;
               }
               else
               {
                  scaleTransform.ScaleX = scaleTransform.ScaleY;
               }
            }
            else if( horizontalNeedShrink )
            {
               scaleTransform.ScaleY = scaleTransform.ScaleX;
            }
            else if( verticalNeedShrink )
            {
               scaleTransform.ScaleX = scaleTransform.ScaleY;
            }
         }
         
         // Apply Scale
         stackPanelContainer.LayoutTransform = scaleTransform;

         // Add a bottom margin below the content
         stackPanelContainer.Margin = new Thickness( 0, 0, 0, 12 );

         // The returned panel carries the scale and a 12-unit bottom margin.
         return stackPanelContainer;
      }

      private static FrameworkElement CreateEDRBorderElement( Border border )
      {
         // Only borders whose child is a Grid are turned into a print element; anything else gives
         // null.
         if( border == null || border.Child == null || !( border.Child is Grid ) )
         {
            return null;
         }

         SuperHeaderContainerElement.Clear();
         ContainerInnerDataGridHashCode.Clear();

         // The size is measured from the original border before its content is copied.
         Size page = CalculateEDRBorderSize( border, false );

         // Create a new panel to wrap all child UIElements in the page
         StackPanel stackPanelContainer = new StackPanel();

         // Copy the UIElements only
         CopyElements( stackPanelContainer, border );

         SuperHeaderContainerElement.Clear();
         ContainerInnerDataGridHashCode.Clear();

         // Scale the UIElements so that they fit into the printable area
         Boolean isTabFirstElement = IsTabFirstElement( border );

         // The scaling follows the same rules as for grid elements: each axis shrinks on its own,
         // with the tab caption height reserved when the border is first on its tab.
         ScaleTransform scaleTransform = new ScaleTransform( 1, 1 );
         if( page.Width > PrintableArea.Width )
         {
            scaleTransform.ScaleX = PrintableArea.Width / page.Width;
         }

         if( isTabFirstElement )
         {
            if( page.Height > PrintableArea.Height - EDRTabCaptionHeight )
            {
               scaleTransform.ScaleY = ( PrintableArea.Height - EDRTabCaptionHeight ) / page.Height;
            }
         }
         else if( page.Height > PrintableArea.Height )
         {
            scaleTransform.ScaleY = PrintableArea.Height / page.Height;
         }

         stackPanelContainer.LayoutTransform = scaleTransform;

         // Add a bottom margin below the content
         stackPanelContainer.Margin = new Thickness( 0, 0, 0, 12 );

         return stackPanelContainer;
      }

      #endregion Private Static Methods

   }
}
