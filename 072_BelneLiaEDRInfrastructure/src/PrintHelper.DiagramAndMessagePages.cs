/*
 * Turns report content into printable WPF page elements in two stages. The public Print and Add
 * methods set up the shared static layout state once, through the VariableInitialized flag. They
 * then queue each item into EDRPrintingElements: diagram canvases, warning-record lists,
 * message-line lists, XPS temp files and a table-of-contents grid. Their captions go into per-kind
 * caption lists in the same order. The private DoPrint methods read a queued item back with its
 * caption, split it into pages by estimated row heights, and append the pages to PageContentList.
 * Each of the four page builders bumps PrintPagesCounting, puts a numbered header above the body
 * in a two-row grid, and passes it to DecoratePrintingPage for the footer and fixed height.
 * FormattedText-based helpers estimate text widths to predict wrapped line counts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Media;

namespace BelneLia.EDR.Infrastructure
{
    public static partial class PrintHelper
    {
        /// <summary>
        /// Queues one diagram as a ready-built canvas; the page itself is made later by
        /// DoPrintDiagram, which pairs the canvas with the caption stored here.
        /// </summary>
        public static void PrintDiagram(string strBFDFilePath, string strDrawingSection, string tabCaption,
            FixedDocument fixedDocument, Size adjustedPaperSize, Rect adjustedPrintableArea, Thickness? margin)
        {
            // The first Print or Add call of any kind sets up the shared sizes, document and
            // caption, and later calls skip this. Their tabCaption, paper size and margin
            // arguments therefore do not change the shared layout.
            if (!VariableInitialized)
            {
                InitializeVariables(tabCaption, fixedDocument, adjustedPaperSize, adjustedPrintableArea, margin);
                VariableInitialized = true;
            }

            // Captions are matched to queued canvases purely by position, so this Add must stay
            // paired with the EDRPrintingElements.Add below.
            DiagramTabCaptionList.Add(tabCaption);

            var graphicDraw = new Drawings.GraphicDraw();
            graphicDraw.SetCompanyLogoPath(EDRLogoFilePath);
            // The canvas gets the full printable width but is shorter by EDRTabCaptionHeight,
            // leaving room for the caption line that CreateEDRDiagaramPage stacks above it.
            Canvas canvasGraphic = graphicDraw.CreateCanvasGraphic(strBFDFilePath, strDrawingSection,
                PrintableArea.Width, PrintableArea.Height - EDRTabCaptionHeight);

            EDRPrintingElements.Add(canvasGraphic);
        }

        /// <summary>
        ///     Do the print of the task diagram.
        /// </summary>
        /// <param name="canvas">The canvas contains the whole generated drawing.</param>
        private static void DoPrintDiagram(Canvas canvas)
        {
            // The caption is chosen by DiagramCountNumber, which this method does not advance, so
            // the counter must point at this canvas's entry in DiagramTabCaptionList before the
            // call.
            var tabCaption = string.Empty;
            tabCaption = DiagramTabCaptionList[DiagramCountNumber];
            // A diagram always yields exactly one page; the canvas is not split even if it is
            // taller than the space left.
            FrameworkElement row2 = CreateEDRDiagaramPage(canvas, tabCaption);
            var frameworkElements = new List<FrameworkElement> {row2};
            foreach (FrameworkElement item in frameworkElements)
            {
                PageContentList.Add(item);
            }
        }


        /// <summary>
        ///     Create an EDR diagram page.
        /// </summary>
        /// <param name="canvas">The canvas.</param>
        /// <param name="strTabCaption">The title.</param>
        /// <returns>The Grid.</returns>
        private static FrameworkElement CreateEDRDiagaramPage(Canvas canvas, string strTabCaption)
        {
            // The page number is taken from the shared counter at build time, so pages are
            // numbered in the order the builders run, across all content kinds.
            PrintPagesCounting++;

            // paging page header
            Border borderHeader = CreateEDRPageHeader(PrintPagesCounting);

            // content
            var stackPanel = new StackPanel {Orientation = Orientation.Vertical};
            // The caption sits above the canvas, which PrintDiagram sized to fit beneath it.
            var textblTabCaption = new TextBlock {Text = strTabCaption};
            stackPanel.Children.Add(CreateTextBlockElement(textblTabCaption));
            stackPanel.Children.Add(canvas);
            var border = new Border {Child = stackPanel};
            // Row 0 of the grid below is Auto-sized for the header, and row 1 takes the remaining
            // height for the caption and canvas.
            Grid.SetRow(border, 1);

            // wrap all
            var grid = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition {Height = new GridLength(0, GridUnitType.Auto)},
                    new RowDefinition {Height = new GridLength(100, GridUnitType.Star)}
                },
                Children =
                {
                    borderHeader,
                    border
                }
            };
            // The returned element is a full page with footer and fixed height, ready to be added
            // to PageContentList.
            return DecoratePrintingPage(grid);
        }


        /// <summary>
        ///     Print the warning messages.
        /// </summary>
        /// <param name="lstWarningMessageRecord">The warning message records.</param>
        /// <param name="tabCaption">The title text.</param>
        /// <param name="fixedDocument">the paging paper</param>
        /// <param name="adjustedPaperSize">The adjusted paper size.</param>
        /// <param name="adjustedPrintableArea">The adjusted printable area.</param>
        /// <param name="margin">The margin.</param>
        public static void PrintWarningMessage(List<WarningMessageRecord> lstWarningMessageRecord, string tabCaption,
            FixedDocument fixedDocument, Size adjustedPaperSize, Rect adjustedPrintableArea, Thickness? margin)
        {
            // Same one-time shared setup as in PrintDiagram.
            if (!VariableInitialized)
            {
                InitializeVariables(tabCaption, fixedDocument, adjustedPaperSize, adjustedPrintableArea, margin);
                VariableInitialized = true;
            }

            // The caption is stored even for an empty list, because a placeholder record keeps the
            // list non-empty and the list is always queued.
            WarningTabCaptionList.Add(tabCaption);

            // An empty list gets one blank record so that a page with the caption and the
            // Description heading is still printed. This adds to the caller's own list.
            if (lstWarningMessageRecord.Count == 0)
            {
                var warningMessageRecord = new WarningMessageRecord
                {
                    HeaderIconPath = string.Empty,
                    HeaderCode = string.Empty,
                    HeaderTitle = string.Empty,
                    Description = string.Empty
                };
                lstWarningMessageRecord.Add(warningMessageRecord);
            }

            // The list is queued as an object, so the row heights later written by
            // DoPrintWarningMessage land on these same records.
            EDRPrintingElements.Add(lstWarningMessageRecord);
        }


        /// <summary>
        ///     Do the print warning message.
        /// </summary>
        /// <param name="lstWarningMessageRecords">The list warning message records.</param>
        private static void DoPrintWarningMessage(List<WarningMessageRecord> lstWarningMessageRecords)
        {
            // WarningMessageCountNumber must already index this list's caption; it is not advanced
            // here.
            string tabCaption = WarningTabCaptionList[WarningMessageCountNumber];

            var rowIndex = 0;
            var iStartIndex = 0;


            var startIndex = 0;
            // Description text is measured against the printable width minus MaximumColumnWidth,
            // which is treated as the width of the first column.
            double statmentWidth = MaximumColumnWidth;
            double descriptionWidth = PrintableArea.Width - statmentWidth;
            const double rowSpaceHeight = CompressRowHeight;
            var spaceRowHeight = 0;
            var elementList = new List<FrameworkElement>();
            // The copy holds the same record objects, so setting Height through it also updates
            // the records in the passed list.
            var lstWarningMessageRecordsTemp = new List<WarningMessageRecord>();
            foreach (WarningMessageRecord item in lstWarningMessageRecords)
            {
                lstWarningMessageRecordsTemp.Add(item);
            }

            // rowIndex moves forward only when a row is accepted onto the current page. A row that
            // does not fit is looked at again after the page break, with the line count reset.
            while (rowIndex < lstWarningMessageRecords.Count)
            {
                // spaceRowHeight counts text lines on the current page, starting with one line for
                // this row.
                spaceRowHeight++;
                // Extra wrapped lines are ceil(width / descriptionWidth - 1). For example, a
                // measured width of 900 in a 400-wide column gives ceil(1.25) = 2 extra lines, so
                // 3 in all. A width of 300 gives ceil(-0.25) = 0. Since the measured width
                // includes a +1, the result is not negative while descriptionWidth is positive.
                var oneMoreSpaceRowHeight = (int) Math.Ceiling(
                    GetStringMeasureSize(lstWarningMessageRecords[rowIndex].Description, FontWeights.Normal, 12).Width/
                    descriptionWidth - 1);
                spaceRowHeight += oneMoreSpaceRowHeight;

                if (oneMoreSpaceRowHeight != 0)
                {
                    // The row height is one TextRowHeight per line; with 2 extra lines it is 3 ×
                    // TextRowHeight. CreateEDRWarningMessagePage uses this value as a fixed pixel
                    // row height.
                    lstWarningMessageRecordsTemp[rowIndex].Height = TextRowHeight + oneMoreSpaceRowHeight*TextRowHeight;
                }
                else
                {
                    lstWarningMessageRecordsTemp[rowIndex].Height = TextRowHeight;
                }

                // A new page starts when the rows so far, plus header, compressed row, tab caption
                // and footer, would exceed the printable height plus the header height, unless the
                // row is the first on its page, which is always placed; the header
                // is counted on both sides, so it cancels out and only the printable height limits
                // the body.
                if (spaceRowHeight*TextRowHeight + EDRPageHeaderHeight +
                    rowSpaceHeight + EDRTabCaptionHeight + EDRPageFooterHeight >
                    PrintableArea.Height + EDRPageHeaderHeight && rowIndex != startIndex)
                {
                    // The page covers startIndex through iStartIndex, the last row accepted. The
                    // current row is left for the next page, with rowIndex unchanged and the count
                    // reset to zero.
                    elementList.Add(CreateEDRWarningMessagePage(lstWarningMessageRecordsTemp,
                        startIndex, iStartIndex, tabCaption));

                    startIndex = rowIndex;
                    spaceRowHeight = 0;
                }
                else
                {
                    // iStartIndex always tracks the last row placed, so it becomes the inclusive
                    // end index of the page.
                    iStartIndex = rowIndex;
                    rowIndex++;
                }
            }

            // This emits the final page. For example, with rows A and B on page one and row C
            // overflowing, the loop emits A..B; C is then accepted with startIndex = iStartIndex =
            // 2, and this check emits page C. An empty list produces no page here.
            if (lstWarningMessageRecordsTemp.Count > 0 && iStartIndex >= startIndex)
            {
                elementList.Add(CreateEDRWarningMessagePage(lstWarningMessageRecordsTemp,
                    startIndex, iStartIndex, tabCaption));
            }


            foreach (FrameworkElement item in elementList)
            {
                PageContentList.Add(item);
            }
        }


        /// <summary>
        ///     Create an EDR warning message page.
        /// </summary>
        /// <param name="lstWarningMessageRecords">The list warning message records.</param>
        /// <param name="iStartIndex">The start index.</param>
        /// <param name="iEndIndex">The end index.</param>
        /// <param name="strTabCaption">The tab caption.</param>
        /// <returns>The Grid.</returns>
        private static FrameworkElement CreateEDRWarningMessagePage(
            List<WarningMessageRecord> lstWarningMessageRecords,
            int iStartIndex, int iEndIndex, string strTabCaption)
        {
            // This shares the global page counter with every other page builder.
            PrintPagesCounting++;

            //paging page header
            Border borderHeader = CreateEDRPageHeader(PrintPagesCounting);

            //table
            var stackPanel = new StackPanel
            {
                Orientation = Orientation.Vertical,
                VerticalAlignment = VerticalAlignment.Center
            };
            var textblTabCaption = new TextBlock
            {
                Text = strTabCaption,
                FontFamily = PrintFont,
                FontWeight = FontWeights.Bold
            };
            Grid grid2 = null;
            // Both the heading grid and each record's row grid use the same 180-pixel first column
            // and star second column, so descriptions line up under the Description heading.
            double marginWidth0 = 180;

            var gridCaption = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition {Height = new GridLength(0, GridUnitType.Auto)},
                    new RowDefinition {Height = new GridLength(0, GridUnitType.Auto)},
                    new RowDefinition {Height = new GridLength(0, GridUnitType.Auto)}
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition {Width = new GridLength(marginWidth0, GridUnitType.Pixel)},
                    new ColumnDefinition {Width = new GridLength(100, GridUnitType.Star)}
                }
            };
            // Row 0 holds the caption across both columns, row 1 the Description heading in column
            // 1, and row 2 the stack of record rows.
            gridCaption.Children.Add(textblTabCaption);
            Grid.SetRow(textblTabCaption, 0);
            Grid.SetColumn(textblTabCaption, 0);
            Grid.SetColumnSpan(textblTabCaption, 2);
            var textblSol = new TextBlock
            {
                Text = "Description",
                FontFamily = PrintFont,
                FontWeight = FontWeights.Bold,
                HorizontalAlignment = HorizontalAlignment.Center
            };
            Grid.SetRow(textblSol, 1);
            Grid.SetColumn(textblSol, 1);
            gridCaption.Children.Add(textblSol);


            // The range is inclusive at both ends, matching the start and end indexes
            // DoPrintWarningMessage passes for a page.
            for (int i = iStartIndex; i <= iEndIndex; i++)
            {
                var grid3 = new Grid
                {
                    RowDefinitions =
                        {
                            new RowDefinition
                            {
                                // This is the pixel height computed during pagination. Records
                                // must have been measured by DoPrintWarningMessage first, because
                                // that is the only code shown that sets Height.
                                Height = new GridLength(lstWarningMessageRecords[i].Height, GridUnitType.Pixel)
                            }
                        },
                    ColumnDefinitions =
                        {
                            new ColumnDefinition {Width = new GridLength(marginWidth0, GridUnitType.Pixel)},
                            new ColumnDefinition {Width = new GridLength(100, GridUnitType.Star)}
                        }
                };

                var stackPanel2 = new StackPanel
                {
                    Orientation = Orientation.Horizontal,
                    VerticalAlignment = VerticalAlignment.Center
                };

                Grid.SetRow(stackPanel2, 0);
                Grid.SetColumn(stackPanel2, 0);
                grid3.Children.Add(stackPanel2);
                // Title and code sit side by side in the first column, each with an 8-pixel gap on
                // its right.
                var textblHeaderTitle = new TextBlock
                {
                    Text = lstWarningMessageRecords[i].HeaderTitle,
                    FontFamily = PrintFont,
                    Margin = new Thickness(0, 0, 8, 0)
                };
                var textblHeaderCode = new TextBlock
                {
                    Text = lstWarningMessageRecords[i].HeaderCode,
                    FontFamily = PrintFont,
                    Margin = new Thickness(0, 0, 8, 0)
                };


                stackPanel2.Children.Add(textblHeaderTitle);
                stackPanel2.Children.Add(textblHeaderCode);
                // The description wraps inside the star column, and its line count was predicted
                // earlier from the measured width.
                var textblDescription = new TextBlock
                {
                    Text = lstWarningMessageRecords[i].Description,
                    FontFamily = PrintFont,
                    TextWrapping = TextWrapping.Wrap,
                    VerticalAlignment = VerticalAlignment.Center
                };


                Grid.SetRow(textblDescription, 0);
                Grid.SetColumn(textblDescription, 1);
                grid3.Children.Add(textblDescription);
                stackPanel.Children.Add(grid3);
            }
            // The record stack spans both columns so that each inner row grid can apply its own
            // two-column split.
            Grid.SetRow(stackPanel, 2);
            Grid.SetColumn(stackPanel, 0);
            Grid.SetColumnSpan(stackPanel, 2);
            gridCaption.Children.Add(stackPanel);
            grid2 = gridCaption;
            var border = new Border {Child = grid2};
            Grid.SetRow(border, 1);


            // wrap all
            var grid4 = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition {Height = new GridLength(0, GridUnitType.Auto)},
                    new RowDefinition {Height = new GridLength(100, GridUnitType.Star)}
                },
                Children =
                {
                    borderHeader,
                    border
                }
            };

            //add returned page to print
            return DecoratePrintingPage(grid4);
        }


        /// <summary>
        ///     The string measure length quick comparing.
        /// </summary>
        /// <param name="str1">The string1.</param>
        /// <param name="str2">The string2.</param>
        /// <returns>Greater than 0 that mean str1 greater then str2; zero mean that equals; other less than 0.></returns>
        private static int StringMeasureLengthQuickCompare(string str1, string str2)
        {
            // Null and empty strings count as equal to each other and shorter than any non-empty
            // string.
            if (string.IsNullOrEmpty(str1) && string.IsNullOrEmpty(str2))
            {
                return 0;
            }
            if (string.IsNullOrEmpty(str1) && !string.IsNullOrEmpty(str2))
            {
                return -1;
            }
            if (!string.IsNullOrEmpty(str1) && string.IsNullOrEmpty(str2))
            {
                return 1;
            }
            if (string.Equals(str1, str2))
            {
                return 0;
            }

            var s1DigitCount = 0;
            var s1AlphabetLowerCharCount = 0;

            // Uppercase A–Z letters count toward s1DigitCount. Every other character, including
            // digits, spaces and lowercase letters, counts toward s1AlphabetLowerCharCount.
            foreach (char ch in str1)
            {
                if (ch >= 'A' && ch <= 'Z')
                {
                    s1DigitCount++;
                }
                else if (ch >= 'a' && ch <= 'z')
                {
                    s1AlphabetLowerCharCount++;
                }
                else
                {
                    s1AlphabetLowerCharCount++;
                }
            }


            var s2DigitCount = 0;
            var s2AlphabetLowerCharCount = 0;
            foreach (char ch in str2)
            {
                if (ch >= 'A' && ch <= 'Z')
                {
                    s2DigitCount++;
                }
                else if (ch >= 'a' && ch <= 'z')
                {
                    s2AlphabetLowerCharCount++;
                }
                else
                {
                    s2AlphabetLowerCharCount++;
                }
            }

            // The estimated length weights each uppercase letter as 1.3 and every other character
            // as 1. For example, "AB" scores 2.6 and "abc" scores 3, so comparing "AB" with "abc"
            // returns -1.
            double s1Length = s1AlphabetLowerCharCount + s1DigitCount*1.3;
            double s2Length = s2AlphabetLowerCharCount + s2DigitCount*1.3;

            if (s1Length == s2Length)
            {
                return 0;
            }
            if (s1Length > s2Length)
            {
                return 1;
            }
            if (s1Length < s2Length)
            {
                return -1;
            }

            return 0;
        }


        /// <summary>
        ///     The Get string measure element, need reference system.windows.media.formattedtext method to system.windows.dll.
        /// </summary>
        /// <param name="strText">The strText.</param>
        /// <param name="fontWeight">The font weight.</param>
        /// <param name="emSize">Em size.</param>
        /// <param name="bEnlarge">If true need enlarge size.(Workaround.)</param>
        /// <returns>The measured size.</returns>
        private static Size GetStringMeasureSize(string strText, FontWeight fontWeight, double emSize = 12,
            bool bEnlarge = false)
        {
            // Null is measured as an empty string instead of failing.
            if (strText == null)
            {
                strText = "";
            }
            // For bold text, each space is measured as an "A", so the width comes out larger than
            // the plain string's.
            if (fontWeight == FontWeights.Bold)
            {
                strText = strText.Replace(" ", "A");
            }

            if (bEnlarge)
            {
                // With bEnlarge set, every digit and space is measured as an "A", which gives a
                // wider estimate.
                strText = strText.Replace("0", "A").Replace("1", "A").Replace("2", "A").Replace("3", "A").Replace("4", "A").Replace("5", "A").Replace("6", "A").Replace("7", "A").Replace("8", "A").Replace("9", "A");
                strText = strText.Replace(" ", "A");
            }

            // The text is measured with the en-us culture, left-to-right flow and a typeface built
            // from PrintFont's family name at the requested em size.
            var formattedText = new FormattedText(strText,
                CultureInfo.GetCultureInfo("en-us"),
                FlowDirection.LeftToRight,
                new Typeface(PrintFont.Source),
                emSize,
                Brushes.Black);

            // The weight is applied to the whole text range, so bold measurement takes effect here
            // and not in the constructor.
            formattedText.SetFontWeight(fontWeight);
            formattedText.SetFontSize(emSize);
            // One unit is added to the measured width, so even an empty string measures at least 1
            // wide.
            var measureSize = new Size
            {
                Width = formattedText.Width + 1,
                Height = formattedText.Height
            };
            return measureSize;
        }

        /// <summary>
        ///     The get string rectangle.
        /// </summary>
        /// <param name="strText">the string text.</param>
        /// <param name="dSpaceWidth">the space width.</param>
        /// <param name="fontWeight">the font weight.</param>
        /// <param name="emSize">the em size.</param>
        /// <param name="bSingleRowHeightCompressed">If it is true SingleRowHeight need compressed.</param>
        /// <returns>The string rectangle size.</returns>
        private static double GetStringSpaceHeight(string strText, double dSpaceWidth, FontWeight fontWeight,
            double emSize = 12, bool bSingleRowHeightCompressed = false)
        {
            // The measured width is divided into lines of dSpaceWidth, and the height is then
            // built from either the default row height or the measured line height.
            Size measureSize = GetStringMeasureSize(strText, fontWeight, emSize, false);
            double roundedWidth = measureSize.Width;
            double roundedHeight = measureSize.Height;
            double dDefaultRowHeight = bSingleRowHeightCompressed ? CompressRowHeight : DefaultRowHeight;

            // This is the number of lines needed. For example, a width of 250 in a space width of
            // 100 gives ceil(2.5) = 3.
            var space = (int) Math.Ceiling(roundedWidth/dSpaceWidth);
            double dRowHeight = 0;
            // A line shorter than the default row height is padded up to it; otherwise each line
            // gets its measured height plus 4. With a default of 20, a text 16 high over 3 lines
            // gives 60, and one 24 high gives (24 + 4) × 3 = 84.
            if (roundedHeight < dDefaultRowHeight)
            {
                dRowHeight = dDefaultRowHeight*space;
            }
            else
            {
                dRowHeight = (roundedHeight + 4)*space;
            }

            // A line count of zero still reserves one default-height row.
            if (space == 0)
            {
                dRowHeight = dDefaultRowHeight;
            }

            return dRowHeight;
        }

        /// <summary>
        ///     The get string the measure width of longest word.
        /// </summary>
        /// <param name="strText">the string text.</param>
        /// <param name="fontWeight">the font weight.</param>
        /// <param name="fontSize">the font size.</param>
        /// <returns>The string rectangle size.</returns>
        private static double GetMeasureWidthOfLongestWord(string strText, FontWeight fontWeight, double fontSize)
        {
            if (string.IsNullOrEmpty(strText))
            {
                return 0;
            }
            // Splitting on single spaces turns runs of spaces into empty entries, and those can
            // replace lastLetter.
            string[] words = strText.Split(' ');
            var maxWord = string.Empty;
            var lastLetter = string.Empty;
            foreach (string w in words)
            {
                // The strict comparison keeps the first of several equally long words.
                if (w.Length > maxWord.Length)
                {
                    maxWord = w;
                }
                // lastLetter ends up as the last entry of at most two characters, which can be an
                // empty entry.
                if (w.Length <= 2)
                {
                    lastLetter = w;
                }
            }
            string strText1 = maxWord;
            if (!string.IsNullOrEmpty(lastLetter))
            {
                // A single short word gets an "A" added, so "ab" is measured as "abA". Otherwise
                // the longest word is measured with a space and the short word, so "hello to
                // world" is measured as "hello to".
                if (words.Length == 1)
                {
                    strText1 += "A";
                }
                else
                {
                    strText1 = strText1 + " " + lastLetter;
                }
            }
            return GetStringMeasureSize(strText1, fontWeight, fontSize).Width;
        }



        
        /// <summary>
        /// This queues a table-of-contents page and keeps its stack in TableOfContentsPage, so that
        /// later PrintRTFMessagePage calls can append entries to it. It must run before those calls
        /// for their entries to appear.
        /// </summary>
        public static void AddTableOfContentsPage(FixedDocument fixedDocument, Size adjustedPaperSize, Rect adjustedPrintableArea, Thickness? margin)
        {
            if (!VariableInitialized)
            {
                // If this is the first call, "Table of Contents" becomes the caption used for the
                // shared setup.
                InitializeVariables("Table of Contents", fixedDocument, adjustedPaperSize, adjustedPrintableArea, margin);
                VariableInitialized = true;
            }

            // A second call replaces the stack that later entries go to, but the earlier page
            // stays queued.
            TableOfContentsPage = new StackPanel();
            var page = new Grid();
            page.Children.Add(TableOfContentsPage);
            EDRPrintingElements.Add(page);

            // The title is the first child, so entries added later appear below it.
            TableOfContentsPage.Children.Add(
                new TextBlock
                {
                    Text = "Code Calculations - Table of Contents",
                    FontSize = 16,
                    FontWeight = FontWeights.Bold,
                    HorizontalAlignment = HorizontalAlignment.Center
                });
        }

        /// <summary>
        /// Queues each XPS temp file as its own printing element. When a table of contents exists,
        /// it adds a bold section heading and one row per file.
        /// </summary>
        public static void PrintRTFMessagePage(List<BelneLia.EDR.Infrastructure.BasicDataTypes.XpsTempFile> documents, string tabCaption, FixedDocument fixedDocument, Size adjustedPaperSize, Rect adjustedPrintableArea, Thickness? margin)
        {
            if (!VariableInitialized)
            {
                InitializeVariables(tabCaption, fixedDocument, adjustedPaperSize, adjustedPrintableArea, margin);
                VariableInitialized = true;
            }

            

            // This check lets RTF pages print without a table of contents.
            if (TableOfContentsPage != null)
            {
                TableOfContentsPage.Children.Add(new TextBlock() { Text = tabCaption, FontWeight = FontWeights.Bold });
            }

            foreach (var doc in documents)
            {
                // Files are queued in list order, which is also the order of their
                // table-of-contents rows and page-number callbacks.
                EDRPrintingElements.Add(doc);
                if (TableOfContentsPage != null)
                {
                    var item = new Grid();
                    // Each entry has an Auto-width title column, a star column of dots that fills
                    // the gap, and a fixed 75-pixel page-number column.
                    item.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
                    item.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
                    item.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(75) });
                    var title = new TextBlock() { Text = "\t" + doc.TableOfContents + "\t", FontStyle = FontStyles.Italic };
                    var separator = new TextBlock() { Text = ".................................................................................................................................................................." };
                    var pageNumber = new TextBlock();

                    // The page number is filled in later by this callback, which opens the file to
                    // count its pages. It shows x plus the shared offset and then adds this file's
                    // page count to the offset. For example, with the offset at 0 and x = 3 for
                    // each call, files of 4 and 2 pages show 3 and 7.
                    TableOfContentsPageSetter.Add((x) =>
                    {
                        doc.OpenXpsFile();
                        pageNumber.Text = "\t" + (x + TableOfContentsPageOffSet).ToString();
                        TableOfContentsPageOffSet += doc.Pages.Length;
                    });
                    
                    Grid.SetColumn(title, 0);
                    Grid.SetColumn(separator, 1);
                    Grid.SetColumn(pageNumber, 2);

                    item.Children.Add(title);
                    item.Children.Add(separator);
                    item.Children.Add(pageNumber);

                    TableOfContentsPage.Children.Add(item);
                }
            }
        }

        /// <summary>
        /// This builds one page element per page of the XPS file and returns them; it does not add
        /// them to PageContentList.
        /// </summary>
        private static List<FrameworkElement> PrintXpsDocument(BelneLia.EDR.Infrastructure.BasicDataTypes.XpsTempFile xpsFile)
        {
            // The file must be opened before Pages is read.
            xpsFile.OpenXpsFile();
            var pages = new List<FrameworkElement>();

            foreach (FixedPage fixedPage in xpsFile.Pages)
            {
                // Each XPS page uses up one number from the shared page counter.
                PrintPagesCounting++;

                // paging page header
                Border borderHeader = CreateEDRPageHeader(PrintPagesCounting);

                var stackPanelTest = new StackPanel { Orientation = Orientation.Vertical };


                //XpsTempFile displayed as userControl
                var textblTabCaption = new TextBlock();
                // The caption comes from the shared TabCaption field, not from the file, so every
                // XPS page shows the same caption.
                textblTabCaption.Text = TabCaption;
                textblTabCaption.FontFamily = new FontFamily("Times New Roman Regular");
                // The negative left and top margin shifts the fixed page up and to the left inside
                // the body area.
                var userControl = new UserControl
                {
                    HorizontalAlignment = HorizontalAlignment.Stretch,
                    VerticalAlignment = VerticalAlignment.Stretch,
                    HorizontalContentAlignment = HorizontalAlignment.Stretch,
                    VerticalContentAlignment = VerticalAlignment.Stretch,
                    Margin = new Thickness(-80, -90, 0, 0),
                    FontFamily = new FontFamily("Times New Roman Regular")
                };
                userControl.Content = fixedPage;
                stackPanelTest.Children.Add(userControl);
                // The caption is placed below the page content, unlike diagram and message pages
                // where it sits above.
                FrameworkElement textblock4 = CreateTextBlockElement(textblTabCaption);
                stackPanelTest.Children.Add(textblock4);


                var border = new Border {Child = stackPanelTest};
                Grid.SetRow(border, 1);

                // The header is given a higher z-order than the body, so content pulled upward by
                // the negative margin is drawn beneath the header.
                Panel.SetZIndex(borderHeader, 1);
                Panel.SetZIndex(border, -1);


                //wrapped for header.
                var gridHeadBorder = new Grid
                {
                    RowDefinitions =
                    {
                        new RowDefinition {Height = new GridLength(0, GridUnitType.Auto)},
                        new RowDefinition {Height = new GridLength(100, GridUnitType.Star)}
                    },
                    Children =
                    {
                        borderHeader,
                        border
                    }
                };
                // Each XPS page is decorated separately and gets its own footer and fixed height.
                pages.Add(DecoratePrintingPage(gridHeadBorder));
            }
            return pages;
        }

        /// <summary>
        ///     Print the message.
        /// </summary>
        /// <param name="lstMessagesSource">The lstMessagesSource.</param>
        /// <param name="tabCaption">The tab caption.</param>
        /// <param name="fixedDocument">the paging paper</param>
        /// <param name="adjustedPaperSize">The adjusted paper size.</param>
        /// <param name="adjustedPrintableArea">The adjusted printable area.</param>
        /// <param name="margin">The margin.</param>
        public static void PrintMessagePage(List<string> lstMessagesSource, string tabCaption,
            FixedDocument fixedDocument, Size adjustedPaperSize, Rect adjustedPrintableArea, Thickness? margin)
        {
            if (!VariableInitialized)
            {
                InitializeVariables(tabCaption, fixedDocument, adjustedPaperSize, adjustedPrintableArea, margin);
                VariableInitialized = true;
            }

            var lstMessages = new List<string>();
            // This scans from the end for the last non-blank line and copies everything up to it,
            // so only trailing blank or whitespace lines are dropped. For example, ["a", "", "b",
            // " ", ""] becomes ["a", "", "b"].
            for (int i = lstMessagesSource.Count - 1; i >= 0; i--)
            {
                if (!string.IsNullOrEmpty(lstMessagesSource[i].Trim()))
                {
                    for (int j = 0; j <= i; j++)
                    {
                        lstMessages.Add(lstMessagesSource[j]);
                    }
                    break;
                }
            }

            // A list with no non-blank line is skipped completely, and its caption is not stored,
            // which keeps captions and queued lists paired by position.
            if (lstMessages.Count > 0)
            {
                MessageTabCaptionList.Add(tabCaption);
                EDRPrintingElements.Add(lstMessages);
            }
        }


        /// <summary>
        ///     Do the print message.
        /// </summary>
        /// <param name="lstMessages">The message source.</param>
        private static void DoPrintMessagePage(List<string> lstMessages)
        {
            // MessageCountNumber must already index this list's caption; it is not advanced here.
            string tabCaption = MessageTabCaptionList[MessageCountNumber];
            var lstindex = 0;
            int startIndex = 0;
            var iStartIndex = 0;
            var elementList = new List<FrameworkElement>();
            var spaceRowHeight = 0;
            // Each message takes exactly one TextRowHeight; lines are not measured for wrapping
            // here.
            while (lstindex < lstMessages.Count)
            {
                spaceRowHeight++;
                // A page is cut when one more line would exceed the printable height, or when the
                // current line is the "{New Page Break}" marker. The header height appears on both
                // sides and cancels out.
                if (spaceRowHeight*TextRowHeight + EDRPageHeaderHeight + EDRTabCaptionHeight + EDRPageFooterHeight >
                    PrintableArea.Height + EDRPageHeaderHeight || lstMessages[lstindex] == "{New Page Break}")
                {
                    // The marker itself is skipped and not printed. For ["a", "{New Page Break}",
                    // "b"], page one holds "a" and the loop continues at "b".
                    if (lstMessages[lstindex] == "{New Page Break}")
                    {
                        lstindex++;
                    }
                    // The page covers startIndex through iStartIndex, the last line accepted. On
                    // an overflow, lstindex is not advanced, so the line that did not fit starts
                    // the next page.
                    elementList.Add(CreateEDRMessagePage(lstMessages, startIndex, iStartIndex, tabCaption));
                    startIndex = lstindex;
                    spaceRowHeight = 0;
                }
                else
                {
                    iStartIndex = lstindex;
                    lstindex++;
                }
            }
            // The final page is emitted only when a line was accepted after the last break. A list
            // ending with the marker therefore produces no empty trailing page.
            if (iStartIndex >= startIndex)
            {
                elementList.Add(CreateEDRMessagePage(lstMessages, startIndex, iStartIndex, tabCaption));
            }

            foreach (FrameworkElement item in elementList)
            {
                PageContentList.Add(item);
            }
        }


        /// <summary>
        ///     Create an EDR message page.
        /// </summary>
        /// <param name="lstMessages">The messages.</param>
        /// <param name="iStartIndex">The index of start.</param>
        /// <param name="iEndIndex">The index end.</param>
        /// <param name="strTabCaption">The tab caption.</param>
        /// <returns>The Grid.</returns>
        private static FrameworkElement CreateEDRMessagePage(List<string> lstMessages, int iStartIndex, int iEndIndex,
            string strTabCaption)
        {
            PrintPagesCounting++;

            //paging page header
            Border borderHeader = CreateEDRPageHeader(PrintPagesCounting);


            //content
            var stackPanel = new StackPanel {Orientation = Orientation.Vertical};
            var textblTabCaption = new TextBlock {Text = strTabCaption};
            stackPanel.Children.Add(CreateTextBlockElement(textblTabCaption));

            // An empty list gives a page with only the caption.
            if (lstMessages.Count > 0)
            {
                for (int i = iStartIndex; i <= iEndIndex; i++)
                {
                    // The fixed height matches the TextRowHeight per line that DoPrintMessagePage
                    // assumed, and the monospaced font keeps columns in the text aligned.
                    var textblDescription = new TextBlock
                    {
                        Height = TextRowHeight,
                        Text = lstMessages[i],
                        FontFamily = new FontFamily("Courier New Regular")
                    };


                    stackPanel.Children.Add(textblDescription);
                }
            }

            //table                       
            var border = new Border {Child = stackPanel};
            Grid.SetRow(border, 1);

            //wrap all
            var grid4 = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition {Height = new GridLength(0, GridUnitType.Auto)},
                    new RowDefinition {Height = new GridLength(100, GridUnitType.Star)}
                },
                Children =
                {
                    borderHeader,
                    border
                }
            };

            return DecoratePrintingPage(grid4);
        }


        /// <summary>
        ///     Decorates the printing page.
        /// </summary>
        /// <param name="feChild">The child element.</param>
        /// <returns>FrameworkElement.</returns>
        private static FrameworkElement DecoratePrintingPage(FrameworkElement feChild)
        {
            // The page content is docked at the top and the footer holder at the bottom of a
            // fixed-height dock panel.
            var stackPanel = new StackPanel {Orientation = Orientation.Vertical};
            stackPanel.Children.Add(feChild);

            var dockPanel = new DockPanel {LastChildFill = true};
            DockPanel.SetDock(stackPanel, Dock.Top);
            dockPanel.Children.Add(stackPanel);

            // The border has zero thickness, so no frame is drawn, and it is still added when the
            // footer is off.
            var border = new Border
            {
                BorderBrush = Brushes.Blue,
                BorderThickness = new Thickness(0, 0, 0, 0),
            };

            // When the footer is on, it gets its fixed height and bottom alignment inside the
            // holder.
            if (EDRCheckPrintFooter)
            {
                Border borderFooter = CreateEDRPageFooter();
                borderFooter.Height = m_edrPageFooterHeight;
                borderFooter.VerticalAlignment = VerticalAlignment.Bottom;
                border.Child = borderFooter;
            }


            // The holder is the last child and LastChildFill is set, so it fills the space left
            // below the content, and the bottom-aligned footer sits at the foot of the page.
            DockPanel.SetDock(border, Dock.Bottom);
            dockPanel.Children.Add(border);

            // The page height is the printable height plus header and footer. With PrintFrame set,
            // it also loses the frame's top and bottom padding and gains 12.
            if (PrintFrame)
            {
                dockPanel.Height = PrintableArea.Height - FrameBorderPadding.Top - FrameBorderPadding.Bottom + EDRPageHeaderHeight + 12 + EDRPageFooterHeight;
            }
            else
            {
                dockPanel.Height = PrintableArea.Height + EDRPageHeaderHeight + EDRPageFooterHeight;
            }
            return dockPanel;
        }

        /// <summary>
        /// Obtains the element's Width and Height when they are valid.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="size">The returned size, if it was possible to obtain.</param>
        /// <returns><c>true</c> when the size is valid; <c>false</c>, otherwise.></returns>
        private static bool ElementHasValidSize(FrameworkElement element, ref Size size)
        {
            // An explicit Width and Height are preferred, but only when both are set and non-zero.
            if (!double.IsNaN(element.Width)
                && element.Width != 0
                && !double.IsNaN(element.Height)
                && element.Height != 0)
            {
                size.Width = element.Width;
                size.Height = element.Height;
            }
            else if (!double.IsNaN(element.ActualWidth)
                && element.ActualWidth != 0
                && !double.IsNaN(element.ActualHeight)
                && element.ActualHeight != 0)
            {
                // Otherwise the rendered size is used, which is only non-zero once the element has
                // been laid out.
                size.Width = element.ActualWidth;
                size.Height = element.ActualHeight;
            }
            else
            {
                // If neither pair is usable, size is left as the caller passed it.
                return false;
            }

            return true;
        }

    }


}
