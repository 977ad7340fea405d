/*
 * Reads an assay table from one worksheet into an Assay. After the base class has scanned the
 * sheet, Process finds the first uncommented row whose column B reads TEXT and takes crude names
 * from that row, starting at column C. It then walks the rows below, splitting each column A label
 * into a data type, a three-letter target and a property name, and stores one value per named
 * crude column into m_assay. Callers read the result through Assay once Process has returned true.
 * m_columnEnd, set while reading the header, bounds the data loop, and balanceFlag carries state
 * from one balance row to the next.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using ExcelIntegrationUtilities.Properties;
using Microsoft.Office.Interop.Excel;

namespace ExcelIntegrationUtilities
{
    public sealed class AssaySheetProcessor : SheetProcessor
    {
        /// <summary>
        /// Row of the TEXT header; -1 until found, which Process reports as an error.
        /// </summary>
        private int m_headerIndex;
        /// <summary>
        /// Last crude column read; stays at m_columnMax when no blank or *** cell ends the header
        /// row first.
        /// </summary>
        private int m_columnEnd;
        private Assay m_assay;

        public Assay Assay
        {
            get { return m_assay; }
        }

        public AssaySheetProcessor(Worksheet sheet) : base(sheet)
        {
            m_headerIndex = -1;
            m_columnEnd = m_columnMax;
            m_assay = new Assay(m_sheetName);
        }

        public override bool Process()
        {
            if (!base.Process()) return false;

            // Only the first uncommented match is used as the header.
            for (int rIndex = 1; rIndex <= m_rowMax; rIndex++)
            {
                if (!m_linesCommentFlag[rIndex])
                {
                    object cellValue = GetCellValue(rIndex, 2);
                    if (cellValue != null && cellValue.ToString().Trim().Equals("TEXT"))
                    {
                        m_headerIndex = rIndex;
                        break;
                    }
                }
            }

            if (m_headerIndex == -1)
            {
                m_errorMsg = string.Format(Resources.exceptionString_No_Key_Word, "TEXT", m_sheetName);
                return false;
            }

            Dictionary<int, string> crudeList = new Dictionary<int, string>();
            // Headers starting with ! or * are skipped but do not end the scan; a blank cell or
            // one starting with *** ends it, making the previous column the last one read. A
            // repeated name keeps its first column and warns, so the repeat's values are never
            // stored.
            for (int cIndex = 3; cIndex <= m_columnMax; cIndex++)
            {
                string crudeName = GetCellText(m_headerIndex, cIndex);
                if (string.IsNullOrWhiteSpace(crudeName) || crudeName.Trim().StartsWith("***"))
                {
                    m_columnEnd = cIndex - 1;
                    break;
                }
                else if (!crudeName.StartsWith("!") && !crudeName.StartsWith("*"))
                {
                    if (crudeList.ContainsValue(crudeName))
                    {
                        m_warningMsg.Add(string.Format(Resources.WARN_CRUDE_DUPLICATED, crudeName, GetCellAddress(m_headerIndex, cIndex), m_sheetName));
                    }
                    else
                    {
                        crudeList.Add(cIndex, crudeName);
                    }
                }
            }

            object cellVal;
            string balanceFlag = string.Empty;

            // Data stop at the first uncommented row whose column A is empty or reads *** after
            // trimming; commented rows are passed over without ending the loop.
            for (int rIndex = m_headerIndex + 1; rIndex <= m_rowMax; rIndex++)
            {
                if (!m_linesCommentFlag[rIndex])
                {
                    object cellValue = GetCellValue(rIndex, 1);
                    if (cellValue == null || cellValue.ToString().Trim().Equals("***"))
                    {
                        break;
                    }
                    else
                    {
                        string rowCellText = cellValue.ToString();
                        // Labels shorter than four characters carry no target and are skipped.
                        if (rowCellText.Length < 4)
                        {
                            continue;
                        }
                        // Label layout is one type letter, three target letters, then the name:
                        // for VBALRESID, dataType is V, target BAL becomes VOL and name is RESID.
                        var target = rowCellText.Substring(1, 3);
                        var dataType = rowCellText.Substring(0, 1);
                        bool isBalance = false;
                        // A BAL row uses V or W to choose VOL or WGT and remembers the choice. A
                        // later D row reuses the last remembered target. A D row before any V or W
                        // row, or any other letter, is skipped.
                        if (target.Equals("BAL", StringComparison.OrdinalIgnoreCase))
                        {
                            isBalance = true;
                            if (dataType.Equals("V", StringComparison.OrdinalIgnoreCase))
                            {
                                target = "VOL";
                                balanceFlag = target;
                            }
                            else if (dataType.Equals("W", StringComparison.OrdinalIgnoreCase))
                            {
                                target = "WGT";
                                balanceFlag = target;
                            }
                            else if (dataType.Equals("D", StringComparison.OrdinalIgnoreCase) && !string.IsNullOrEmpty(balanceFlag))
                            {
                                target = balanceFlag;
                            }
                            else
                            {
                                continue;
                            }
                        }
                        else if (!dataType.Equals("I", StringComparison.OrdinalIgnoreCase))
                        {
                            // Rows whose target is not BAL are kept only with type I.
                            continue;
                        }

                        string name = rowCellText.Substring(4);

                        for (int cIndex = 3; cIndex <= m_columnEnd; cIndex++)
                        {
                            if (crudeList.ContainsKey(cIndex))
                            {
                                cellVal = GetCellValue(rIndex, cIndex);
                                // An empty cell, or one whose boxed value is not a double (such as
                                // text), is stored as 0; the failed cast is only traced.
                                double valueDouble = 0;

                                if (cellVal != null)
                                {
                                    try
                                    {
                                        valueDouble = (double)cellVal;
                                    }
                                    catch (Exception e)
                                    {
                                        Trace.WriteLine(e.ToString());
                                    }
                                }
                                // Balance values are scaled by 100, so 0.25 is stored as 25.
                                m_assay.AddValue(target, name, crudeList[cIndex], isBalance ? valueDouble * 100 : valueDouble);
                            }
                        }
                    }
                }
            }

            return true;
        }
    }
}
