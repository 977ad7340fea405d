/*
 * Loads a worksheet's used range once into a 1-based object array and answers all later lookups
 * from that copy. The lookups are keyword scans by row, bounds-checked cell reads and A1-style
 * addresses. The constructor also marks rows whose first cell is a string starting with "*" as
 * comments, and every keyword search skips those rows. Subclasses override Process to check the
 * sheet layout, reporting failure through ErrorMsg, with a list exposed as WarningMsg.
 */
using System;
using System.Collections.Generic;
using Excel = Microsoft.Office.Interop.Excel;


namespace ExcelIntegrationUtilities
{
    public class SheetProcessor
    {
        /// <summary>
        /// Indices are relative to the used range, so row 1 and column 1 are the range's first row
        /// and column, not necessarily A1.
        /// </summary>
        private object[,] m_sheetData;
        protected int m_rowMax;
        protected int m_columnMax;
        protected string m_errorMsg;
        protected List<string> m_warningMsg;
        protected string m_sheetName;
        protected bool[] m_linesCommentFlag;    // Index start from 1

        public string ErrorMsg
        {
            get
            {
                return m_errorMsg;
            }
        }

        public List<string> WarningMsg
        {
            get
            {
                return m_warningMsg;
            }
        }

        public SheetProcessor(Excel.Worksheet sheet)
        {
            // Value2 returns a 1-based two-dimensional array for a multi-cell range but a single
            // scalar for a one-cell range. The scalar is wrapped in a 1x1 array with lower bounds
            // 1 so indexing works the same either way.
            object usedValue = sheet.UsedRange.Value2;
            m_sheetData = usedValue as object[,];
            if (m_sheetData == null)
            {
                m_sheetData = (object[,])Array.CreateInstance(typeof(object), new int[] { 1, 1 }, new int[] { 1, 1 });
                m_sheetData[1, 1] = usedValue;
            }
            m_sheetName = sheet.Name;
            m_rowMax = m_sheetData.GetLength(0);
            m_columnMax = m_sheetData.GetLength(1);
            m_warningMsg = new List<string>();

            // Sized one larger so rows can be indexed from 1. It must be filled before any
            // SearchKeyword call, since all overloads read it.
            m_linesCommentFlag = new bool[m_rowMax+1];
            ProcessCommentLines();
        }

        public virtual bool Process()
        {
            return true;
        }

        /// <summary>
        /// Process comment lines which start with "*"
        /// Those lines will be totally skip. No warning message.
        /// Use m_linesCommentFlag as a cache to avoid process all comment lines for every operation.
        /// </summary>
        protected void ProcessCommentLines()
        {
            for (int i = 1; i <= m_rowMax; i++)
            {
                object cellValue = GetCellValue(i, 1);
                // Only string values count, so a number in column 1 never marks a comment.
                if (cellValue != null && cellValue.GetType() == typeof(string) && ((string)cellValue).StartsWith("*"))
                {
                    m_linesCommentFlag[i] = true;
                }
                else
                {
                    m_linesCommentFlag[i] = false;
                }
            }

        }

        /// <summary>
        /// Returns the first non-comment row at or after startline whose cell in columnIndex is a
        /// string equal to keyword, ignoring case, or -1. Numbers and other non-strings never
        /// match.
        /// </summary>
        protected int SearchKeyword(string keyword, int startline, int columnIndex)
        {
            for (int i = startline; i <= m_rowMax; i++)
            {
                if (!m_linesCommentFlag[i] && m_sheetData[i, columnIndex] != null && m_sheetData[i, columnIndex].GetType() == typeof(string)
                    && (m_sheetData[i, columnIndex] as string).Equals(keyword, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Works like the overload above but returns -1 at the first cell starting with
        /// stopPattern. The keyword test comes first, so a cell equal to the keyword wins even if
        /// it also starts with the pattern.
        /// </summary>
        protected int SearchKeyword(string keyword, int startline, int columnIndex, string stopPattern)
        {
            for (int i = startline; i <= m_rowMax; i++)
            {
                if (!m_linesCommentFlag[i] && m_sheetData[i, columnIndex] != null && m_sheetData[i, columnIndex].GetType() == typeof(string))
                {
                    string valueInCell = m_sheetData[i, columnIndex] as string;

                    if (valueInCell.Equals(keyword, StringComparison.OrdinalIgnoreCase))
                    {
                        return i;
                    }

                    if (valueInCell.StartsWith(stopPattern, StringComparison.OrdinalIgnoreCase))
                    {
                        return -1;
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Scans until the first cell starting with stopPattern and reports that row in
        /// endIndex, or -1 if none. Returns the last keyword row before it, not the first.
        /// </summary>
        protected int SearchKeyword(string keyword, int startline, int columnIndex, string stopPattern, out int outIndex)
        {
            // Example: keyword rows 3 and 7 and a stop-pattern row 9 return 7 and set outIndex to
            // 9. With no stop row, outIndex stays -1 and the last keyword row in the sheet is
            // returned.
            outIndex = -1;
            int index = -1;

            for (int i = startline; i <= m_rowMax; i++)
            {
                if (!m_linesCommentFlag[i] && m_sheetData[i, columnIndex] != null && m_sheetData[i, columnIndex].GetType() == typeof(string))
                {
                    string valueInCell = m_sheetData[i, columnIndex] as string;

                    if (i != -1 && valueInCell.Equals(keyword, StringComparison.OrdinalIgnoreCase))
                    {
                        index = i;
                    }
                    else if (valueInCell.StartsWith(stopPattern, StringComparison.OrdinalIgnoreCase))
                    {
                        outIndex = i;
                        break;
                    }
                }
            }
            return index;
        }

        /// <summary>
        /// Searches from row 1.
        /// </summary>
        protected int SearchKeyword(string keyword, int columnIndex)
        {
            return SearchKeyword(keyword, 1, columnIndex);
        }

        /// <summary>
        /// Positions past the used range return null instead of throwing.
        /// </summary>
        protected object GetCellValue(int row, int column)
        {
            if (row <= m_rowMax && column <= m_columnMax)
            {
                return m_sheetData[row, column];
            }

            return null;
        }

        protected string GetCellText(int row, int column)
        {
            if (row <= m_rowMax && column <= m_columnMax)
            {
                object value = m_sheetData[row, column];
                if ( value == null )
                {
                    return string.Empty;
                }
                // Only trailing whitespace is trimmed, and null becomes an empty string.
                // Non-string values use ToString.
                return value.ToString().TrimEnd();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds column letters in bijective base 26. Column 28 gives letter 2 (B), the remaining
        /// 1 gives A, so row 5 returns "AB5"; column 26 gives "Z5" with no carry.
        /// </summary>
        protected string GetCellAddress(int row, int column)
        {
            string s = string.Empty;
            int intASCII = Convert.ToInt32('A') - 1;
            int remaining = column;
            while (remaining > 0)
            {
                int letter = (remaining - 1) % 26 + 1;
                s = Convert.ToChar(intASCII + letter) + s;
                remaining = (remaining - 1) / 26;
            }

            return string.Format("{0}{1}", s, row);
        }

        /// <summary>
        /// Returns false when dt falls in the Delta-long span that starts at this year's
        /// daylight-saving start, the clock times skipped when clocks move forward. For example,
        /// with a one-hour Delta, a time 30 minutes after Start returns false.
        /// </summary>
        protected bool IsValidTimeDSTEffect(DateTime dt)
        {
            System.Globalization.DaylightTime dlt = TimeZone.CurrentTimeZone.GetDaylightChanges(dt.Year);

            if (dt >= dlt.Start)
            {
                if (dt < dlt.Start.Add(dlt.Delta))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
