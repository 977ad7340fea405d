/*
 * Measures and draws a GridControlCell's text, background and current-cell highlight. The font
 * comes from per-cell foreground, style and weight overrides, with the cell control's own values
 * as fallback. MeasureText and GetDesiredHeightToRenderText give sizes for layout, and the Render
 * methods draw into a DrawingContext. RenderText and GetDesiredHeightToRenderText share state
 * through an attached value on the cell: when wrapped text drawn by RenderText is taller than the
 * measured height, that height is stored and a new measure is requested, and the next height query
 * returns it. A single-line height is also kept in a static field once first computed.
 */
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System;
using System.Threading;
using System.Windows.Controls;

namespace BelneLia.Engineering.GridControls.Internal
{
    internal static class GridControlCellHelper
    {
        #region Nested Class
        /// <summary>
        /// Holds the attached MultilineRenderHeight value that RenderText writes on a cell and
        /// GetDesiredHeightToRenderText reads; the default of 0 means no taller height has been
        /// recorded.
        /// </summary>
        private class CellProperties : DependencyObject
        {
            public static readonly DependencyProperty MultilineRenderHeightProperty =
                DependencyProperty.RegisterAttached("MultilineRenderHeight", typeof(double), typeof(CellProperties), new PropertyMetadata(0.0));

            public static void SetMultilineRenderHeight(DependencyObject target, double value)
            {
                target.SetValue(MultilineRenderHeightProperty, value);
            }

            public static double GetMultilineRenderHeight(DependencyObject target)
            {
                return (double)target.GetValue(MultilineRenderHeightProperty);
            }
        }
        #endregion

        #region Static Variables
        /// <summary>
        /// Height of one line of text plus 3. It is computed from the first cell that asks for it
        /// and then reused for every later cell, whatever that cell's font is.
        /// </summary>
        private static double? _elementHeight = null;
        #endregion

        #region Methods

        /// <summary>
        /// Returns the unclipped text size plus the cell margin and 16 units of extra horizontal
        /// room. For example, a 50-wide, 14-high text with margins of 2 on every side gives 70 by
        /// 18. Without a cell or with empty text it returns 1 by 1 rather than zero.
        /// </summary>
        public static Size MeasureText(GridControlCell cc)
        {
            if (cc.Cell != null)
            {
                string text = cc.Cell.ValueAsString;
                if (!string.IsNullOrEmpty(text))
                {
                    // Per-cell foreground, style and weight override the control's values; family,
                    // stretch and size always come from the control.
                    var textForegroud = cc.Cell.Foreground ?? cc.Foreground;
                    FontStyle fontStyle = cc.FontStyle;
                    if (cc.Cell.FontStyle.HasValue)
                    {
                        fontStyle = cc.Cell.FontStyle.Value;
                    }
                    FontWeight fontWeight = cc.FontWeight;
                    if (cc.Cell.FontWeight.HasValue)
                    {
                        fontWeight = cc.Cell.FontWeight.Value;
                    }

                    FormattedText ft = new FormattedText(
                        text,
                        System.Threading.Thread.CurrentThread.CurrentCulture,
                        FlowDirection.LeftToRight,
                        new Typeface(cc.FontFamily, fontStyle, fontWeight, cc.FontStretch),
                        cc.FontSize,
                        textForegroud);

                    var margin = cc.Cell.Margin;

                    return new Size(ft.Width + margin.Left + margin.Right + 16, ft.Height + margin.Top + margin.Bottom);
                }
            }

            return new Size(1, 1);
        }

        public static void RenderText(GridControlCell cc, DrawingContext dc)
        {
            if (cc.Cell != null)
            {
                string text = cc.Cell.ValueAsString;
                if (!string.IsNullOrEmpty(text))
                {
                    // Space left for text after removing the margins and the same 16 units
                    // MeasureText adds. For example, ActualWidth 100 with margins of 2 and 2
                    // leaves 80; nothing is drawn when this is 0 or less.
                    double width = cc.ActualWidth - cc.Cell.Margin.Left - cc.Cell.Margin.Right - 16;
                    if (width > 0)
                    {
                        var textForegroud = cc.Cell.Foreground ?? cc.Foreground;
                        FontStyle fontStyle = cc.FontStyle;
                        if (cc.Cell.FontStyle.HasValue)
                        {
                            fontStyle = cc.Cell.FontStyle.Value;
                        }
                        FontWeight fontWeight = cc.FontWeight;
                        if (cc.Cell.FontWeight.HasValue)
                        {
                            fontWeight = cc.Cell.FontWeight.Value;
                        }

                        FormattedText ft = new FormattedText(
                            text,
                            System.Threading.Thread.CurrentThread.CurrentCulture,
                            FlowDirection.LeftToRight,
                            new Typeface(cc.FontFamily, fontStyle, fontWeight, cc.FontStretch),
                            cc.FontSize,
                            textForegroud);
                        // Limits the text to the available width so it wraps or ends in an
                        // ellipsis instead of spilling out of the cell.
                        ft.MaxTextWidth = width;
                        ft.Trimming = TextTrimming.CharacterEllipsis;
                        // When multiline is not allowed the text is held to one line, so
                        // CharacterEllipsis cuts it at the width limit.
                        if (cc.GridColumn != null && !cc.GridColumn.GridControlOwner.IsMultilineAllowedInCell)
                        {
                            ft.MaxLineCount = 1;
                        }
                        if (cc.Cell.ContentHorizontalAlignment == System.Windows.HorizontalAlignment.Right)
                        {
                            ft.TextAlignment = TextAlignment.Right;
                        }

                        dc.DrawText(ft, GetTextRenderPoint(cc, ft));
                        // Feeds back into layout: if the wrapped text is taller than the measured
                        // height, the text height plus 4 is recorded and a new measure is
                        // requested, so GetDesiredHeightToRenderText returns the taller value next
                        // time. The DesiredSize check skips cells that have no measured height
                        // yet.
                        if (cc.GridColumn != null && cc.GridColumn.GridControlOwner.IsMultilineAllowedInCell)
                        {
                            if (cc.DesiredSize.Height > 0)
                            {
                                if (ft.Height > cc.DesiredSize.Height)
                                {
                                    CellProperties.SetMultilineRenderHeight(cc, ft.Height + 4);
                                    cc.InvalidateMeasure();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Centres the text vertically; for example, ActualHeight 24 with a text height of 16 gives
        /// y 4. Centre alignment also centres horizontally (width 100 and text 40 give x 30). Right
        /// alignment starts at 4 plus the right margin and relies on the right TextAlignment and
        /// MaxTextWidth set in RenderText. Other alignments start at 4 plus the left margin.
        /// </summary>
        private static Point GetTextRenderPoint(GridControlCell cc, FormattedText ft)
        {
            var rft = (cc.ActualHeight - ft.Height) / 2;
            if (cc.Cell.ContentHorizontalAlignment == HorizontalAlignment.Center)
            {
                return new Point((cc.ActualWidth - ft.Width) / 2, rft);
            }
            else if (cc.Cell.ContentHorizontalAlignment == HorizontalAlignment.Right)
            {
                var x = 4 + cc.Cell.Margin.Right;
                return new Point(Math.Max(0, x), rft);
            }
            else
            {
                return new Point(4 + cc.Cell.Margin.Left, rft);
            }
        }

        /// <summary>
        /// The current cell gets a fixed highlight fill and a one-unit outline in the cell's
        /// BorderBrush, drawn one unit smaller than the render size (at least 1) so the outline
        /// stays inside. Other cells get a plain fill of the control Background with no outline.
        /// </summary>
        public static void RenderBorderAndBackground(GridControlCell cc, DrawingContext dc)
        {
            if (cc.ResolvedIsCurrent)
            {
                dc.DrawRectangle(new SolidColorBrush(Color.FromRgb(255, 239, 143)),
                                 new Pen(cc.BorderBrush, 1.0),
                                 new Rect(0.0, 0.0, Math.Max(1.0, cc.RenderSize.Width - 1.0), Math.Max(1.0, cc.RenderSize.Height - 1.0)));
            }
            else
            {
                dc.DrawRectangle(cc.Background, null, new Rect(cc.RenderSize));
            }
        }

        /// <summary>
        /// Draws the per-cell background inset by one unit on each side, leaving the edge drawn by
        /// RenderBorderAndBackground visible. Missing or transparent brushes and cells no larger
        /// than 2 by 2 are skipped.
        /// </summary>
        public static void RenderCellBackground(GridControlCell cc, DrawingContext dc)
        {
            if (cc.Cell != null &&
                cc.Cell.Background != null &&
                cc.Cell.Background != Brushes.Transparent)
            {
                double width = cc.ActualWidth - 2;
                double height = cc.ActualHeight - 2;
                if (width > 0 && height > 0)
                {
                    dc.DrawRectangle(cc.Cell.Background, null, new Rect(1, 1, width, height));
                }
            }
        }

        /// <summary>
        /// A height recorded by RenderText wins. Otherwise the cached single-line height is
        /// multiplied by the line count (newlines plus one) and 10 is added; for example, "a\nb"
        /// with a line height of 17 gives 44. Returns 0 without a cell or text.
        /// </summary>
        public static double GetDesiredHeightToRenderText(GridControlCell cc)
        {
            if (cc.Cell != null)
            {
                string text = cc.Cell.ValueAsString;
                if (!string.IsNullOrEmpty(text))
                {
                    var height = CellProperties.GetMultilineRenderHeight(cc);
                    if (height > 0)
                        return height;

                    if (_elementHeight.HasValue == false)
                    {
                        _elementHeight = GetDesiredHeightForSingleLine(cc);
                    }

                    var lineCount = text.Count(c => c == '\n') + 1;
                    return (_elementHeight.Value * lineCount) + 10.0;
                }
            }
            return 0;
        }

        /// <summary>
        /// Measures the single letter "A" in the cell's resolved font as a sample line height and
        /// adds 3.
        /// </summary>
        private static double GetDesiredHeightForSingleLine(GridControlCell cc)
        {
            var textForegroud = cc.Cell.Foreground ?? cc.Foreground;
            FontStyle fontStyle = cc.FontStyle;
            if (cc.Cell.FontStyle.HasValue)
            {
                fontStyle = cc.Cell.FontStyle.Value;
            }
            FontWeight fontWeight = cc.FontWeight;
            if (cc.Cell.FontWeight.HasValue)
            {
                fontWeight = cc.Cell.FontWeight.Value;
            }

            FormattedText ft = new FormattedText(
                "A",
                System.Threading.Thread.CurrentThread.CurrentCulture,
                FlowDirection.LeftToRight,
                new Typeface(cc.FontFamily, fontStyle, fontWeight, cc.FontStretch),
                cc.FontSize,
                textForegroud);

            return ft.Height + 3;
        }
        #endregion
    }
}
