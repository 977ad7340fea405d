using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;

namespace BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper
{
    /// <summary>
    /// the helper of AttpsrWrapper
    /// </summary>
    public class AttpsrHelper
    {
        internal static void ExportDefaultInput(string filename, CADebugDefaultInputData cAAttpsrPlogDebugData)
        {

            // Get the current time for file nme.
            if (String.IsNullOrEmpty(filename))
            {
                // Without a file name, nothing is written.
                return;
            }
            // The long time string with colons and spaces removed becomes the file suffix, so
            // exports made at different times of day get distinct names, though two exports within
            // the same second overwrite each other.
            string str = DateTime.Now.ToLongTimeString().Replace(":", "");
            str = str.Replace(" ", string.Empty);
            CADataHelper.ExportDataToXml(CADebugSetting.TodefaultInputPath + "\\" + filename + str + ".xml", cAAttpsrPlogDebugData);

        }

        internal static TraySectionResultData DeSerializeExportInputAndOutPut(string path)
        {
            TraySectionResultData tssrd = null;
            // Returns null when the file cannot be read as CADebugPlotOutputData.
            CADebugPlotOutputData debug = CADataHelper.DeSerializeExportData(path, typeof(CADebugPlotOutputData)) as CADebugPlotOutputData;

            if (debug != null)
            {
                tssrd = debug.TraySectionResultDataResult;
                // Copies the diagram sections onto the returned result object, because the saved
                // result carries them separately.
                tssrd.DiagramSectionData = debug.DiagramSectionData;
            }

            return tssrd;
        }

        /// <summary>
        /// found the range list of sourec
        /// </summary>
        /// <param name="soure"></param>
        /// <param name="toFindMax">true:found the max value; false:found the min value</param>
        /// <returns></returns>
        public static double FoundRangeList(List<double> soure, bool toFindMax)
        {
            // For a non-null list, this overload searches the whole list; an empty list gives an
            // end index of -1, which the other overload turns into 0.
            if (null == soure) return 0;          
            return FoundRangeList(soure, 0, soure.Count - 1, toFindMax);
        }
        /// <summary>
        /// found the range list of sourec
        /// </summary>
        /// <param name="soure"></param>
        /// <param name="startIndex">the startIndex of the range</param>
        /// <param name="endIndex">the endIndex of the range</param>
        /// <param name="toFindMax">true:found the max value; false:found the min value</param>
        /// <returns></returns>
        public static double FoundRangeList(List<double> soure, int startIndex, int endIndex, bool toFindMax)
        {
            // Indexes equal to Count pass this check; an end index of Count then makes GetRange
            // throw.
            if (null == soure || soure.Count == 0 || soure.Count < endIndex || soure.Count < startIndex)
            {
                return 0;
            }

            // An end index of 0 with a later start index returns 0.
            if (endIndex == 0 && startIndex != 0) return 0;

            if(startIndex > endIndex)
            {
                // A reversed range is treated as running from the start index to the end of the
                // list.
                endIndex = soure.Count - 1;
            }
            double rtn = soure[startIndex];
            if (toFindMax)
            {
                rtn = soure.GetRange(startIndex, endIndex - startIndex + 1).Max();
            }
            else
            {
                rtn = soure.GetRange(startIndex, endIndex - startIndex + 1).Min();
            }
            // Sums at or above this magnitude are treated as placeholder values, so a maximum
            // above 1e+20 is reported as 0 rather than returned.
            if (rtn > 1e+20)
                return 0;

            return rtn;        
        }

        #region class AnalyzedLine
        /// <summary>
        /// the class presents the result of the line's intersection point
        /// </summary>
        public class AnalyzedLine
        {
            public bool IsBelow { get; set; }
            public List<PairDouble> Line { get; set; }

            public AnalyzedLine()
            {
                this.Line = new List<PairDouble>();
            }
            public void Add(PairDouble point)
            {
                // Line can be set to null through its public setter, so it is recreated before
                // adding.
                if (null == this.Line)
                {
                    this.Line = new List<PairDouble>();
                }
                this.Line.Add(point);
            }

            public AnalyzedLine Clone()
            {
                AnalyzedLine rlt = new AnalyzedLine();
                rlt.IsBelow = IsBelow;
                if (null != Line)
                {
                    rlt.Line = new List<PairDouble>();
                    foreach (PairDouble pair in Line)
                    {
                        // The copy holds new PairDouble instances, so changes to the clone's
                        // points do not reach the original.
                        rlt.Line.Add(new PairDouble(pair.x, pair.y));
                    }
                }
                return rlt;
            }
        }
        #endregion class AnalyzedLine

        #region LinesRelation enum
        /// <summary>
        /// LinesRelation enum
        /// </summary>
        public enum LinesRelation
        {
            /// <summary>
            /// Upper
            /// </summary>
            Upper,

            /// <summary>
            /// Below
            /// </summary>
            Below
        }
        #endregion LinesRelation enum

        /// <summary>
        /// get the intersection point of lines
        /// </summary>
        /// <param name="lineSourceOriginal">the source line that need to be calc</param>
        /// <param name="lineRef">the reference line</param>
        /// <param name="intersectionPointIndex">the index collection of the source line that cross ref line</param>
        /// <param name="lineSourceCutted">the list of the sub line of the source line</param>
        /// <param name="lineRefCutted">the list of the sub line of the ref line</param>
        /// <returns></returns>
        public static List<PairDouble> GetIntersectionPoint(List<PairDouble> lineSourceOriginal,
                                                            List<PairDouble> lineRef,
                                                            out List<int> intersectionPointIndex,
                                                            out List<AnalyzedLine> lineSourceCutted,
                                                            out List<AnalyzedLine> lineRefCutted)
        {
            intersectionPointIndex = new List<int>();
            lineSourceCutted = new List<AnalyzedLine>();
            lineRefCutted = new List<AnalyzedLine>();

            if (null == lineSourceOriginal || lineSourceOriginal.Count < 2)
            {
                return null;
            }
            List<PairDouble> lineSource = new List<PairDouble>();

            // Sorting happens in place, so the caller's list is reordered by x; later steps assume
            // ascending x.
            lineSourceOriginal.Sort(delegate(PairDouble first, PairDouble second)
            {
                if (first.x < second.x)
                {
                    return -1;
                }
                else if (first.x == second.x)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            });
            // Keeps only the first point of each run of equal x values, so every source segment
            // has non-zero width.
            double preX = lineSourceOriginal[0].x;
            lineSource.Add(lineSourceOriginal[0]);
            for (int i = 1; i < lineSourceOriginal.Count; i++)
            {
                if (!VariableHelper.IsDoubleEqual(lineSourceOriginal[i].x, preX))
                {
                    lineSource.Add(lineSourceOriginal[i]);
                    preX = lineSourceOriginal[i].x;
                }
            }
            // The deduplicated source may shrink below two points, for example when all x values
            // are equal, and then no segment is left to test.
            if (null == lineSource || lineSource.Count < 2 || null == lineRef || lineRef.Count < 2)
            {
                return null;
            }

            List<int> shouldCalcRefLine = new List<int>();
            List<PairDouble> intersectionPoints = new List<PairDouble>();

            //whether source line is below the ref
            Boolean firstIsBelow = true;

            List<Boolean> IsBelowList = new List<Boolean>();

            for (int i = 1; i < lineSource.Count; i++)
            {
                int ennerIndex;
                int ennerIndexNext;

                // find the nearest point
                PairDouble enner = GetNerestXValue(lineSource[i - 1].x, lineRef, out ennerIndex);
                PairDouble ennerNext = GetNerestXValue(lineSource[i].x, lineRef, out ennerIndexNext);

                // When both source x values snap to the same reference point, the reference
                // segment would have zero width, so the search widens it: first by moving the end
                // index forward, and near the end of the reference line by moving the start index
                // back.
                while (VariableHelper.IsDoubleEqual(enner.x, ennerNext.x))
                {
                    if (ennerIndexNext < lineRef.Count - 1)
                    {
                        ennerIndexNext++;
                        ennerNext = lineRef[ennerIndexNext];
                    }
                    else if (ennerIndex > 0)
                    {
                        ennerIndex--;
                        enner = lineRef[ennerIndex];
                    }
                    // Stops the widening once the start index reaches 0, which also ends the loop
                    // for a two-point reference line whose points share an x value and could
                    // otherwise never separate.
                    if (ennerIndexNext > lineRef.Count || ennerIndex == 0)
                    {
                        break;
                    }
                }

                PairDouble inserted = GetInsertPoint(enner, ennerNext, lineSource[i - 1].x);
                // Records whether the reference line lies above the source at the start of this
                // segment; after the loop it holds the state of the last segment, past its
                // crossing if it has one, which is appended as the final entry of IsBelowList.
                firstIsBelow = inserted.y > lineSource[i - 1].y;
                PairDouble intersectionPoint = GetIntersectionPoint(lineSource[i - 1], lineSource[i], enner, ennerNext);
                if (null != intersectionPoint)
                {
                    intersectionPoints.Add(intersectionPoint);
                    IsBelowList.Add(firstIsBelow);
                    firstIsBelow = !firstIsBelow;
                    if (!intersectionPointIndex.Contains(i - 1))
                    {
                        intersectionPointIndex.Add(i - 1);
                    }
                    if (!shouldCalcRefLine.Contains(ennerIndex))
                    {
                        shouldCalcRefLine.Add(ennerIndex);
                    }
                }
            }
            // IsBelowList gets one entry per crossing plus this trailing one, so a line cut at n
            // crossings has n+1 pieces and each piece reads its own entry.
            IsBelowList.Add(firstIsBelow);

            // Only zero, one or two crossings produce pieces; with three or more, both cut lists
            // stay empty while the crossing points are still returned.
            if (0 == intersectionPointIndex.Count)
            {
                //not to be cut
                AnalyzedLine al = new AnalyzedLine();
                al.IsBelow = IsBelowList[0];
                al.Line.AddRange(lineSource.GetRange(0, lineSource.Count));
                lineSourceCutted.Add(al);

                al = new AnalyzedLine();
                al.IsBelow = !IsBelowList[0];
                al.Line.AddRange(lineRef.GetRange(0, lineRef.Count));
                lineRefCutted.Add(al);
            }
            else if (1 == intersectionPointIndex.Count)
            {
                // cutted in two lines
                //for source
                AnalyzedLine sourceFirst = new AnalyzedLine();
                sourceFirst.IsBelow = IsBelowList[0];
                // GetRange(0, index + 1) keeps the source points up to the crossing segment's
                // start index; the crossing point is appended after them.
                sourceFirst.Line.AddRange(lineSource.GetRange(0, intersectionPointIndex[0] + 1));
                sourceFirst.Line.Add(intersectionPoints[0]);
                lineSourceCutted.Add(sourceFirst);
                // for ref
                AnalyzedLine refFirst = new AnalyzedLine();
                refFirst.IsBelow = !IsBelowList[0];
                // The reference piece runs up to and including the start point of the crossed
                // reference segment.
                refFirst.Line.AddRange(lineRef.GetRange(0, shouldCalcRefLine[0] + 1));
                refFirst.Line.Add(intersectionPoints[0]);
                lineRefCutted.Add(refFirst);

                //souce
                AnalyzedLine sourceSecond = new AnalyzedLine();
                sourceSecond.IsBelow = IsBelowList[1];
                sourceSecond.Line.Add(intersectionPoints[0]);
                if (intersectionPointIndex[0] <= lineSource.Count - 2)
                {
                    sourceSecond.Line.AddRange(lineSource.GetRange(intersectionPointIndex[0] + 1, lineSource.Count - intersectionPointIndex[0] - 1));
                }
                lineSourceCutted.Add(sourceSecond);
                //ref
                AnalyzedLine refSecond = new AnalyzedLine();
                refSecond.IsBelow = !IsBelowList[1];
                refSecond.Line.Add(intersectionPoints[0]);
                if (shouldCalcRefLine[0] <= lineRef.Count - 2)
                {
                    // This uses the reference crossing index to decide whether to copy the rest
                    // of the reference line, and the copy itself starts from the same index.
                    refSecond.Line.AddRange(lineRef.GetRange(shouldCalcRefLine[0] + 1, lineRef.Count - shouldCalcRefLine[0] - 1));
                }
                lineRefCutted.Add(refSecond);
            }
            else if (2 == intersectionPointIndex.Count)
            {
                // cutted in three lines

                AnalyzedLine sourceCutted = new AnalyzedLine();
                sourceCutted.IsBelow =IsBelowList[0];
                sourceCutted.Line.AddRange(lineSource.GetRange(0, intersectionPointIndex[0] + 1));
                sourceCutted.Line.Add(intersectionPoints[0]);
                lineSourceCutted.Add(sourceCutted);

                AnalyzedLine refCutted = new AnalyzedLine();
                refCutted.IsBelow = !IsBelowList[0];
                refCutted.Line.AddRange(lineRef.GetRange(0, shouldCalcRefLine[0] + 1));
                refCutted.Line.Add(intersectionPoints[0]);
                lineRefCutted.Add(refCutted);

                //another part 
                sourceCutted = new AnalyzedLine();
                sourceCutted.IsBelow = IsBelowList[1];
                sourceCutted.Line.Add(intersectionPoints[0]);
                if (intersectionPointIndex[0] <= lineSource.Count - 2 && intersectionPointIndex.Count > 1)
                {
                    sourceCutted.Line.AddRange(lineSource.GetRange(intersectionPointIndex[0] + 1, intersectionPointIndex[1] - intersectionPointIndex[0]));
                }
                sourceCutted.Line.Add(intersectionPoints[1]);
                lineSourceCutted.Add(sourceCutted);

                refCutted = new AnalyzedLine();
                refCutted.IsBelow = !IsBelowList[1];
                refCutted.Line.Add(intersectionPoints[0]);
                if (shouldCalcRefLine[0] <= lineRef.Count - 2 && shouldCalcRefLine.Count > 1)
                {
                    refCutted.Line.AddRange(lineRef.GetRange(shouldCalcRefLine[0] + 1, shouldCalcRefLine[1] - shouldCalcRefLine[0]));
                }
                refCutted.Line.Add(intersectionPoints[1]);
                lineRefCutted.Add(refCutted);

                // another part
                sourceCutted = new AnalyzedLine();
                sourceCutted.IsBelow = IsBelowList[2];
                sourceCutted.Line.Add(intersectionPoints[1]);
                if (intersectionPointIndex[1] <= lineSource.Count - 2 && intersectionPointIndex.Count > 1)
                {
                    sourceCutted.Line.AddRange(lineSource.GetRange(intersectionPointIndex[1] + 1, lineSource.Count - intersectionPointIndex[1] - 1));
                }
                lineSourceCutted.Add(sourceCutted);
                //for ref line
                Boolean lastResult = (lineSource[lineSource.Count - 1].y > lineRef[lineRef.Count - 1].y);
                refCutted = new AnalyzedLine();
                refCutted.IsBelow = lastResult;
                refCutted.Line.Add(intersectionPoints[1]);
                if (intersectionPointIndex.Count > 1 && shouldCalcRefLine.Count > 1 && shouldCalcRefLine[1] <= lineRef.Count - 2)
                {
                    for (int i = shouldCalcRefLine[1] + 1; i < lineRef.Count; i++)
                    {
                        // Only reference points past the second crossing are kept, so points
                        // already inside the middle piece are not repeated.
                        if (lineRef[i].x > intersectionPoints[1].x)
                            refCutted.Line.Add(lineRef[i]);
                    }
                }
                lineRefCutted.Add(refCutted);

            }

            return intersectionPoints;
        }

        /// <summary>
        /// Gets the near point.
        /// </summary>
        /// <param name="val">The val.</param>
        /// <param name="lineRef">The line ref.</param>
        /// <param name="index">The index.</param>
        /// <returns></returns>
        public static PairDouble GetNerestXValue(double val, List<PairDouble> lineRef, out int index)
        {
            // Returns null for a null or empty reference line; callers in this file dereference
            // the result without checking.
            PairDouble ret = null;
            index = 0;
            if (null == lineRef)
            {
                return null;
            }
            double minor = -1;
            int count = 0;
            foreach (PairDouble pair in lineRef)
            {
                double interval = Math.Abs(val - pair.x);
                // minor starts at -1 so the first point is always taken; on ties the earlier point
                // wins because the comparison is strict.
                if (minor < 0 || minor > interval)
                {
                    minor = interval;
                    ret = pair;
                    index = count;
                }
                count++;
            }
            return ret;
        }

        /// <summary>
        /// Gets the insert point.
        /// </summary>
        /// <param name="lineFirstStart">The line first start.</param>
        /// <param name="lineFirstEnd">The line first end.</param>
        /// <param name="insertX">The x value of the insert point.</param>
        /// <returns></returns>
        public static PairDouble GetInsertPoint(PairDouble lineFirstStart, PairDouble lineFirstEnd, double insertX)
        {
            double k = 0;
            double b = 0;

            // A horizontal segment gives its own y for any x, including when both points share an
            // x.
            if (lineFirstStart.y == lineFirstEnd.y)
            {
                return new PairDouble(insertX, lineFirstEnd.y);
            }
            else if (lineFirstStart.x != lineFirstEnd.x)
            {
                k = (lineFirstEnd.y - lineFirstStart.y) / (lineFirstEnd.x - lineFirstStart.x);
                // Despite its name, b is the interpolated y at insertX. For example, (0,0) to
                // (2,4) at x=1 gives k=2 and b=2.
                b = k * insertX - k * lineFirstStart.x + lineFirstStart.y;
            }

            // A vertical segment with different y values falls through with b still 0, so the
            // point returned is (insertX, 0).
            return new PairDouble(insertX, b);
        }
        /// <summary>
        /// get the intersection point
        /// </summary>
        /// <param name="lineFirstStart">the start point of the first line</param>
        /// <param name="lineFirstEnd">the end point of the first line</param>
        /// <param name="lineSecondStart">the start point of the second line</param>
        /// <param name="lineSecondEnd">the end point of the second line</param>
        /// <returns></returns>
        public static PairDouble GetIntersectionPoint(PairDouble lineFirstStart, PairDouble lineFirstEnd, PairDouble lineSecondStart, PairDouble lineSecondEnd)
        {
            double firstK = 0;
            double secondK = 0;

            // Bit 0x1 is set when the first segment is not vertical, and 0x2 when the second is
            // not; the switch branches on the combination.
            int t = 0;
            if (lineFirstStart.x != lineFirstEnd.x)
            {
                firstK = (lineFirstEnd.y - lineFirstStart.y) / (lineFirstEnd.x - lineFirstStart.x);
                t |= 0x1;
            }
            if (lineSecondStart.x != lineSecondEnd.x)
            {
                secondK = (lineSecondEnd.y - lineSecondStart.y) / (lineSecondEnd.x - lineSecondStart.x);
                t |= 0x2;
            }

            switch (t)
            {
                case 0:
                    return null;
                case 1:
                    double firstX = lineSecondStart.x;
                    // Only the second segment is vertical, so the crossing lies at its x, read
                    // from the first line. Unlike case 3, it is not checked against either
                    // segment's extent.
                    double firstY = (lineFirstStart.x - firstX) * -firstK + lineFirstStart.y;
                    return new PairDouble(firstX, firstY);
                case 2:
                    double secondX = lineFirstStart.x;
                    double secondY = (lineSecondStart.x - secondX) * -secondK + lineSecondStart.y;
                    return new PairDouble(secondX, secondY);
                case 3:
                    // Parallel non-vertical segments (equal slopes) have no single crossing, so
                    // the method returns null.
                    if (firstK == secondK)
                    {
                        return null;
                    }
                    // This solves y = firstK*x + c1 against y = secondK*x + c2. For example,
                    // (0,0)-(2,2) against (0,2)-(2,0) gives x=1 and y=1.
                    double x = (firstK * lineFirstStart.x - secondK * lineSecondStart.x - lineFirstStart.y + lineSecondStart.y) / (firstK - secondK);
                    double y = firstK * x - firstK * lineFirstStart.x + lineFirstStart.y;
                    double minx = lineFirstStart.x > lineFirstEnd.x ? lineFirstEnd.x : lineFirstStart.x;
                    double maxx = lineFirstStart.x > lineFirstEnd.x ? lineFirstStart.x : lineFirstEnd.x;
                    double miny = lineFirstStart.y > lineFirstEnd.y ? lineFirstEnd.y : lineFirstStart.y;
                    double maxy = lineFirstStart.y > lineFirstEnd.y ? lineFirstStart.y : lineFirstEnd.y;
                    // Only the first segment's bounding box is checked, so a crossing on the first
                    // segment but beyond the ends of the second is still returned.
                    if (x >= minx && x <= maxx && y >= miny && y <= maxy)
                    {
                        return new PairDouble(x, y);
                    }
                    return null;
                case 4:
                    break;
            }
            return new PairDouble(0, 0);
        }

        /// <summary>
        /// Gets the angle.
        /// </summary>
        /// <param name="point1">The point1.</param>
        /// <param name="point2">The point2.</param>
        /// <returns></returns>
        public static double GetAngle(PairDouble point1, PairDouble point2)
        {
            double ret = 0;
            // Two points with the same x give a division by zero; Atan of the resulting infinity
            // yields ±90, and NaN when the points are identical.
            double value = (point2.y - point1.y) / (point2.x - point1.x);
            // Converts the radian result of Atan to degrees, so results lie between -90 and 90 and
            // the direction of travel between the points is ignored.
            ret = 180 * Math.Atan(value) / Math.PI;
            return ret;
        }

        /// <summary>
        /// Determines whether [is valid line] [the specified x array].
        /// </summary>
        /// <param name="xarray">The xarray.</param>
        /// <param name="yarray">The yarray.</param>
        /// <param name="linetype">The linetype.</param>
        /// <returns>
        /// <c>true</c> if [is valid line] [the specified xarray]; otherwise, <c>false</c>.
        /// </returns>
        public static Boolean IsValidLine(List<double> xArray, List<double> yArray, PackingLineType linetype, bool checkCount = true)
        {
            // The linetype argument does not affect the result.
            return IsValidLine(xArray, yArray, checkCount);
        }

        /// <summary>
        /// Determines whether [is valid line] [the specified x array].
        /// </summary>
        /// <param name="xarray">The xarray.</param>
        /// <param name="yarray">The yarray.</param>
        /// <returns>
        /// <c>true</c> if [is valid line] [the specified xarray]; otherwise, <c>false</c>.
        /// </returns>
        public static Boolean IsValidLine(List<double> xArray, List<double> yArray, bool checkCount = true)
        {
            Boolean rlt = true;
            Boolean IsValueValid = false;

            if (null != xArray)
            {
                foreach (double d in xArray)
                {
                    rlt = !VariableHelper.IsEmpty(d);
                    if (!rlt)
                    {
                        break;
                    }
                    // At least one strictly positive value in either array is needed for the line
                    // to count as valid, so an all-zero or all-negative line fails.
                    if (d > 0 && !IsValueValid)
                    {
                        IsValueValid = true;
                    }
                }
            }

            // The y array is scanned only while no empty value has been found in x.
            if (rlt && null != yArray)
            {
                foreach (double d in yArray)
                {
                    rlt = !VariableHelper.IsEmpty(d);
                    if (!rlt)
                    {
                        break;
                    }
                    if (d > 0 && !IsValueValid)
                    {
                        IsValueValid = true;
                    }
                }
            }
            // Null arrays or arrays of different lengths always fail; fewer than two points fails
            // only when checkCount is true.
            if ((null == xArray || null == yArray
                 || xArray.Count != yArray.Count) || (checkCount && xArray.Count < 2))
            {
                rlt = false;
            }

            rlt &= IsValueValid;

            return rlt;

        }

        /// <summary>
        /// Gets the y value of curve.
        /// </summary>
        /// <param name="curveX">The curve X.</param>
        /// <param name="curveY">The curve Y.</param>
        /// <param name="xVal">The x val.</param>
        /// <returns></returns>
        public static double? GetYValueOfCurve(List<double> curveX, List<double> curveY, double xVal)
        {
            double? result = null;
            if (null == curveX || curveX.Count == 0
                || null == curveY || curveY.Count == 0
                || curveX.Count != curveY.Count)
            {
                return null;
            }
            int pos = -1;
            int posX = -1;
            for (int i = 0; i < curveX.Count; i++)
            {
                if (VariableHelper.IsDoubleEqual(xVal, curveX[i]))
                {
                    pos = i;
                    posX = i;
                    result = curveY[i];
                    break;
                }
                else if (CADataHelper.IsALessEqualB(xVal, curveX[i]))
                {
                    posX = i;
                    if (i > 0)
                    {
                        pos = i - 1;
                    }
                    else
                    {
                        // When xVal lies before the first x, there is nothing to interpolate
                        // from, so the result is null, as beyond the last x.
                        pos = i;
                        return null;
                    }
                    // This is linear interpolation between the neighbouring points. For example,
                    // (1,10) and (3,30) at x=2 give 20.
                    double k = (curveY[posX] - curveY[pos]) / (curveX[posX] - curveX[pos]);
                    double b = curveY[pos] - k * curveX[pos];
                    result = k * xVal + b;
                    break;
                }
            }
            // Stays null when xVal lies beyond the last x; there is no extrapolation.
            return result;
        }
    }
}
