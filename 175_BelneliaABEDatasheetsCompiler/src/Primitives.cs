/*
 * Loads a drawing's primitives (arcs, bitmaps, lines, texts, objects, ports, packages) from XML
 * and renders them as HTML, script arrays, SVG groups or PDF drawing calls. It also works out the
 * drawing's bottom-right extent. For a repeat area, GetRepeatLineArea finds the nearest bounding
 * lines and snaps the area to them. It then cuts lines that cross the area into repeat, footer and
 * area-top segments and packs them into a RepeatData. That pass changes Line objects in place (end
 * points, FooterLine) and, for PDF output, appends new segments to Lines. For this reason the
 * script, SVG and PDF output reflects the split only when rendered after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using PDFjet.NET;

namespace Belnelia.ABE.Datasheets.Compiler
{
    [XmlType("Primitives")]
    public class Primitives : HtmlConverter
    {
        [XmlElement("Arc")]
        public List<Arc> Arcs { get; set; }

        [XmlElement("Bitmap")]
        public List<Bitmap> Bitmaps { get; set; }

        [XmlElement("Line")]
        public List<Line> Lines { get; set; }

        [XmlElement("Text")]
        public List<Text> Texts { get; set; }

        [XmlElement("Object")]
        public List<PrimitiveObject> Objects { get; set; }

        [XmlElement("Port")]
        public List<Port> Ports { get; set; }

        [XmlElement("Package")]
        public List<Package> Packages { get; set; }

        public override string GetHtml(PageSetting maps)
        {
            // Only bitmaps and texts become HTML here; lines and arcs are emitted separately
            // through GetLinesScript/GetArcsScript or the SVG builders. Both groups end with a
            // newline.
            return string.Join(Environment.NewLine, Bitmaps.Select(b => b.GetHtml(maps)))
                + Environment.NewLine
                + string.Join(Environment.NewLine, Texts.Select(t => t.GetHtml(maps)))
                + Environment.NewLine;
        }

        public string GetLinesScript(PageSetting maps)
        {
            // Lines flagged FooterLine are left out because the repeat pass hands them over as
            // RepeatData.ShiftLines. The result is a bracketed, comma-separated array of each
            // line's script.
            return "[" + string.Join(",\r\n", Lines.Where(l => !l.FooterLine).Select(l => l.GetScript(maps))) + "]";
        }

        public string GetArcsScript(PageSetting maps)
        {
            return "[" + string.Join(",\r\n", Arcs.Select(a => a.GetScript(maps))) + "]";
        }

        private RightBottom lineRightBottom = new RightBottom();

        public RightBottom LineRightBottom()
        {
            // Caches the computed extent in the field. A result equal to a default RightBottom
            // (e.g. no lines, or all at 0,0) is not distinguishable from "not computed", so it is
            // recomputed on every call.
            if (!lineRightBottom.Equals(new RightBottom())) return lineRightBottom;
            // Starts from 0, so negative coordinates never lower the extent. Only start points are
            // read; EndX/EndY are not consulted.
            int w = 0, h = 0;
            Lines.ForEach(line =>
            {
                int x = Common.ToInt(line.StartX), y = Common.ToInt(line.StartY);
                if (x > w) w = x;
                if (y > h) h = y;
            });
            lineRightBottom = new RightBottom(w, h);
            return lineRightBottom;
        }

        public RightBottom TextRightBottom()
        {
            // Same max-scan as for lines, over each text's anchor X/Y. It is not cached, so a
            // repeat pass that moves texts is seen on the next call.
            int w = 0, h = 0;
            Texts.ForEach(text =>
            {
                int x = Common.ToInt(text.X), y = Common.ToInt(text.Y);
                if (x > w) w = x;
                if (y > h) h = y;
            });
            return new RightBottom(w, h);
        }

        public RightBottom ArcsRightBottom()
        {
            int w = 0, h = 0;
            Arcs.ForEach(arc =>
            {
                // Arcs contribute their bottom-right corner (BRX/BRY) rather than a centre or
                // start point.
                int x = Common.ToInt(arc.BRX), y = Common.ToInt(arc.BRY);
                if (x > w) w = x;
                if (y > h) h = y;
            });
            return new RightBottom(w, h);
        }

        public RightBottom RightBottom()
        {
            // Merges the three extents by taking the larger Right and Bottom. For example, lines
            // (300,200), texts (280,250) and arcs (310,100) give (310,250). The merge writes into
            // the value returned by LineRightBottom.
            var lineBR = LineRightBottom();
            var textBR = TextRightBottom();
            var arcsBR = ArcsRightBottom();
            if (lineBR.Right < textBR.Right) lineBR.Right = textBR.Right;
            if (lineBR.Bottom < textBR.Bottom) lineBR.Bottom = textBR.Bottom;
            if (lineBR.Right < arcsBR.Right) lineBR.Right = arcsBR.Right;
            if (lineBR.Bottom < arcsBR.Bottom) lineBR.Bottom = arcsBR.Bottom;
            return lineBR;
        }

        public override void GetPDF(PDFPageSetting maps)
        {
            // Draw order is paint order in the PDF, so texts, drawn last, sit above lines, bitmaps
            // and arcs.
            Arcs.ForEach(a => a.GetPDF(maps)); // Change to appear behind line
            Bitmaps.ForEach(b => b.GetPDF(maps));
            Lines.ForEach(l => l.GetPDF(maps));
            Texts.ForEach(t => t.GetPDF(maps));
        }

        public SVGGroupElement GetSVGLines(PageSetting maps)
        {
            var g = new SVGGroupElement();
            g.AddProp("class", "lines");
            // Mirrors GetLinesScript: footer lines are excluded so the group holds only the lines
            // that belong to the body.
            g.Add(Lines.Where(l => !l.FooterLine).Select(l => l.ToSVGLine(maps)));
            return g;
        }

        public SVGGroupElement GetSVGCircles(PageSetting maps)
        {
            var g = new SVGGroupElement();
            g.AddProp("class", "circles");
            g.Add(Arcs.Select(arc => arc.ToSVGCircle(maps)));
            return g;
        }

        public RepeatData GetRepeatLineArea(RepeatArea a, PageSetting maps)
        {
            // Get min distance lines from the linetopleft
            var minLines = new List<LineDistance>();
            var maxLines = new List<LineDistance>();
            var tl = a.TopLeft;
            var rb = a.RightBottom;
            if (maps.HorizontalRepeating)
            {
                // Horizontal repeating looks at vertical lines only, meaning equal StartX/EndX
                // strings. Distance tl.Left - x finds lines at or left of the area. For example,
                // Left 100 with lines at x 90, 95, 95 keeps both 95 lines at distance 5. x -
                // rb.Right does the same to the right.
                var ls = Lines.AsParallel().Where(l => l.StartX == l.EndX).ToArray();
                foreach (var l in ls)
                {
                    var x = Common.ToInt(l.StartX);
                    CheckLine(minLines, l, tl.Left - x);
                    CheckLine(maxLines, l, x - rb.Right);
                }
            }
            else
            {
                // Vertical repeating uses horizontal lines, measured above Top and below Bottom.
                // Sorting by EndY descending fixes which tied line comes first, and that line's
                // coordinates GetRepeatLines reads.
                var ls = Lines.AsParallel().Where(l => l.StartY == l.EndY).OrderByDescending(l => Common.ToInt(l.EndY)).ToArray();
                foreach (var l in ls)
                {
                    var y = Common.ToInt(l.StartY);
                    CheckLine(minLines, l, tl.Top - y);
                    CheckLine(maxLines, l, y - rb.Bottom);
                }
            }
            // With no bounding line on either side there is no repeat area and the caller gets
            // null.
            if (minLines.Any() && maxLines.Any())
            {
                return GetRepeatLines(maps, a, minLines, maxLines);
            }
            return null;
        }

        private RepeatData GetRepeatLines(PageSetting maps, RepeatArea a, List<LineDistance> minLines, List<LineDistance> maxLines)
        {
            // The setting's runtime type decides whether split segments are also appended to
            // Lines, so the PDF pass, which draws Lines directly, paints them.
            var isGeneratePDF = maps is PDFPageSetting;
            List<Line> repeatLines = new List<Line>();
            List<Line> footerLines = new List<Line>();
            var repeatAreaTopLines = new List<Line>();
            TopLeft tl;
            RightBottom rb;
            if (maps.HorizontalRepeating)
            {
                // Get min/max Y of the repeat line
                var miMaxY = GetMinMaxY(minLines);
                // Horizontal: Left comes from the nearest left line and Right from the nearest
                // right line. Top/Bottom span the lowest start and highest end among the left-side
                // lines, so the area takes the height of its left border.
                tl = new TopLeft(Common.ToInt(minLines.First().Line.StartX), miMaxY.Item1);
                rb = new RightBottom(Common.ToInt(maxLines.First().Line.EndX), miMaxY.Item2);
            }
            else
            {
                // Vertical: Left/Right span the top-side lines' X extent. Top and Bottom are the Y
                // of the nearest line above and below.
                var miMaxX = GetMinMaxX(minLines);
                tl = new TopLeft(miMaxX.Item1, Common.ToInt(minLines.First().Line.StartY));
                rb = new RightBottom(miMaxX.Item2,  Common.ToInt(maxLines.First().Line.EndY));
            }
            // The snapped bounds are written back into the caller's RepeatArea, so the caller sees
            // the adjusted area after this call.
            a.TopLeft = tl;
            a.RightBottom = rb;
            // Texts are flagged before lines are split; GetRepeatTexts and GetShiftTexts depend on
            // these flags.
            UpdateTextRepeatInfo(maps, tl, rb);
            if (maps.HorizontalRepeating)
            {
                GetHorizontalRepeatLines(repeatLines, tl, rb, isGeneratePDF);
            }
            else
            {
                GetVecticalRepeatLines(repeatLines, footerLines, repeatAreaTopLines, tl, rb, isGeneratePDF);
            }
            // Top/Left include page padding, while Width/Height are the raw area size.
            return new RepeatData(maps.HorizontalRepeating)
            {
                Width = rb.Right - tl.Left,
                Height = rb.Bottom - tl.Top,
                Top = tl.Top + maps.PaddingY,
                Left = tl.Left + maps.PaddingX,
                RepeatLines = repeatLines,
                ShiftLines = footerLines,
                RepeatAreaTopLines = repeatAreaTopLines
            };
        }

        private void UpdateTextRepeatInfo(PageSetting maps, TopLeft tl, RightBottom rb)
        {
            // Texts is the only list this class guards against null.
            if (Texts != null)
            {
                foreach (var t in Texts) t.UpdateRepeatInfo(maps, tl, rb);
            }
        }

        private void GetVecticalRepeatLines(List<Line> repeatLines, List<Line> footerLines, List<Line> repeatAreaTopLines, TopLeft tl, RightBottom rb, bool isGeneratePDF)
        {
            // Segments created here are collected apart and only added to Lines after the ForEach,
            // since Lines cannot grow while it is being enumerated.
            var newLines = new List<Line>();
            // Edge weights default to 1 and are replaced by the weight of a line lying exactly on
            // that edge. Only Left and Right are used for the two edge lines added after the loop.
            var border = new RectangleBorder { Left = 1, Top = 1, Right = 1, Bottom = 1 };
            Lines.ForEach(line =>
            {
                int startX = Common.ToInt(line.StartX), endX = Common.ToInt(line.EndX), startY = Common.ToInt(line.StartY), endY = Common.ToInt(line.EndY);
                // Only lines within the area's horizontal span are considered; anything reaching
                // past Left or Right is ignored.
                if (startX >= tl.Left && rb.Right >= endX)
                {
                    if (startY >= tl.Top && rb.Bottom >= endY)
                    {
                        // A horizontal line on the top edge goes to its own list rather than into
                        // repeatLines, so it is not repeated with the body.
                        if (startY == endY && startY == tl.Top)
                        {
                            repeatAreaTopLines.Add(line);
                        }
                        else
                        {
                            repeatLines.Add(line);
                        }
                        if (startX == tl.Left && startX == endX)
                        {
                            border.Left = Common.ToInt(line.Weight);
                        }
                        else if (endX == rb.Right && startX == endX)
                        {
                            border.Right = Common.ToInt(line.Weight);
                        }
                        if (startY == tl.Top && startY == endY)
                        {
                            border.Top = Common.ToInt(line.Weight);
                        }
                        else if (endY == rb.Bottom && startY == endY)
                        {
                            border.Bottom = Common.ToInt(line.Weight);
                        }
                    }
                    // Vertical lines that cross the area's vertical bounds are cut into pieces;
                    // fully contained ones were already handled above.
                    if (startX == endX)
                    {
                        var l = new Line
                        {
                            StartX = line.StartX,
                            Weight = line.Weight,
                            EndX = line.EndX
                        };
                        if (endY > rb.Bottom)
                        {
                            // A vertical line lying wholly below the area is marked as footer as
                            // it stands.
                            if (startY > rb.Bottom)
                            {
                                line.FooterLine = true;
                                footerLines.Add(line);
                            }
                            else
                            {
                                // The repeat piece starts at the line's own start if that is
                                // inside the area, or at Top if it starts above. A start exactly
                                // at Bottom adds no repeat piece, but the footer piece is still
                                // made.
                                if (startY >= tl.Top && startY < rb.Bottom)
                                {
                                    l.StartY = line.StartY;
                                    repeatLines.Add(l);
                                }
                                else if (startY < tl.Top)
                                {
                                    l.StartY = tl.Top.ToString();
                                    repeatLines.Add(l);
                                }
                                var oldY = line.EndY;
                                var f = new Line
                                {
                                    StartX = line.StartX,
                                    Weight = line.Weight,
                                    EndX = line.EndX,
                                    FooterLine = true
                                };
                                // Worked case: area Top 100, Bottom 200, line Y 50→260. The
                                // original line is cut to end at 200 (still starting at 50). l
                                // runs 100→200 as a repeat piece, and f runs 200→260 as a footer.
                                line.EndY = rb.Bottom.ToString();
                                l.EndY = line.EndY;
                                f.StartY = line.EndY;
                                f.EndY = oldY;
                                footerLines.Add(f);
                                newLines.Add(l);
                                newLines.Add(f);
                            }
                        }
                        else if (startY < tl.Top && endY > tl.Top)
                        {
                            // A vertical line entering from above and ending inside gets a repeat
                            // copy from Top to its end; the original line is left unchanged.
                            l.EndY = line.EndY;
                            l.StartY = tl.Top.ToString();
                            repeatLines.Add(l);
                            newLines.Add(l);
                        }
                    }
                    // Horizontal lines below the area move with the footer.
                    if (startY == endY && startY > rb.Bottom)
                    {
                        line.FooterLine = true;
                        footerLines.Add(line);
                    }
                }
            });
            // Check border otherwise adding border
            repeatLines.Add(new Line { Weight = border.Left.ToString(), StartY = tl.Top.ToString(), EndY = rb.Bottom.ToString(), StartX = tl.Left.ToString(), EndX = tl.Left.ToString() });
            repeatLines.Add(new Line { Weight = border.Right.ToString(), StartY = tl.Top.ToString(), EndY = rb.Bottom.ToString(), StartX = rb.Right.ToString(), EndX = rb.Right.ToString() });
            if (isGeneratePDF)
            {
                Lines.AddRange(newLines);
            }
        }

        private void GetHorizontalRepeatLines(List<Line> repeatLines, TopLeft lineTopLeft, RightBottom lineRightBottom, bool isGeneratePDF)
        {
            var newLines = new List<Line>();
            Lines.ForEach(line =>
            {
                int startX = Common.ToInt(line.StartX), endX = Common.ToInt(line.EndX), startY = Common.ToInt(line.StartY), endY = Common.ToInt(line.EndY);
                // Only lines within the area's horizontal span are handled in this branch;
                // horizontal lines that cross Left or Right are handled in the else-if below.
                if (startX >= lineTopLeft.Left && lineRightBottom.Right >= endX)
                {
                    if (startY >= lineTopLeft.Top && lineRightBottom.Bottom >= endY)
                    {
                        // Fully contained lines repeat, except a vertical line on the left edge.
                        // That edge is skipped because the area is repeated sideways and the left
                        // edge is shared with the neighbour.
                        if (startX != endX || startX != lineTopLeft.Left)
                        {
                            repeatLines.Add(line);
                        }
                    }
                    else if (startX == endX && startX != lineTopLeft.Left)
                    {
                        var l = new Line
                        {
                            StartX = line.StartX,
                            Weight = line.Weight,
                            EndX = line.EndX
                        };
                        // A vertical line crossing Bottom is cut: the original ends at Bottom, and
                        // the repeat piece runs from its start (or from Top if it starts above) to
                        // Bottom.
                        if (endY > lineRightBottom.Bottom && startY < lineRightBottom.Bottom)
                        {
                            if (startY >= lineTopLeft.Top && startY < lineRightBottom.Bottom)
                            {
                                l.StartY = line.StartY;
                                repeatLines.Add(l);
                            }
                            else if (startY < lineTopLeft.Top)
                            {
                                l.StartY = lineTopLeft.Top.ToString();
                                repeatLines.Add(l);
                            }
                            line.EndY = lineRightBottom.Bottom.ToString();
                            l.EndY = line.EndY;
                        }
                        else if (startY < lineTopLeft.Top && endY > lineTopLeft.Top)
                        {
                            l.EndY = line.EndY;
                            l.StartY = lineTopLeft.Top.ToString();
                            repeatLines.Add(l);
                        }
                        // Only pieces with both ends set are kept for PDF; an inside line that
                        // crosses neither bound yields none.
                        if (l.StartY != null && l.EndY != null) newLines.Add(l);
                    }
                }
                else if (startY == endY && lineTopLeft.Top <= startY && startY <= lineRightBottom.Bottom)
                {
                    // A horizontal line entering from the left is split at Left. The original
                    // keeps the part before Left, and the repeat piece runs from Left to its end,
                    // capped at Right. For example, Left 100, Right 300, line X 40→350 gives
                    // original 40→100 and piece 100→300.
                    if (startX < lineTopLeft.Left && endX > lineTopLeft.Left)
                    {
                        var l = new Line
                        {
                            Weight = line.Weight,
                            StartY = line.StartY,
                            EndY = line.EndY
                        };
                        if (endX > lineRightBottom.Right)
                        {
                            l.EndX = lineRightBottom.Right.ToString();
                        }
                        else
                        {
                            l.EndX = line.EndX;
                        }
                        l.StartX = lineTopLeft.Left.ToString();
                        line.EndX = lineTopLeft.Left.ToString();
                        repeatLines.Add(l);
                        newLines.Add(l);
                    }
                    else if (startX > lineTopLeft.Left && endX > lineRightBottom.Right)
                    {
                        // A horizontal line starting inside and leaving past Right is split at
                        // Right. The piece keeps start→Right and the original now runs Right→end.
                        var l = new Line
                        {
                            Weight = line.Weight,
                            StartY = line.StartY,
                            EndY = line.EndY
                        };
                        l.StartX = line.StartX;
                        line.StartX = lineRightBottom.Right.ToString();
                        l.EndX = lineRightBottom.Right.ToString();
                        repeatLines.Add(l);
                        newLines.Add(l);
                    }
                }
            });
            if (isGeneratePDF)
            {
                Lines.AddRange(newLines);
            }
        }

        private static Tuple<int, int> GetMinMaxX(List<LineDistance> minLines)
        {
            // Seeds the minimum at int.MaxValue and the maximum at 0, so the maximum never drops
            // below 0. Callers pass a non-empty list, so the int.MaxValue seed is always replaced.
            var min = int.MaxValue;
            var max = 0;
            foreach(var l in minLines)
            {
                var startX = Common.ToInt(l.Line.StartX);
                if (startX < min) min = startX;
                var endX = Common.ToInt(l.Line.EndX);
                if (endX > max) max = endX;
            }
            return new Tuple<int, int>(min, max);
        }

        private static Tuple<int, int> GetMinMaxY(List<LineDistance> minLines)
        {
            var min = int.MaxValue;
            var max = 0;
            foreach(var l in minLines)
            {
                var startY = Common.ToInt(l.Line.StartY);
                if (startY < min) min = startY;
                var endY = Common.ToInt(l.Line.EndY);
                if (endY > max) max = endY;
            }
            return new Tuple<int, int>(min, max);
        }

        private static void CheckLine(List<LineDistance> lines, Line l, int distance)
        {
            // Negative distances mean the line is on the wrong side of the area and are dropped.
            // The list always holds lines sharing one distance, the smallest seen so far, and its
            // first element stands for them. An equal distance appends, a smaller one replaces the
            // list, and a larger one is ignored.
            if (distance > -1)
            {
                var m = lines.FirstOrDefault();
                if (m == null || m.Distance == distance)
                {
                    lines.Add(new LineDistance(l, distance));
                    return;
                }
                if (m.Distance > distance)
                {
                    lines.Clear();
                    lines.Add(new LineDistance(l, distance));
                }
            }
        }

        public List<Text> GetRepeatTexts()
        {
            // Both queries read flags set by UpdateTextRepeatInfo, so they only give results after
            // GetRepeatLineArea has found an area.
            return Texts.Where(t => t.Repeated).ToList();
        }

        public List<Text> GetShiftTexts()
        {
            return Texts.Where(t => t.UnderRepeatArea).ToList();
        }
    }

    /// <summary>
    /// Pairs a candidate bounding line with its distance from the repeat area's edge, for the
    /// nearest-line search.
    /// </summary>
    class LineDistance
    {
        public LineDistance(Line line, int distance)
        {
            Line = line;
            Distance = distance;
        }

        public int Distance { get; set; }
        public Line Line { get; set; }
    }

    /// <summary>
    /// Carries one repeat area's bounds and its split line sets: lines copied on each repeat,
    /// footer lines shifted after it, and lines on the area's top edge.
    /// </summary>
    public class RepeatData
    {
        public RepeatData(bool horizontalRepeating)
        {
            HorizontalRepeating = horizontalRepeating;
        }

        public bool HorizontalRepeating { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int Left { get; set; }
        public int Top { get; set; }
        public List<Line> RepeatLines { get; set; }
        public List<Line> ShiftLines { get; set; }
        public List<Line> RepeatAreaTopLines { get; set; }

        public int Increment
        {
            // The step between copies is one less than Width when repeating sideways and the full
            // Height when repeating downward.
            get => HorizontalRepeating ? Width - 1 : Height;
        }

        public int RepeatStart
        {
            get => HorizontalRepeating ? Left : Top;
        }

        private List<LineData> lineDatas;
        public List<LineData> RepeatLineDatas
        {
            get
            {
                // Lazily converts RepeatLines to numeric LineData once. If RepeatLines changes
                // later, ResetRepeatLineDatas must be called or the old conversion is returned.
                return lineDatas ?? (lineDatas = RepeatLines.Select(l => new LineData(l)).ToList());
            }
        }

        public void ResetRepeatLineDatas()
        {
            lineDatas = null;
        }

        public string ToString(PageSetting maps)
        {
            var s = "{\"left\": " + Left + ", \"top\": " + Top + ", \"width\": " + Width + ", \"height\": " + Height + "}";
            var lines = "[" + string.Join(",\r\n", RepeatLines.Select(l => l.GetScript(maps))) + "]";
            var f = "[" + string.Join(",\r\n", ShiftLines.Select(l => l.GetScript(maps))) + "]";
            // JSON object: the footer array is ShiftLines, and verticalRepeat is the inverse of
            // HorizontalRepeating.
            return "{\"area\": " + s + ", \"lines\":" + lines + ", \"footer\":" + f + ", \"verticalRepeat\":"  + (maps.HorizontalRepeating ? "false" : "true") + "}";
        }
    }

    public class LineData
    {
        /// <summary>
        /// Parses the line's string coordinates and weight to integers once, so repeated layout
        /// work can use plain ints.
        /// </summary>
        public LineData(Line line)
        {
            X1 = Common.ToInt(line.StartX);
            X2 = Common.ToInt(line.EndX);
            Y1 = Common.ToInt(line.StartY);
            Y2 = Common.ToInt(line.EndY);
            Weight = Common.ToInt(line.Weight);
        }

        public int X1 { get; set; }
        public int X2 { get; set; }
        public int Y1 { get; set; }
        public int Y2 { get; set; }
        public int Weight { get; set; }
    }
}
