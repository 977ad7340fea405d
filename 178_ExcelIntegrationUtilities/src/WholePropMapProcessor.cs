/*
 * Reads a sheet of whole-crude property values into WholePropStrms, one crude, property and
 * numeric value per row. The base Process locates the required CRUDEID, PROPID and VALUE columns
 * and flags comment lines. Each data row is then checked: the crude must be known, and the
 * property must be known, built in, or short enough to be a new one. The crude and property pair
 * must also be new, and the value must convert to a number. Bad rows add warnings and are skipped.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using MyExcelInterface = Microsoft.Office.Interop.Excel;

namespace ExcelIntegrationUtilities
{
    public sealed class WholePropMapProcessor : MappingSheetProcessor
    {

        private List<WholePropStrm> m_wholePropStrms;

        public List<WholePropStrm> WholePropStrms
        {
            get { return m_wholePropStrms; }
        }

        private string[] m_validCrudes;
        private string[] m_validProps;

        public WholePropMapProcessor(MyExcelInterface.Worksheet sheet, 
            string[] validCrudes,
            string[] validProps)
            : base(sheet, new string[] { "CRUDEID", "PROPID", "VALUE" })
        {
            m_wholePropStrms = new List<WholePropStrm>();
            m_validCrudes = validCrudes;
            m_validProps = validProps;
        }

        public override bool Process()
        {
            if (!base.Process())
            {
                return true;
            }

            int col_crude = m_headerColumnIndexs["CRUDEID".ToUpper()];
            int col_prop = m_headerColumnIndexs["PROPID".ToUpper()];
            int col_value = m_headerColumnIndexs["VALUE".ToUpper()];

            for (int i = m_headerIndex + 1; i < m_endIndex; i++)
            {
                if (m_linesCommentFlag[i])//invalid line, pass
                {
                    continue;
                }

                //PimsCrude
                string crude = GetCellText(i, col_crude).ToUpper();
                if (string.IsNullOrEmpty(crude))
                {
                    WarningMsg.Add(string.Format(Properties.Resources.ERROR_CELL_INVALID, GetCellAddress(i, col_crude), m_sheetName));
                    continue;
                }
                else
                {
                    //check valid data
                    if (!m_validCrudes.Contains(crude))
                    {
                        WarningMsg.Add(string.Format(Properties.Resources.WARN_TAG_IN_ROW_INVALID, crude, GetCellAddress(i, col_crude), m_sheetName, 
                            Properties.Resources.CRUDE,
                            i
                            ));
                        continue;
                    }
                }

                //PIMS PROP
                string prop = GetCellText(i, col_prop).ToUpper();
                if (string.IsNullOrEmpty(prop))
                {
                    WarningMsg.Add(string.Format(Properties.Resources.ERROR_CELL_INVALID, GetCellAddress(i, col_prop), m_sheetName));
                    continue;
                }
                else
                {
                    //check valid data
                    // Special cases: API and SUL should be excluded- They are built-in Crude properties
                    if (prop != "API" && prop != "SUL")
                    {
                        if (!m_validProps.Contains(prop))
                        {
                            // Unknown names longer than 32 characters reject the row. Names of 32
                            // characters or fewer pass with a not-exist warning.
                            if (prop.Length > 32)
                            {
                                WarningMsg.Add(string.Format(Properties.Resources.WARN_TAG_IN_ROW_INVALID, prop, GetCellAddress(i, col_prop), m_sheetName
                                    , Properties.Resources.PROPERTY,
                                i
                                ));
                                continue;
                            }
                            else
                            {
                                // if not exist in APS but < 32 chars, could be a new property that will be created
                                WarningMsg.Add(string.Format(Properties.Resources.WARN_TAG_IN_ROW_NOTEIXST, prop, GetCellAddress(i, col_prop), m_sheetName, "PROPS"));
                            }
                        }                        
                    }                    

                    //check duplicate
                    if (m_wholePropStrms.Count(p => p.CrdId == crude && p.PropId == prop) > 0)
                    {
                        // Each crude and property pair must be unique. The first row's value is
                        // kept, and later rows only warn without their value being read.
                        WarningMsg.Add(string.Format(Properties.Resources.WARN_WHOLE_PROP_MAP_IN_ROW_DUPLICATE,
                            prop, crude, i, m_sheetName
                            ));
                    }
                    else
                    {
                        object Valuecell = GetCellValue(i, col_value);
                        double value = double.NaN;
                        if (Valuecell != null)
                        {
                            try
                            {
                                value = Convert.ToDouble(Valuecell);
                            }
                            catch (Exception ex)
                            {
                                Trace.WriteLine(ex.ToString());
                            }
                        }
                        if (double.IsNaN(value))
                        {
                            WarningMsg.Add(string.Format(Properties.Resources.ERROR_CELL_INVALID, GetCellAddress(i, col_value), m_sheetName));
                        }
                        else
                        {
                            m_wholePropStrms.Add(new WholePropStrm(crude, prop, value));
                        }
                    }
                }
            }
            // Returns true once the rows are read, however many were skipped.
            return true;
        }
    }
}
