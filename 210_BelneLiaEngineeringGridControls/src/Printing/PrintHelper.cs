using System.Collections.Generic;
using System.Drawing.Printing;
using System.Printing;
using System.Windows;
using System.Windows.Documents;

namespace BelneLia.Engineering.GridControls.Printing
{
    /// <summary>
    /// Lays grid pages out on paper. All sizes are WPF pixels (96 per inch), and PaperSize and
    /// Margins values are converted from hundredths of an inch.
    /// </summary>
    internal static class PrintHelper
    {
        /// <summary>
        /// The minimum constant margin.
        /// </summary>
        private const double MinimumMagin = 15.0;

        /// <summary>
        /// The default PageSettings object from default printer.
        /// </summary>
        public static PageSettings DefaultPageSettings
        {
            get
            {
                // A new PrinterSettings refers to the default printer, so each read builds fresh
                // settings.
                return new PageSettings(new PrinterSettings());
            }
        }

        /// <summary>
        /// Convert a PaperSize to PageMediaSize.
        /// </summary>
        /// <param name="paperSize">The PaperSize.</param>
        /// <param name="pageMediaSizeCapability">The PageMediaSizeCapability collection.</param>
        /// <returns>The result of converting, null if no matching item.</returns>
        public static PageMediaSize ConvertPaperSizeToPageMediaSize(PaperSize paperSize, IEnumerable<PageMediaSize> pageMediaSizeCapability)
        {
            if (paperSize == null)
            {
                throw new System.ArgumentNullException("paperSize");
            }

            if (pageMediaSizeCapability == null)
            {
                throw new System.ArgumentNullException("pageMediaSizeCapability");
            }

            // Capabilities are in 96-dpi units while PaperSize is in hundredths of an inch. For
            // example, 850 by 1100 becomes 816 by 1056.
            double width = PrintHelper.ConvertDotsToPixels(paperSize.Width);
            double height = PrintHelper.ConvertDotsToPixels(paperSize.Height);

            foreach (PageMediaSize pms in pageMediaSizeCapability)
            {
                if (pms.Width.HasValue && pms.Height.HasValue)
                {
                    // A tolerance of 1 pixel absorbs rounding between the two unit systems. The
                    // first match wins.
                    if (PrintHelper.IsRoughlyEqual(pms.Width.Value, width))
                    {
                        if (PrintHelper.IsRoughlyEqual(pms.Height.Value, height))
                        {
                            return pms;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Create a FixedDocument for printing.
        /// </summary>
        /// <param name="gc">The printing grid control.</param>
        /// <param name="printableArea">The printable area in pixels.</param>
        /// <param name="paperSize">The paper size in pixels.</param>
        /// <param name="margin">The special margin settings. Use this parameter when the printer capability doesn't return correct PrintableArea value.</param>
        /// <param name="landscape">True to indicate landscape orientation.</param>
        /// <param name="title">The print title.</param>
        /// <returns>The fixed document for printing.</returns>
        public static FixedDocument CreateFixedDocument(GridControl gc, Rect printableArea, Size paperSize, Thickness? margin, bool landscape, string title)
        {
            // For landscape, both the paper size and the printable rectangle are swapped (x with
            // y, width with height), so that the pages are laid out already rotated.
            Size adjustedPaperSize = landscape ? new Size(paperSize.Height, paperSize.Width) : new Size(paperSize.Width, paperSize.Height);
            Rect adjustedPrintableArea = landscape ? new Rect(printableArea.Top, printableArea.Left, printableArea.Height, printableArea.Width) : printableArea;

            FixedDocument fixedDocument = new FixedDocument();
            fixedDocument.DocumentPaginator.PageSize = adjustedPaperSize;

            foreach (FrameworkElement pagedElement in PrintHelper.GeneratePrintingElements(gc, adjustedPaperSize, adjustedPrintableArea, margin, title))
            {
                FixedPage page = new FixedPage
                                    {
                                        Width = adjustedPaperSize.Width,
                                        Height = adjustedPaperSize.Height,
                                        Children = { pagedElement }
                                    };

                fixedDocument.Pages.Add(new PageContent { Child = page });
            }

            return fixedDocument;
        }

        /// <summary>
        /// Generate FrameworkElements for printing.
        /// </summary>
        /// <param name="gc">The printing grid control.</param>
        /// <param name="adjustedPaperSize">The adjusted paper size in pixels.</param>
        /// <param name="adjustedPrintableArea">The adjusted printable area in pixels.</param>
        /// <param name="margin">The special margin settings. Use this parameter when the printer capability doesn't return correct PrintableArea value.</param>
        /// <param name="title">The print title.</param>
        /// <returns>The printing FrameworkElements(for grid output).</returns>
        private static IEnumerable<FrameworkElement> GeneratePrintingElements(GridControl gc, Size adjustedPaperSize, Rect adjustedPrintableArea, Thickness? margin, string title)
        {
            Thickness borderPadding = PrintHelper.CalculateBorderPadding(adjustedPrintableArea, adjustedPaperSize, margin);
            borderPadding = PrintHelper.FixThickness(borderPadding);

            // The grid is paginated into the paper size minus the padding, so each page fits
            // inside the margins.
            Size gridPageSize = new Size(adjustedPaperSize.Width - borderPadding.Left - borderPadding.Right, adjustedPaperSize.Height - borderPadding.Top - borderPadding.Bottom);
            IEnumerable<FrameworkElement> items = gc.GenerateGenericPrintPages(gridPageSize, 0, 0, title, null, false, false, null);
            if (items != null)
            {
                foreach (FrameworkElement fe in items)
                {
                    fe.HorizontalAlignment = HorizontalAlignment.Left;
                    fe.VerticalAlignment = VerticalAlignment.Top;

                    // Each page is a full-paper white border whose padding positions the grid
                    // inside the margins.
                    yield return new System.Windows.Controls.Border()
                    {
                        Width = adjustedPaperSize.Width,
                        Height = adjustedPaperSize.Height,
                        Padding = borderPadding,
                        Child = fe,
                        Background = System.Windows.Media.Brushes.White
                    };
                }
            }
        }

        /// <summary>
        /// Calculate the border padding area.
        /// </summary>
        /// <param name="adjustedPrintableArea">The adjusted printable area in pixels.</param>
        /// <param name="adjustedPaperSize">The adjusted paper size in pixels.</param>
        /// <param name="margin">The special margin settings. Use this parameter when the printer capability doesn't return correct PrintableArea value.</param>
        /// <returns>The border padding area.</returns>
        private static Thickness CalculateBorderPadding(Rect adjustedPrintableArea, Size adjustedPaperSize, Thickness? margin)
        {
            // A NaN printable area falls back to the whole paper, which leaves only the minimum
            // margin.
            double printableLeft = double.IsNaN(adjustedPrintableArea.Left) ? 0 : adjustedPrintableArea.Left;
            double printableTop = double.IsNaN(adjustedPrintableArea.Top) ? 0 : adjustedPrintableArea.Top;
            double printableWidth = double.IsNaN(adjustedPrintableArea.Width) ? adjustedPaperSize.Width : adjustedPrintableArea.Width;
            double printableHeight = double.IsNaN(adjustedPrintableArea.Height) ? adjustedPaperSize.Height : adjustedPrintableArea.Height;

            double left = System.Math.Max(printableLeft, PrintHelper.MinimumMagin);
            double top = System.Math.Max(printableTop, PrintHelper.MinimumMagin);
            // The right margin is what is left of the paper after the printable width. For
            // example, with width 816, left 12 and printable width 780, this is 24, and values
            // below 15 are raised to 15.
            double right = System.Math.Max(adjustedPaperSize.Width - printableWidth - printableLeft, PrintHelper.MinimumMagin);
            double bottom = System.Math.Max(adjustedPaperSize.Height - printableHeight - printableTop, PrintHelper.MinimumMagin);

            if (margin != null)
            {
                Thickness temp = margin.Value;

                // A caller margin can only widen the margins, never narrow them below the
                // printable area.
                double newLeft = System.Math.Max(left, temp.Left);
                double newTop = System.Math.Max(top, temp.Top);
                double newRight = System.Math.Max(right, temp.Right);
                double newBottom = System.Math.Max(bottom, temp.Bottom);

                // If the widened margins would leave no room on an axis, that axis reverts to the
                // printer margins. Each axis is checked separately.
                if (newLeft + newRight >= adjustedPaperSize.Width)
                {
                    newLeft = left;
                    newRight = right;
                }

                if (newTop + newBottom >= adjustedPaperSize.Height)
                {
                    newTop = top;
                    newBottom = bottom;
                }

                return new Thickness(newLeft, newTop, newRight, newBottom);
            }
            else
            {
                return new Thickness(left, top, right, bottom);
            }
        }

        /// <summary>
        /// Convert dots(100 pixels per inch) to pixels(96 pixels per inch).
        /// The standard paper size defined by PaperSize class is a little smaller than the actual paper, so we have to convert it to my style.
        /// </summary>
        /// <param name="dots">The dots.</param>
        /// <returns>The pixels.</returns>
        public static double ConvertDotsToPixels(double dots)
        {
            // For example, 100 dots becomes 96 pixels.
            return dots * 96.0 / 100.0;
        }

        /// <summary>
        /// Convert margins(100 pixels per inch) to thickness(96 pixels per inch).
        /// </summary>
        /// <param name="mgs">The input margins.</param>
        /// <returns>The output thickness.</returns>
        public static Thickness ConvertMargins(Margins mgs)
        {
            return new Thickness(PrintHelper.ConvertDotsToPixels(mgs.Left),
                                PrintHelper.ConvertDotsToPixels(mgs.Top),
                                PrintHelper.ConvertDotsToPixels(mgs.Right),
                                PrintHelper.ConvertDotsToPixels(mgs.Bottom));
        }

        /// <summary>
        /// Check whether 2 double values are roughly equal.
        /// </summary>
        /// <param name="x">Value 1.</param>
        /// <param name="y">Value 2.</param>
        /// <returns>True if roughly equal, otherwise false.</returns>
        private static bool IsRoughlyEqual(double x, double y)
        {
            return System.Math.Abs(x - y) <= 1.0;
        }

        /// <summary>
        /// Fix the bad thickness values with 0.
        /// </summary>
        /// <param name="tn">The original value.</param>
        /// <returns>The fixed value.</returns>
        private static Thickness FixThickness(Thickness tn)
        {
            // A non-finite side is set to 0. The other sides are kept as they are.
            Thickness result = tn;
            if (double.IsInfinity(tn.Left) || double.IsNaN(tn.Left))
            {
                result.Left = 0;
            }

            if (double.IsInfinity(tn.Right) || double.IsNaN(tn.Right))
            {
                result.Right = 0;
            }

            if (double.IsInfinity(tn.Top) || double.IsNaN(tn.Top))
            {
                result.Top = 0;
            }

            if (double.IsInfinity(tn.Bottom) || double.IsNaN(tn.Bottom))
            {
                result.Bottom = 0;
            }

            return result;
        }
    }
}
