/*
 * Reads a two-dimensional table from a sheet into a list of x, y, z values. Y tags come from the
 * rows below the header, x tags come from the header row to the right of the y column, and z is
 * each cell where a tagged row meets a tagged column. Process runs the base header processing,
 * then the ProcessTopSection hook that subclasses can override, then builds m_yDict and m_xDict to
 * map sheet rows and columns to converted tags. String tags are uppercased, checked against the
 * optional valid lists and checked for repeats, and any repeat fails the sheet after warnings
 * listing every location. Only then are cells converted to T3 and collected into m_tableValues.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using ExcelIntegrationUtilities.Properties;

namespace ExcelIntegrationUtilities
{
    public class xyzTableSheetProcessor<T1, T2, T3> : HeaderSheetProcessor
    {
        /// <summary>
        /// Column holding the y tags: B normally, C when the column B header starts with *.
        /// </summary>
        protected int m_intersectionColumnIndex;
        private Dictionary<int, T1> m_xDict;
        private Dictionary<int, T2> m_yDict;
        /// <summary>
        /// For each duplicated string tag, every column or row it occurs in, the first occurrence
        /// included.
        /// </summary>
        private Dictionary<T1, IList<int>> m_xDuplicateColumnsDict;
        private Dictionary<T2, IList<int>> m_yDuplicateRowsDict;
        /// <summary>
        /// When null, any tag is accepted.
        /// </summary>
        private IEnumerable<T1> m_validXs;
        private IEnumerable<T2> m_validYs;
        private T2 m_minY;
        /// <summary>
        /// Type names are compared literally against "string" and "DateTime" to choose conversion
        /// and validation.
        /// </summary>
        private string m_typeT2;
        private string m_typeT1;
        private string m_xHeader;
        private string m_yHeader;

        protected List<XYZValue<T1, T2, T3>> m_tableValues;
        public List<XYZValue<T1, T2, T3>> TableValues
        {
            get { return m_tableValues; }
        }

        public xyzTableSheetProcessor(Worksheet sheet, string typeT1, string typeT2, IEnumerable<T1> validXs,
            IEnumerable<T2> validYs, string xHeader, string yHeader) : base(sheet)
        {
            m_xDict = new Dictionary<int, T1>();
            m_yDict = new Dictionary<int, T2>();
            m_xDuplicateColumnsDict = new Dictionary<T1, IList<int>>();
            m_yDuplicateRowsDict = new Dictionary<T2, IList<int>>();
            m_typeT1 = typeT1;
            m_typeT2 = typeT2;
            m_validXs = validXs;
            m_validYs = validYs;
            m_xHeader = xHeader;
            m_yHeader = yHeader;

            m_tableValues = new List<XYZValue<T1, T2, T3>>();
        }

        /// <summary>
        /// This overload takes no list of valid y tags, so m_validYs stays null and y tags are not
        /// checked against one.
        /// </summary>
        public xyzTableSheetProcessor(Worksheet sheet, string typeT1, string typeT2, IEnumerable<T1> validXs, T2 minY,
            string xHeader, string yHeader) : base(sheet)
        {
            m_xDict = new Dictionary<int, T1>();
            m_yDict = new Dictionary<int, T2>();
            m_xDuplicateColumnsDict = new Dictionary<T1, IList<int>>();
            m_yDuplicateRowsDict = new Dictionary<T2, IList<int>>();
            m_typeT1 = typeT1;
            m_typeT2 = typeT2;
            m_validXs = validXs;
            m_minY = minY;
            m_xHeader = xHeader;
            m_yHeader = yHeader;

            m_tableValues = new List<XYZValue<T1, T2, T3>>();
        }

        public override bool Process()
        {
            if (!base.Process()) return false;
            if (!ProcessTopSection()) return false;

            int columnY = 2;
            object cellValue;
            m_intersectionColumnIndex = columnY;

            string text = GetCellText(m_headerIndex, columnY);

            if (string.IsNullOrEmpty(text))
            {
                m_errorMsg = string.Format(Resources.ERROR_TABLE_FORMAT, m_sheetName, GetCellAddress(m_headerIndex, columnY));
                return false;
            }

            // A * header in column B moves the y tags to column C; a * in column C as well leaves
            // no tag column and fails.
            if (text.StartsWith("*"))
            {
                if (GetCellText(m_headerIndex, columnY + 1).StartsWith("*"))
                {
                    m_errorMsg = string.Format(Resources.ERROR_TABLE_FORMAT, m_sheetName, GetCellAddress(m_headerIndex, columnY + 1));
                    return false;
                }
                m_intersectionColumnIndex++;
            }

            // Row tags are read for every row between the header and m_endIndex, commented ones
            // included; comment rows are dropped only when values are recorded.
            for (int rIndex = m_headerIndex + 1; rIndex < m_endIndex; rIndex++)
            {
                text = GetCellText(rIndex, columnY);
                T2 yTag;

                object cellValueY;
                // With column B empty, the row has a tag only when tags live in column C and that
                // cell is filled. With column B filled, a leading * skips the row; otherwise the
                // tag is read from the tag column.
                if (string.IsNullOrEmpty(text))
                {
                    if (m_intersectionColumnIndex == columnY) continue;
                    cellValue = GetCellValue(rIndex, m_intersectionColumnIndex);
                    if (cellValue == null) continue;
                    cellValueY = cellValue;
                }
                else
                {
                    if (text.StartsWith("*")) continue;
                    cellValueY = GetCellValue(rIndex, m_intersectionColumnIndex);
                }

                cellValue = null;

                try
                {
                    // DateTime tags arrive as Excel serial numbers and are converted with
                    // FromOADate, with the fraction as the time of day. Other types are unboxed
                    // directly, so the boxed type must match T2 exactly: a double cell with T2
                    // int, or an empty cell with a value-type T2, throws, and the row is warned
                    // and skipped.
                    if (m_typeT2 == "DateTime")
                    {
                        var tmpVal = DateTime.FromOADate((double)cellValueY);
                        yTag = (T2)(Object)tmpVal;
                    }
                    else
                        yTag = (T2)cellValueY;
                }
                catch (Exception e2)
                {
                    Trace.WriteLine(e2.ToString());
                    WarningMsg.Add(string.Format(Resources.WARN_ROW_INVALID, rIndex, m_sheetName,
                        GetCellAddress(rIndex, m_intersectionColumnIndex), m_typeT2));
                    continue;
                }

                // Validation and duplicate tracking apply only to string tags; tags of other types
                // are stored as read, repeats included.
                if (m_typeT2 == "string")
                {
                    if (yTag == null) continue;
                    cellValue = (yTag as string).ToUpper();
                    if (m_validYs != null && !m_validYs.Contains((T2)cellValue))
                    {
                        WarningMsg.Add(string.Format(Resources.WARN_TAG_IN_ROW_INVALID, yTag,
                            GetCellAddress(rIndex, m_intersectionColumnIndex), m_sheetName, m_yHeader, rIndex));
                        continue;
                    }

                    // On the first repeat, the list gets the earlier row and this row; later
                    // repeats append only the current row. A tag in rows 5, 8 and 11 ends as 5, 8,
                    // 11.
                    if (m_yDict.Values.Contains((T2)cellValue))
                    {
                        foreach (int intY in m_yDict.Keys)
                        {
                            if (m_yDict[intY].Equals((T2)cellValue))
                            {
                                if (!m_yDuplicateRowsDict.Keys.Contains((T2) cellValue))
                                {
                                    IList<int> rows = new List<int>();
                                    rows.Add(intY);
                                    rows.Add(rIndex);
                                    m_yDuplicateRowsDict.Add((T2) cellValue, rows);
                                }
                                else
                                {
                                    m_yDuplicateRowsDict[(T2)cellValue].Add(rIndex);
                                }

                                break;
                            }
                        }
                    }
                }
                // Repeated rows are still added, since each sheet row is its own key.
                m_yDict.Add(rIndex, m_typeT2 == "string" ? (T2)cellValue : yTag);
            }

            // Header columns stop at the first empty cell and skip those starting with *.
            for (int cIndex = m_intersectionColumnIndex + 1; cIndex <= m_headerColumnIndexMax; cIndex++)
            {
                cellValue = GetCellValue(m_headerIndex, cIndex);
                object cellValX;
                if (cellValue == null) break;
                if (!cellValue.ToString().StartsWith("*"))
                {
                    T1 xTag;
                    try
                    {
                        // Unboxing again: a numeric header cell with T1 string fails the cast and
                        // is warned.
                        xTag = (T1)cellValue;
                    }
                    catch (Exception e2)
                    {
                        Trace.WriteLine(e2.ToString());
                        WarningMsg.Add(string.Format(Resources.WARN_COLUMN_INVALID, cIndex, m_sheetName,
                            GetCellAddress(m_headerIndex, cIndex), m_typeT1));
                        continue;
                    }

                    cellValX = null;

                    // Same uppercasing, validation and duplicate tracking as for row tags.
                    if (m_typeT1 == "string")
                    {
                        cellValX = (xTag as string).ToUpper();

                        if (m_validXs != null && !m_validXs.Contains((T1)cellValX))
                        {
                            WarningMsg.Add(string.Format(Resources.WARN_TAG_IN_COLUMN_INVALID, xTag,
                                GetCellAddress(m_headerIndex, cIndex), m_sheetName, m_xHeader, cIndex));
                            continue;
                        }

                        if (m_xDict.Values.Contains((T1)cellValX))
                        {
                            foreach (int intCIndex in m_xDict.Keys)
                            {
                                if (m_xDict[intCIndex].Equals((T1)cellValX))
                                {
                                    if (!m_xDuplicateColumnsDict.Keys.Contains((T1) cellValX))
                                    {
                                        IList<int> columns = new List<int>();
                                        columns.Add(intCIndex);
                                        columns.Add(cIndex);
                                        m_xDuplicateColumnsDict.Add((T1) cellValX, columns);
                                    }
                                    else
                                    {
                                        m_xDuplicateColumnsDict[(T1) cellValX].Add(cIndex);
                                    }

                                    break;
                                }
                            }
                        }
                    }

                    m_xDict.Add(cIndex, m_typeT1 == "string" ? (T1) cellValX : xTag);
                }
            }
            // Repeats fail the whole sheet. Each duplicated tag gets a warning listing its cells,
            // such as C5, C8 for rows 5 and 8 with tags in column C, and then the error is set.
            if (m_yDuplicateRowsDict.Count > 0 || m_xDuplicateColumnsDict.Count > 0)
            {
                foreach (T2 yDup in m_yDuplicateRowsDict.Keys)
                {
                    string cellAddr = string.Empty;
                    foreach (int row in m_yDuplicateRowsDict[yDup])
                    {
                        cellAddr += GetCellAddress(row, m_intersectionColumnIndex) + ", ";
                    }

                    if (cellAddr != string.Empty)
                    {
                        // Drops the trailing comma and space.
                        cellAddr = cellAddr.Substring(0, cellAddr.Length - 2);
                        WarningMsg.Add(string.Format(Resources.WARN_DUPLICATE_ROW_DEFINITIONS, m_sheetName, yDup, cellAddr));
                    }
                }

                foreach (T1 xDup in m_xDuplicateColumnsDict.Keys)
                {
                    string cellAddr = string.Empty;
                    foreach (int col in m_xDuplicateColumnsDict[xDup])
                    {
                        cellAddr += GetCellAddress(m_headerIndex, col) + ", ";
                    }

                    if (cellAddr != string.Empty)
                    {
                        cellAddr = cellAddr.Substring(0, cellAddr.Length - 2);
                        WarningMsg.Add(string.Format(Resources.WARN_DUPLICATE_COLUMN_DEFINITIONS, m_sheetName, xDup, cellAddr));
                    }
                }

                m_errorMsg = string.Format(Resources.ERROR_DUPLICATE_TAGS_DEFINED, m_sheetName);
                return false;
            }

            //Record table data
            for (int rIndex = m_headerIndex + 1; rIndex < m_endIndex; rIndex++)
            {
                // Only tagged rows that are not commented contribute values.
                if (m_yDict.ContainsKey(rIndex) && !m_linesCommentFlag[rIndex])
                {
                    T2 yIndex = m_yDict[rIndex];

                    for (int cIndex = m_intersectionColumnIndex + 1; cIndex <= m_headerColumnIndexMax; cIndex++)
                    {
                        if (m_xDict.ContainsKey(cIndex))
                        {
                            T1 xIndex = m_xDict[cIndex];

                            var cellVal = GetCellValue(rIndex, cIndex);

                            // Blank cells yield no entry, so the list holds only filled
                            // intersections.
                            if (cellVal != null && !string.IsNullOrWhiteSpace(cellVal.ToString()))
                            {
                                T3 zValue;
                                try
                                {
                                    // Unboxing, as for the tags: a cell whose type differs from T3
                                    // is warned and skipped, and the rest of the row is still
                                    // read.
                                    zValue = (T3)cellVal;
                                }
                                catch (Exception excpZ)
                                {
                                    Trace.WriteLine(excpZ.ToString());
                                    WarningMsg.Add(string.Format(Resources.WARN_CELL_DATA_INVALID, GetCellAddress(rIndex, cIndex), m_sheetName));
                                    continue;
                                }

                                m_tableValues.Add(new XYZValue<T1, T2, T3>(xIndex, yIndex, zValue));
                            }
                        }
                    }
                }
            } 
            return true;
        }

        /// <summary>
        /// Hook run after the base processing and before the table is read; a false result stops
        /// Process. The default accepts every sheet.
        /// </summary>
        protected virtual bool ProcessTopSection()
        {
            return true;
        }
    }
}
