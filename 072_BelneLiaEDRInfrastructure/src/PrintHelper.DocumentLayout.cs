/*
 * Builds the WPF pages of a print job from prepared elements and data grids. AddPagesToDocument
 * puts finished page elements onto FixedPage sheets, one, two or four per sheet. The CalculateEDR…
 * helpers estimate how much room an element needs, mostly clamped to PrintableArea. The DataGrid
 * routines split a grid into column groups and row groups, render each pair as a fragment, and
 * stack fragments onto pages appended to PageContentList. State is shared through static members:
 * PrintableArea, PrintPagesCounting, EDRPrintingElements, and two dictionaries keyed by the grid's
 * GetHashCode that PrepareRowsAndColumnsForDataGrid fills before row and column info is read.
 */
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Linq;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.CommonControls;
using System;

namespace BelneLia.EDR.Infrastructure
{
	/// <summary>
	/// PrintHelper deal with EDR Print Layout.
	/// </summary>
	public static partial class PrintHelper
	{
		#region Document Layout

		/// <summary>
		/// Add Pages to fixedDocument with paperOrientation, paperSIze and border(Padding).
		/// </summary>
		/// <param name="fixedDocument">The fixed document.</param>
		/// <param name="lstPagesContent">The LST pages content.</param>
		/// <param name="adjustedPaperSize">Size of the adjusted paper.</param>
		/// <param name="borderPadding">The border padding.</param>
		private static void AddPagesToDocument(FixedDocument fixedDocument, List<FrameworkElement> lstPagesContent, Size adjustedPaperSize, Thickness borderPadding)
		{
			// A null or empty list returns at once and leaves fixedDocument without new pages.
			if (lstPagesContent == null || lstPagesContent.Count <= 0)
			{
				return;
			}

			// The three layout branches are separate if statements, so a PagesPerPaper value other
			// than One, Two or Four adds no pages.
			if (EDRPagesPerPaper == PagesPerPaper.One)
			{
				// Each content element gets its own sheet-sized wrapper and then its own
				// FixedPage, so the number of pages added equals the number of content elements.
				List<Border> lstBorders = new List<Border>();
				foreach (FrameworkElement element in lstPagesContent)
				{
					// Top-left alignment pins the content to the corner inside the padded sheet
					// rather than letting it centre or stretch.
					element.HorizontalAlignment = HorizontalAlignment.Left;
					element.VerticalAlignment = VerticalAlignment.Top;

					// The gray frame is built on every pass, but the element is placed inside it
					// only when PrintFrame is true.
					Border border = new Border { BorderBrush = Brushes.Gray, BorderThickness = FrameBorderThickness, Padding = FrameBorderPadding };

                    if (PrintFrame)
                        border.Child = element;  // border is EDR border

					// The outer border is exactly the adjusted paper size, with borderPadding as
					// the margin and a white background. It holds the framed element when
					// PrintFrame is set, and the bare element otherwise.
					Border bdr = new Border { Width = adjustedPaperSize.Width, Height = adjustedPaperSize.Height, Padding = borderPadding, Child = (PrintFrame ? border : element), Background = Brushes.White };
					lstBorders.Add(bdr);
				}

                foreach (Border bd in lstBorders)
				{
					FixedPage page = new FixedPage { Width = adjustedPaperSize.Width, Height = adjustedPaperSize.Height, Children = { bd } };
					fixedDocument.Pages.Add(new PageContent { Child = page });

				}


            }

			if (EDRPagesPerPaper == PagesPerPaper.Two)
			{
				// Size is a struct passed by value, so this swap turns the sheet sideways for this
				// call only and does not change the caller's value.
				if (EDRPrintOrientation == PrintOrientation.Landscape)
				{
					double width1 = adjustedPaperSize.Width;
					adjustedPaperSize.Width = adjustedPaperSize.Height;
					adjustedPaperSize.Height = width1;
				}

				// Portrait halves both axes. Landscape derives a uniform scale from the printable
				// area instead.
				ScaleTransform scaleTransform1 = new ScaleTransform(1, 1);
				if (EDRPrintOrientation == PrintOrientation.Portrain)
				{
					scaleTransform1.ScaleX = 0.5;
					scaleTransform1.ScaleY = 0.5;
				}
				else
				{
					if (PrintFrame)
					{
						// With a frame, the frame padding and thickness on both sides are added to
						// the height and width before the ratio is taken, so the framed page, not
						// just its content, fits in half the sheet.
						scaleTransform1.ScaleX = ((PrintableArea.Height + EDRPageHeaderHeight + FrameBorderPadding.Top * 2 + FrameBorderThickness.Top * 2) / 2) / (PrintableArea.Width + FrameBorderThickness.Left * 2 + FrameBorderPadding.Left * 2);
					}
					else
					{
						// Half of the printable height plus the page header, divided by the
						// printable width. Example: width 700, height 1000, header 40 gives (1040
						// / 2) / 700 ≈ 0.743.
						scaleTransform1.ScaleX = ((PrintableArea.Height + EDRPageHeaderHeight) / 2) / PrintableArea.Width;
					}

					// ScaleY copies ScaleX so the page keeps its aspect ratio.
					scaleTransform1.ScaleY = scaleTransform1.ScaleX;
				}

				// A sheet is emitted only at every second index or at the last index. Example with
				// five contents: sheets at iIndex 1 (items 0 and 1), at 3 (items 2 and 3) and at 4
				// (item 4 alone).
				for (int iIndex = 0; iIndex < lstPagesContent.Count; iIndex++)
				{
					if ((iIndex + 1) % 2 == 0 || iIndex == lstPagesContent.Count - 1)
					{
						// One row and two columns of equal width give each logical page half of
						// the sheet.
						Grid gridPageTwo = new Grid { RowDefinitions = { new RowDefinition() }, ColumnDefinitions = { new ColumnDefinition(), new ColumnDefinition() }, VerticalAlignment = VerticalAlignment.Center };
						Border bdrPageTwo = new Border { Width = adjustedPaperSize.Width, Height = adjustedPaperSize.Height, Padding = borderPadding, Child = gridPageTwo, HorizontalAlignment = HorizontalAlignment.Center, VerticalAlignment = VerticalAlignment.Center, Background = Brushes.White };
						// Both cells share scaleTransform1 as a LayoutTransform, so the grid
						// measures the scaled size. Without PrintFrame, zero thickness and zero
						// padding make the cell borders invisible.
						Border border1 = new Border { BorderBrush = Brushes.Gray, BorderThickness = (PrintFrame ? FrameBorderThickness : new Thickness(0, 0, 0, 0)), Padding = (PrintFrame ? FrameBorderPadding : new Thickness(0, 0, 0, 0)), LayoutTransform = scaleTransform1 };
						Border border2 = new Border { BorderBrush = Brushes.Gray, BorderThickness = (PrintFrame ? FrameBorderThickness : new Thickness(0, 0, 0, 0)), Padding = (PrintFrame ? FrameBorderPadding : new Thickness(0, 0, 0, 0)), LayoutTransform = scaleTransform1 };

						// An even one-based position means a full pair ends here, so the previous
						// element goes on the left and the current one on the right.
						if ((iIndex + 1) % 2 == 0)
						{
							border1.Child = lstPagesContent[iIndex - 1];
							Grid.SetRow(border1, 0);
							Grid.SetColumn(border1, 0);
							gridPageTwo.Children.Add(border1);

							border2.Child = lstPagesContent[iIndex];
							Grid.SetRow(border2, 0);
							Grid.SetColumn(border2, 1);
							gridPageTwo.Children.Add(border2);

						}
						else
						{
							// Only an odd final element reaches this branch. It takes the left
							// column and the right column stays empty.
							border1.Child = lstPagesContent[iIndex];
							Grid.SetRow(border1, 0);
							Grid.SetColumn(border1, 0);
							gridPageTwo.Children.Add(border1);
						}

						FixedPage page = new FixedPage { Width = adjustedPaperSize.Width, Height = adjustedPaperSize.Height, VerticalAlignment = VerticalAlignment.Center, HorizontalAlignment = HorizontalAlignment.Center, Children = { bdrPageTwo } };
						fixedDocument.Pages.Add(new PageContent { Child = page });
					}
				}
			}

			// Four-up always uses half scale on both axes and, unlike two-up, never swaps width
			// and height for landscape.
			if (EDRPagesPerPaper == PagesPerPaper.Four)
			{
				ScaleTransform scaleTransform1 = new ScaleTransform(0.5, 0.5);
				for (int iIndex = 0; iIndex < lstPagesContent.Count; iIndex++)
				{
					// Sheets are emitted at every fourth index or at the last index. Example with
					// six items: one sheet at iIndex 3 (items 0 to 3) and one at iIndex 5 holding
					// items 4 and 5.
					if ((iIndex + 1) % 4 == 0 || iIndex == lstPagesContent.Count - 1)
					{
						Grid gridPageFour = new Grid { RowDefinitions = { new RowDefinition(), new RowDefinition() }, ColumnDefinitions = { new ColumnDefinition(), new ColumnDefinition() } };
						Border bdrPageFour = new Border { Width = adjustedPaperSize.Width, Height = adjustedPaperSize.Height, Padding = borderPadding, Child = gridPageFour, Background = Brushes.White };
						Border border1 = new Border { BorderBrush = Brushes.Gray, BorderThickness = (PrintFrame ? FrameBorderThickness : new Thickness(0, 0, 0, 0)), Padding = (PrintFrame ? FrameBorderPadding : new Thickness(0, 0, 0, 0)), LayoutTransform = scaleTransform1 };
						Border border2 = new Border { BorderBrush = Brushes.Gray, BorderThickness = (PrintFrame ? FrameBorderThickness : new Thickness(0, 0, 0, 0)), Padding = (PrintFrame ? FrameBorderPadding : new Thickness(0, 0, 0, 0)), LayoutTransform = scaleTransform1 };
						Border border3 = new Border { BorderBrush = Brushes.Gray, BorderThickness = (PrintFrame ? FrameBorderThickness : new Thickness(0, 0, 0, 0)), Padding = (PrintFrame ? FrameBorderPadding : new Thickness(0, 0, 0, 0)), LayoutTransform = scaleTransform1 };
						Border border4 = new Border { BorderBrush = Brushes.Gray, BorderThickness = (PrintFrame ? FrameBorderThickness : new Thickness(0, 0, 0, 0)), Padding = (PrintFrame ? FrameBorderPadding : new Thickness(0, 0, 0, 0)), LayoutTransform = scaleTransform1 };

						if ((iIndex + 1) % 4 == 0)
						{
							// A full sheet fills cells in reading order: top-left, top-right,
							// bottom-left, bottom-right.
							border1.Child = lstPagesContent[iIndex - 3];
							Grid.SetRow(border1, 0);
							Grid.SetColumn(border1, 0);
							gridPageFour.Children.Add(border1);

							border2.Child = lstPagesContent[iIndex - 2];
							Grid.SetRow(border2, 0);
							Grid.SetColumn(border2, 1);
							gridPageFour.Children.Add(border2);

							border3.Child = lstPagesContent[iIndex - 1];
							Grid.SetRow(border3, 1);
							Grid.SetColumn(border3, 0);
							gridPageFour.Children.Add(border3);

							border4.Child = lstPagesContent[iIndex];
							Grid.SetRow(border4, 1);
							Grid.SetColumn(border4, 1);
							gridPageFour.Children.Add(border4);
						}
						else
						{
							// The one-based position mod 4 gives the number of leftover elements,
							// from 1 to 3. Example: iIndex 5 gives 6 % 4 = 2, so the last two
							// items fill the top row.
							int iLeftCount = (iIndex + 1) % 4;

							if (iLeftCount == 3)
							{
								border1.Child = lstPagesContent[iIndex - 2];
								Grid.SetRow(border1, 0);
								Grid.SetColumn(border1, 0);
								gridPageFour.Children.Add(border1);

								border2.Child = lstPagesContent[iIndex - 1];
								Grid.SetRow(border2, 0);
								Grid.SetColumn(border2, 1);
								gridPageFour.Children.Add(border2);

								border3.Child = lstPagesContent[iIndex];
								Grid.SetRow(border3, 1);
								Grid.SetColumn(border3, 0);
								gridPageFour.Children.Add(border3);
							}
							else if (iLeftCount == 2)
							{
								border1.Child = lstPagesContent[iIndex - 1];
								Grid.SetRow(border1, 0);
								Grid.SetColumn(border1, 0);
								gridPageFour.Children.Add(border1);

								border2.Child = lstPagesContent[iIndex];
								Grid.SetRow(border2, 0);
								Grid.SetColumn(border2, 1);
								gridPageFour.Children.Add(border2);
							}
							else if (iLeftCount == 1)
							{
								border1.Child = lstPagesContent[iIndex];
								Grid.SetRow(border1, 0);
								Grid.SetColumn(border1, 0);
								gridPageFour.Children.Add(border1);
							}
						}
						FixedPage page = new FixedPage { Width = adjustedPaperSize.Width, Height = adjustedPaperSize.Height, Children = { bdrPageFour } };
						fixedDocument.Pages.Add(new PageContent { Child = page });
					}
				}
			}
        }
        #endregion

        #region CalculateSize

        /// <summary>
        /// Dispatches on the element's runtime type, and the first matching check wins. An element
        /// of no listed type returns a default Size of 0 by 0.
        /// </summary>
        private static Size CalculateEDRPrintElementSize(FrameworkElement element)
		{
			Size size1 = new Size();
			if (element is TextBlock)
			{
				// A TextBlock is treated as a tab caption: it gets only EDRTabCaptionHeight, and
				// its width stays 0.
				size1 = new Size { Height = EDRTabCaptionHeight };
			}
			else if (element is GroupBox)
			{
				size1 = CalculateEDRGroupBoxElementSize(element as GroupBox);
			}
			else if (element is FixedPage)
			{
				size1 = CalculateEDRFixedPageSize(element as FixedPage);
				// FixedPage, Grid and Border sizes are clamped to PrintableArea in each dimension
				// separately.
				size1.Width = size1.Width > PrintableArea.Width ? PrintableArea.Width : size1.Width;
				size1.Height = size1.Height > PrintableArea.Height ? PrintableArea.Height : size1.Height;
			}
			else if (element is Grid)
			{
				size1 = CalculateEDRGridSize(element as Grid);
				size1.Width = size1.Width > PrintableArea.Width ? PrintableArea.Width : size1.Width;
				size1.Height = size1.Height > PrintableArea.Height ? PrintableArea.Height : size1.Height;
			}
			else if (element is Border)
			{
				size1 = CalculateEDRBorderSize(element as Border);
				size1.Width = size1.Width > PrintableArea.Width ? PrintableArea.Width : size1.Width;
				size1.Height = size1.Height > PrintableArea.Height ? PrintableArea.Height : size1.Height;
			}
            else if (element is EDRResistanceDiagram)
            {
				// Diagram, image and user-control sizes are clamped inside their own helpers
				// rather than here.
				size1 = CalculateEDRResistanceDiagramSize(element as EDRResistanceDiagram);
			}
			else if (element is Image)
			{
				size1 = CalculateEDRImageSize(element as Image);
			}
			else if (element is UserControl)
			{
				size1 = CalculateEDRDiagramUserControlSize(element as UserControl);
			}
			return size1;
		}

		/// <summary>
		/// Adds 12 to the image height, the same margin used around each DataGrid fragment. When
		/// bAlterCalculateValue is true, the width is clamped to the printable width. The height
		/// limit is reduced by EDRTabCaptionHeight when the image is its tab's first element, since
		/// the caption prints above it. Example: printable height 1000, caption 30, first image
		/// 1100 tall gives 1112, which is clamped to 970.
		/// </summary>
		private static Size CalculateEDRImageSize(Image img, bool bAlterCalculateValue = true)
		{
			Size size1 = new Size(img.Width, img.Height + 12);
			bool bIsFirst = IsTabFirstElement(img);
			if (bAlterCalculateValue)
			{
				size1.Width = size1.Width > PrintableArea.Width ? PrintableArea.Width : size1.Width;
				if (bIsFirst)
				{
					size1.Height = size1.Height > PrintableArea.Height - EDRTabCaptionHeight ? PrintableArea.Height - EDRTabCaptionHeight : size1.Height;
				}
				else
				{
					size1.Height = size1.Height > PrintableArea.Height ? PrintableArea.Height : size1.Height;
				}
			}

			return size1;
		}

		/// <summary>
		/// Same rule as for images: height plus 12, with clamping that reserves caption room for a
		/// tab's first element when bAlterCalculateValue is true.
		/// </summary>
		private static Size CalculateEDRDiagramUserControlSize(UserControl userControl, bool bAlterCalculateValue = true)
		{
			Size size1 = new Size(userControl.Width, userControl.Height + 12);
			bool bIsFirst = IsTabFirstElement(userControl);
			if (bAlterCalculateValue)
			{
				size1.Width = size1.Width > PrintableArea.Width ? PrintableArea.Width : size1.Width;
				if (bIsFirst)
				{
					size1.Height = size1.Height > PrintableArea.Height - EDRTabCaptionHeight ? PrintableArea.Height - EDRTabCaptionHeight : size1.Height;
				}
				else
				{
					size1.Height = size1.Height > PrintableArea.Height ? PrintableArea.Height : size1.Height;
				}
			}
			return size1;
		}

		/// <summary>
		/// Returns only a height; Width is always 0. A null grid yields 0 by 0, and nDataGridPages
		/// is left unchanged in that case.
		/// </summary>
		private static Size CalculateEDRDataGridSize(DataGrid dg, int frozenRows, int frozenColumns, string label, ref int nDataGridPages)
		{
            double dHeight = 0;

			Size size = new Size() { Width = 0, Height = dHeight };

			if (dg == null)
			{
				return size;
			}

			// Both dictionaries are keyed by dg.GetHashCode(), so a lookup finds an entry only
			// while the grid's hash code stays the same.
			if ( EDRDataGridExtraInfoDictionary.Keys.Contains(dg.GetHashCode()))
			{
				EDRSeriesComboBoxViewModel seriesModel = EDRDataGridExtraInfoDictionary[dg.GetHashCode()].EDRSeriesComboBoxViewModelInstance;
				// A grid with more than one series is sized as zero. The page count becomes the
				// number of series, since each series is printed separately.
				if (seriesModel != null && seriesModel.SourceCollection.Count > 1)
				{
					nDataGridPages = seriesModel.SourceCollection.Count;
					return size;
				}
			}

            // Row and column info is built on first use and reused afterwards.
            if (!EDRDataGridDataInfoDictionary.Keys.Contains(dg.GetHashCode()))
            {
                PrepareRowsAndColumnsForDataGrid(dg);
            }

			List<RowInfo> lstRows = EDRDataGridDataInfoDictionary[dg.GetHashCode()].Rows;
            List<ColumnInfo> lstColumns = EDRDataGridDataInfoDictionary[dg.GetHashCode()].Columns;

            // The 12 held back here matches the 12 added to each fragment's height when it is
            // placed on a page.
            Size dgSize = new Size(PrintableArea.Width, PrintableArea.Height - 12);//without row withd due to merge rows need calculate row height. 
            // Every header height defaults to DefaultRowHeight and is measured only for the
            // view-model type that uses it.
            double dColumnHeaderHeight = DefaultRowHeight, dColumnSuperHeaderHeight = DefaultRowHeight, dRowAppandHeaderHeight = DefaultRowHeight, dRowSuperHeaderHeight = DefaultRowHeight;

            if (dg.DataContext is EDRResultsColumnDataGridViewModel)
            {
                dColumnHeaderHeight = GetColumnDataGridColumnHeaderHeight(dg, lstColumns);
                dColumnSuperHeaderHeight = GetColumnDataGridSuperHeaderHeight(dg, lstColumns);
            }
            if (dg.DataContext is EDRResultsRowDataGridViewModel || dg.DataContext is EDRResultsScalarRowDataGridViewModel)
            {
                dRowAppandHeaderHeight = GetRowDataGridAppendHeaderHeight(dg, lstColumns);
                dRowSuperHeaderHeight = GetRowDataGridSuperHeaderHeight(dg, lstRows, lstColumns);
            }

            HeaderHeightInfo headerInfo = new HeaderHeightInfo() { RowDataGridAppendHeaderHeight = dRowAppandHeaderHeight, RowDataGridSuperHeaderHeight = dRowSuperHeaderHeight, ColumnDataGridHeaderHeight = dColumnHeaderHeight, ColumnDataGridSuperHeaderHeight = dColumnSuperHeaderHeight };

            List<double> lstPageRowsHeights = new List<double>();
            List<List<ColumnInfo>> lstDataGridColumnsGroups = GenerateDataColumnGroups(dg, lstColumns, dgSize.Width, frozenColumns);

            List<List<RowInfo>> lstDataGridRowsGroups = GenerateRowGroups(dg, lstRows, dgSize.Height, frozenRows, headerInfo, ref lstPageRowsHeights);

            // Every column group is printed for every row group. Example: 3 column groups and 2
            // row groups give 6 pages.
            int iPageCount = lstDataGridColumnsGroups.Count * lstDataGridRowsGroups.Count;
            nDataGridPages = iPageCount;
            // An exact height is computed only when the grid fits on one page. Otherwise Height
            // stays 0 and only nDataGridPages carries information.
            if (iPageCount == 1)
            {
                if (!string.IsNullOrEmpty(label))
                {
                    // Each line of the label adds one DataGridLabelHeight. For example, "A\nB"
                    // splits into two lines.
                    string[] lines = label.Split(new[] { '\n' });
                    dHeight += DataGridLabelHeight * lines.Length;
                }
                if (dg.DataContext is EDRResultsColumnDataGridViewModel)
                {
                    dHeight += headerInfo.ColumnDataGridHeaderHeight;
                    if( EDRDataGridExtraInfoDictionary != null && EDRDataGridExtraInfoDictionary.Keys.Contains(dg.GetHashCode()) && EDRDataGridExtraInfoDictionary[dg.GetHashCode()].SuperHeaderGrid != null )
                    {
                        dHeight += headerInfo.ColumnDataGridSuperHeaderHeight;
                    }
                }
                if (dg.DataContext is EDRResultsRowDataGridViewModel || dg.DataContext is EDRResultsScalarRowDataGridViewModel)
                {
                    // if there is value appand in ColumnHeader get ColumnHeader Height from lstRows.
                    if (IsResultsRowDataGridHasColumnHeader(dg))
                    {
                        // When the row grid has a column header, that header is the first entry of
                        // lstRows, so its height is taken from there.
                        dHeight += lstRows[0].RowHeight;
                    }

                    if (EDRDataGridExtraInfoDictionary != null && EDRDataGridExtraInfoDictionary.Keys.Contains(dg.GetHashCode()))
                    {
                        DataGridExtraInfo info = EDRDataGridExtraInfoDictionary[dg.GetHashCode()];
                        if (info.SuperHeaderGrid != null)
                        {
                            dHeight += headerInfo.RowDataGridSuperHeaderHeight;
                        }
                        if (info.AppendHeaderGrid != null)
                        {
                            dHeight += headerInfo.RowDataGridAppendHeaderHeight;
                        }
                    }

                }
                // With a single page, the first row group holds all rows.
                foreach (RowInfo rowInfo in lstDataGridRowsGroups[0])
                {
                    dHeight += rowInfo.RowHeight;
                }
                size.Height = dHeight;
                // The 12 margin added here matches the amount subtracted from the available height
                // above.
                size.Height += 12;
            }

            return size;
		}

        /// <summary>
        /// Does nothing for a grid without an extra-info entry. A column grid with a series model
        /// is printed once per series, and the selected series is restored afterwards. Any other
        /// grid goes straight to the four-argument overload.
        /// </summary>
        private static void GenerateEDRDataGridPages(DataGrid dg, int frozenRows, int frozenColumns)
		{
			if (EDRDataGridExtraInfoDictionary.Keys.Contains(dg.GetHashCode()) == false)
			{
				return;
			}

			if( EDRDataGridExtraInfoDictionary[dg.GetHashCode()].EDRSeriesComboBoxViewModelInstance != null && dg.DataContext is EDRResultsColumnDataGridViewModel )
            {
				var seriesModel = EDRDataGridExtraInfoDictionary[dg.GetHashCode()].EDRSeriesComboBoxViewModelInstance;

				bool isFirst = false;
				foreach (var pair in seriesModel.SourceCollection)
				{
					// Once a key of 0 has been seen, that key and every later key, as well as the
					// final restore, are shifted by one. Example: keys 0, 1, 2 call ChangeDataSet
					// with 1, 2, 3.
					if (pair.Key == 0)
					{
						isFirst = true;
					}
					((EDRResultsColumnDataGridViewModel)(dg.DataContext)).ChangeDataSet((short)(isFirst ? pair.Key+1 : pair.Key));
					// The current series label is stored before generation, so pages built for
					// this series can read it from the entry.
					EDRDataGridExtraInfoDictionary[dg.GetHashCode()].CurrentSeriesLabel = pair.Value;
					GenerateEDRDataGridPages(dg, frozenRows, frozenColumns, true);
				}

				((EDRResultsColumnDataGridViewModel)(dg.DataContext)).ChangeDataSet((short)(isFirst ? seriesModel.SelectedLayerItem + 1 : seriesModel.SelectedLayerItem));

				return;
			}
            GenerateEDRDataGridPages(dg, frozenRows, frozenColumns, false);
        }

        /// <summary>
        /// When bHasSeriesComboBoxViewModel is true, the row and column info is rebuilt on every
        /// call because the data set has just changed. Otherwise it is built only when no cached
        /// entry exists.
        /// </summary>
        private static void GenerateEDRDataGridPages(DataGrid dg, int frozenRows, int frozenColumns, bool bHasSeriesComboBoxViewModel)
        {
            if (!EDRDataGridDataInfoDictionary.Keys.Contains(dg.GetHashCode()))
            {
                if (!bHasSeriesComboBoxViewModel)
                    PrepareRowsAndColumnsForDataGrid(dg);
            }

            if (bHasSeriesComboBoxViewModel)
                PrepareRowsAndColumnsForDataGrid(dg);


            List<RowInfo> lstRows = EDRDataGridDataInfoDictionary[dg.GetHashCode()].Rows;
            List<ColumnInfo> lstColumns = EDRDataGridDataInfoDictionary[dg.GetHashCode()].Columns;
            if (dg.DataContext is EDRResultsRowDataGridViewModel || dg.DataContext is EDRResultsScalarRowDataGridViewModel)
            {
                // For row grids whose first row is a column header, frozenRows is forced to 1,
                // overriding the caller's value.
                if (lstRows.Count > 0 && lstRows[0].IsColumnHeader)
                {
                    frozenRows = 1;
                }
            }

            bool bIsFirst = IsTabFirstElement(dg);


            // The page height is reduced by the per-fragment margin of 12. Rows must be grouped by
            // measured height because merged rows have no fixed height.
            Size dgSize = new Size(PrintableArea.Width, PrintableArea.Height - 12);//without row withd due to merge rows need calculate row height. 
            double dColumnHeaderHeight = DefaultRowHeight, dColumnSuperHeaderHeight = DefaultRowHeight, dRowAppandHeaderHeight = DefaultRowHeight, dRowSuperHeaderHeight = DefaultRowHeight;

            if (dg.DataContext is EDRResultsColumnDataGridViewModel)
            {
                dColumnHeaderHeight = GetColumnDataGridColumnHeaderHeight(dg, lstColumns);
                dColumnSuperHeaderHeight = GetColumnDataGridSuperHeaderHeight(dg, lstColumns);
            }
            if (dg.DataContext is EDRResultsRowDataGridViewModel || dg.DataContext is EDRResultsScalarRowDataGridViewModel)
            {
                dRowAppandHeaderHeight = GetRowDataGridAppendHeaderHeight(dg, lstColumns);
                dRowSuperHeaderHeight = GetRowDataGridSuperHeaderHeight(dg, lstRows, lstColumns);
            }


            HeaderHeightInfo headerInfo = new HeaderHeightInfo() { RowDataGridAppendHeaderHeight = dRowAppandHeaderHeight, RowDataGridSuperHeaderHeight = dRowSuperHeaderHeight, ColumnDataGridHeaderHeight = dColumnHeaderHeight, ColumnDataGridSuperHeaderHeight = dColumnSuperHeaderHeight };

            List<double> lstPageRowsHeights = new List<double>();

            List<List<ColumnInfo>> lstDataGridColumnsGroups = GenerateDataColumnGroups(dg, lstColumns, dgSize.Width, frozenColumns);

            //Pass 1 columns were grouped by page width limitation see "GenerateDataColumnGroups". Pass 2 rows were grouped by Row Heights(DataGrid Height - Column Headers)
            List<List<RowInfo>> lstDataGridRowsGroups = GenerateRowGroups(dg, lstRows, dgSize.Height, frozenRows, headerInfo, ref lstPageRowsHeights);

            // Only column grids get a separate column header. Row grids carry their header inside
            // their rows.
            bool bAddColumnHeader = true;
            if (dg.DataContext is EDRResultsColumnDataGridViewModel)
            {
                bAddColumnHeader = true;
            }
            else if (dg.DataContext is EDRResultsRowDataGridViewModel || dg.DataContext is EDRResultsScalarRowDataGridViewModel)
            {
                bAddColumnHeader = false;
            }

            List<DataGridPageInfo> lstDataGridPageInfos = new List<DataGridPageInfo>();
            bool bIsFirstDataPage = false;

            //Print everyPages

            for (int iLoopRowsCount = 0; iLoopRowsCount < lstDataGridRowsGroups.Count; iLoopRowsCount++)
            {
                List<RowInfo> lstCurrentRows = lstDataGridRowsGroups[iLoopRowsCount];
                for (int iLoopColumnsCount = 0; iLoopColumnsCount < lstDataGridColumnsGroups.Count; iLoopColumnsCount++)
                {
                    
                    // Page index is one-based in row-major order: row group r and column group c,
                    // with C column groups, give r*C + c + 1. Example: C = 3, r = 1, c = 2 gives
                    // 6.
                    int iPageIndex = iLoopRowsCount * lstDataGridColumnsGroups.Count + iLoopColumnsCount + 1;
                    if (iPageIndex == 1)
                    {
                        bIsFirstDataPage = true;
                    }
                    else
                    {
                        bIsFirstDataPage = false;
                    }

                    FrameworkElement dgPage = CreateCompressEDRDataGridPrintingPage(dg, lstCurrentRows, lstDataGridColumnsGroups[iLoopColumnsCount], headerInfo, iPageIndex, bAddColumnHeader, bIsFirstDataPage);

                    // The row-group index is stored with each fragment and is read back as
                    // HeightIndex to look up that group's height in lstPageRowsHeights.
                    DataGridPageInfo pageInfo = new DataGridPageInfo(iLoopRowsCount, dgPage);
                    lstDataGridPageInfos.Add(pageInfo);
                }
            }


            iNumberRecords = 0;

            // Greedy packing: starting at fragment i, following fragments are added while the
            // running total of row-group height plus 12 stays within PrintableArea.Height.
            // Example: page 1000 and fragment heights of 400 each give 412 + 412 = 824, and a
            // third fragment would reach 1236, so the page holds fragments 0 and 1. The first
            // fragment of a page is always placed, even if it is taller than the page.
            int startLoopIndex = -1, endLoopIndex = -1;
            double dLoopHeights = 0;
            for (int iLoopPageInfosCount = 0; iLoopPageInfosCount < lstDataGridPageInfos.Count; iLoopPageInfosCount++)
            {
                startLoopIndex = endLoopIndex = iLoopPageInfosCount;
                dLoopHeights = dLoopHeights + lstPageRowsHeights[lstDataGridPageInfos[iLoopPageInfosCount].HeightIndex] + 12;//Making changes for datagrid beyond page break.
                for (int iLoopPageInfosCount1 = iLoopPageInfosCount + 1; iLoopPageInfosCount1 < lstDataGridPageInfos.Count; iLoopPageInfosCount1++)
                {
                    double dTemp = lstPageRowsHeights[lstDataGridPageInfos[iLoopPageInfosCount1].HeightIndex] + 12;
                    if (dLoopHeights + dTemp > PrintableArea.Height)
                    {
                        endLoopIndex = iLoopPageInfosCount1 - 1;
                        // Setting the outer index to one before the fragment that did not fit lets
                        // the outer loop's increment resume exactly there.
                        iLoopPageInfosCount = iLoopPageInfosCount1 - 1;
                        break;
                    }
                    else
                    {
                        dLoopHeights = dLoopHeights + lstPageRowsHeights[lstDataGridPageInfos[iLoopPageInfosCount1].HeightIndex] + 12;
                        endLoopIndex = iLoopPageInfosCount1;
                        // The outer index follows the last fragment placed, so the outer loop does
                        // not place it again.
                        iLoopPageInfosCount = iLoopPageInfosCount1;
                    }
                }
                // startLoopIndex and endLoopIndex begin at i and end only grows, so every outer
                // pass emits one page and resets the accumulator.
                if (endLoopIndex >= startLoopIndex && endLoopIndex != -1)
                {
                    PageContentList.Add(CreateCompressDataGridPage(dg, lstDataGridPageInfos, startLoopIndex, endLoopIndex));
                    dLoopHeights = 0;
                    startLoopIndex = endLoopIndex = -1;
                }
            }

            // A placeholder text is added only when the grid has neither rows nor columns.
            if (lstRows.Count == 0 && lstColumns.Count == 0)
            {
                TextBlock tb1 = new TextBlock() { Text = "DataGrid has no data!" };
                PageContentList.Add(tb1);
            }
        }

        /// <summary>
        /// Increments PrintPagesCounting before building the header, so this page carries the next
        /// page number. The header row sizes to its content, and the fragments fill the star row
        /// below it.
        /// </summary>
        private static FrameworkElement CreateCompressDataGridPage(DataGrid dg, List<DataGridPageInfo> lstPages, int iStart, int iEnd)
        {
            PrintPagesCounting++;
            Border decoratorBorder = CreateEDRPageHeader(PrintPagesCounting);
            StackPanel sp = new StackPanel() { Orientation = Orientation.Vertical };
            // The tab caption prints only above the grid's first fragment. It is taken from the
            // entry just before dg in EDRPrintingElements, which must therefore be that caption
            // TextBlock.
            if (IsTabFirstElement(dg) && iStart == 0)
            {
                int iIndex = EDRPrintingElements.IndexOf(dg);
                sp.Children.Add(CreateTextBlockElement(EDRPrintingElements[iIndex - 1] as TextBlock));
            }
            for (int iLoopIndex = iStart; iLoopIndex <= iEnd; iLoopIndex++)
            {
                // Fragments start through end are stacked vertically in their packing order.
                sp.Children.Add(lstPages[iLoopIndex].Page);
            }
            Border dgBorder = new Border() { Child = sp };

            Grid gd = new Grid();
            gd.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(0, GridUnitType.Auto) });
            gd.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(100, GridUnitType.Star) });
            gd.Children.Add(decoratorBorder);
            gd.Children.Add(dgBorder);
            Grid.SetRow(decoratorBorder, 0);
            Grid.SetColumn(decoratorBorder, 0);
            Grid.SetRow(dgBorder, 1);
            Grid.SetColumn(dgBorder, 0);

            // The header-and-content grid is passed to DecoratePrintingPage, and its result is
            // what gets added to PageContentList.
            return DecoratePrintingPage(gd);
        }

        #endregion
	}
}
