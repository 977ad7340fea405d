using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Components.Print
{
    /// <summary>
    /// Conversions between System.Drawing.Printing units (hundredths of an inch) and WPF units
    /// (1/96 inch), plus fixed document layout for IPrintSupport.
    /// </summary>
    public static class PrintHelper
    {
        /// <summary>
        /// Smallest border on any side in WPF pixels, about 0.16 inch, applied even when the
        /// printer reports a zero offset.
        /// </summary>
        private const double MinimumMagin = 15;

        /// <summary>
        ///     Converts a PaperSize object from a DataSheetTemplate (DocView) to the corresponding PaperSize from the list that
        ///     is configured for the printer.
        ///     Causes problems in the print preview and in the output if not used. DataSheetTempalte here uses .NET classes while
        ///     the now used class printDialog.PrintTicket.PageMediaSize uses the System.Printing and therefore within the
        ///     Dialog-window the dimensions must be set
        ///     accordingly.
        /// </summary>
        /// <param name="paperSize">A PaperSize object</param>
        /// <param name="pageMediaSizeCapability">
        ///     A collection of PageMediaSize objects e.g.
        ///     printDialog.PrintQueue.GetPrintCapabilities(printDialog.PrintTicket).PageMediaSizeCapability
        /// </param>
        /// <returns></returns>
        public static PageMediaSize ConvertPaperSizeToPageMediaSize(PaperSize paperSize,
                                                                    IEnumerable<PageMediaSize> pageMediaSizeCapability)
        {
            if (paperSize == null)
            {
                throw new ArgumentNullException("paperSize");
            }
            if (pageMediaSizeCapability == null)
            {
                throw new ArgumentNullException("pageMediaSizeCapability");
            }

            // Both sides are in WPF pixels before comparing, e.g. A4 at 827 x 1169 hundredths
            // becomes about 793.9 x 1122.2.
            var width = ConvertDotsToPixels(paperSize.Width);
            var height = ConvertDotsToPixels(paperSize.Height);
            foreach (var paperParameters in pageMediaSizeCapability)
            {
                if (paperParameters.Width != null)
                {
                    if (paperParameters.Height != null)
                    {
                        if (IsRoughlyEqual(paperParameters.Width.Value, width) &&
                            IsRoughlyEqual(paperParameters.Height.Value, height))
                        {
                            // The first capability within 1 pixel on both sides wins; orientation
                            // is not swapped, so only sizes listed in portrait form match.
                            return paperParameters;
                        }
                    }
                }
            }

            // Returns null when no supported size matches within tolerance, and also for an empty
            // list.
            return null;
        }

        /// <summary>
        /// Paper size and printable area are given in portrait form; for landscape both are swapped
        /// so pages are laid out with width and height exchanged.
        /// </summary>
        public static FixedDocument CreateFixedDocument(IPrintSupport ps, Rect printableArea, Size paperSize,
                                                        Thickness? margin, bool landscape)
        {
            var pageSize = landscape ? new Size(paperSize.Height, paperSize.Width) : new Size(paperSize.Width, paperSize.Height);
            var adjustedPrintableArea = landscape ? new Rect(printableArea.Top, printableArea.Left, printableArea.Height, printableArea.Width) : printableArea;

            var fixedDocument = new FixedDocument();

            // Every page gets the same size, so the paginator page size matches each FixedPage.
            fixedDocument.DocumentPaginator.PageSize = pageSize;

            foreach (var element in GeneratePrintingElements(ps, pageSize, adjustedPrintableArea, margin))
            {
                // Wrap the FrameworkElement in a FixedPage (which is a 
                // UIElement) so it can be inserted into a FixedDocument...
                var page = new FixedPage
                {
                    Width = pageSize.Width,
                    Height = pageSize.Height,
                    Children = { element }
                };

                // Add the page to the document...
                fixedDocument.Pages.Add(new PageContent { Child = page });
            }

            return fixedDocument;
        }

        /// <summary>
        /// Builds one text cell placed at the given grid row and column; a width of zero leaves the
        /// width unset so the block sizes to its content.
        /// </summary>
        private static UIElement CreateGenericPrintingCellElement(string text, double height, double width,
                                                                  HorizontalAlignment horizontalAlignment, int rowIndex,
                                                                  int columnIndex, bool bold = false)
        {
            var textBlock = new TextBlock {
                Text = text,
                Height = height,
                TextWrapping = TextWrapping.WrapWithOverflow,
                HorizontalAlignment = horizontalAlignment
            };
            if (width != 0.0)
            {
                textBlock.Width = width;
            }
            Grid.SetRow(textBlock, rowIndex);
            Grid.SetColumn(textBlock, columnIndex);
            return textBlock;
        }

        /// <summary>
        /// Lazily yields one full paper-size white border per generated page; the content size
        /// handed to GeneratePrintPages is the paper size minus the border padding.
        /// </summary>
        private static IEnumerable<FrameworkElement> GeneratePrintingElements(IPrintSupport ps, Size adjustedPaperSize, Rect adjustedPrintableArea, Thickness? margin)
        {
            var borderPadding = CalculateBorderPadding(adjustedPrintableArea, adjustedPaperSize, margin);

            var printingPagePrintSize = new Size(adjustedPaperSize.Width - borderPadding.Left - borderPadding.Right,
                                                 adjustedPaperSize.Height - borderPadding.Top - borderPadding.Bottom);

            // A null result yields no pages, giving an empty document instead of an error.
            var elements = ps.GeneratePrintPages(printingPagePrintSize);

            if (elements != null)
            {
                foreach (var element in elements)
                {
                    // To make sure it is printed to the full extend of the set paper size, which is made bigger than printable area,
                    // so additional content could be added besides the generated part:
                    element.HorizontalAlignment = HorizontalAlignment.Left;
                    element.VerticalAlignment = VerticalAlignment.Top;

                    var border = new Border
                    {
                        Width = adjustedPaperSize.Width,
                        Height = adjustedPaperSize.Height,
                        Padding = borderPadding,
                        Child = element,
                        Background = Brushes.White
                    };
                    yield return border;
                }
            }
        }

        /// <summary>
        /// Each side is the larger of the printer's non-printable offset, the 15 pixel minimum and
        /// the requested margin.
        /// </summary>
        private static Thickness CalculateBorderPadding(Rect adjustedPrintableArea, Size adjustedPaperSize, Thickness? margin)
        {
            var printableAreaLeft = Math.Max(adjustedPrintableArea.Left, MinimumMagin);
            var printableAreaTop = Math.Max(adjustedPrintableArea.Top, MinimumMagin);
            // The right offset is what remains after the printable width, e.g. 816 - 768 - 24 =
            // 24.
            var printableAreaRight = Math.Max(adjustedPaperSize.Width - adjustedPrintableArea.Width - adjustedPrintableArea.Left, MinimumMagin);
            var printableAreaBottom = Math.Max(adjustedPaperSize.Height - adjustedPrintableArea.Height - adjustedPrintableArea.Top, MinimumMagin);
            if (margin != null)
            {
                var left = Math.Max(printableAreaLeft, margin.Value.Left);
                var top = Math.Max(printableAreaTop, margin.Value.Top);
                var right = Math.Max(printableAreaRight, margin.Value.Right);
                var bottom = Math.Max(printableAreaBottom, margin.Value.Bottom);

                // If margins would leave no width, the requested margins are dropped for the
                // printer offsets on both sides, and likewise for height below.
                if (left + right >= adjustedPaperSize.Width)
                {
                    left = printableAreaLeft;
                    right = printableAreaRight;
                }

                if (top + bottom >= adjustedPaperSize.Height)
                {
                    top = printableAreaTop;
                    bottom = printableAreaBottom;
                }

                return new Thickness(left, top, right, bottom);
            }
            return new Thickness(printableAreaLeft, printableAreaTop, printableAreaRight, printableAreaBottom);
        }

        /// <summary>
        ///     Converts a value in hundredths of an inch to device independent pixels (1/96th of an inch) as used by WPF.
        /// </summary>
        /// <param name="dots">Value in hundredths of an inch.</param>
        /// <returns>Value in device independent pixels.</returns>
        public static double ConvertDotsToPixels(double dots)
        {
            // One hundredth of an inch is 0.96 WPF pixels, e.g. 100 becomes 96.
            return dots * 0.96;
        }

        /// <summary>
        ///     Converts the margins from hundredths of an inch to device independent pixels as used by WPF.
        /// </summary>
        /// <param name="mgs">Margins in hundredths of an inch.</param>
        public static Thickness ConvertMargins(Margins mgs)
        {
            var thickness = new Thickness(ConvertDotsToPixels(mgs.Left), ConvertDotsToPixels(mgs.Top),
                                          ConvertDotsToPixels(mgs.Right), ConvertDotsToPixels(mgs.Bottom));
            return thickness;
        }

        private static bool IsRoughlyEqual(double x, double y)
        {
            // Tolerance of one pixel absorbs rounding between the two unit systems.
            return Math.Abs(x - y) <= 1;
        }

        /// <summary>
        /// A fresh PageSettings for the default printer each call, overlaid with saved settings; a
        /// saved paper or tray name the printer lacks is skipped and its default kept.
        /// </summary>
        public static PageSettings DefaultPageSettings
        {
            get
            {
                var settings = new PrinterSettings();
                var pageSettings = new PageSettings(settings);
                var pps = SystemEnvironment.ApplicationSettings.PrintSettings;
                if (pps != null)
                {
                    if (!String.IsNullOrEmpty(pps.PaperSize))
                    {
                        var paperSize = settings.PaperSizes.OfType<PaperSize>().FirstOrDefault(
                            x => String.Equals(x.PaperName, pps.PaperSize));
                        if (paperSize != null)
                        {
                            pageSettings.PaperSize = paperSize;
                        }
                    }

                    if (!String.IsNullOrEmpty(pps.PaperSource))
                    {
                        var paperSource = settings.PaperSources.OfType<PaperSource>().FirstOrDefault(
                            x => String.Equals(x.SourceName, pps.PaperSource));
                        if (paperSource != null)
                        {
                            pageSettings.PaperSource = paperSource;
                        }
                    }

                    pageSettings.Landscape = pps.IsLandscape;
                    if (pps.Margin.HasValue)
                    {
                        var mrg = pps.Margin.Value;
                        // Margins constructor order is left, right, top, bottom, unlike Thickness;
                        // values are truncated to whole hundredths.
                        pageSettings.Margins = new Margins((int) mrg.Left, (int) mrg.Right, (int) mrg.Top, (int) mrg.Bottom);
                    }
                }

                return pageSettings;
            }
        }
    }
}
