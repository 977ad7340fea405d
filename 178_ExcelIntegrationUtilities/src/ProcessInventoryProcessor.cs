/*
 * Reads a tank-by-property table whose keyword block must carry a #DATE, and exposes that date as
 * Dt. The override runs the base top-section pass and finds #DATE. It then reads the cell to its
 * right as an Excel serial date and fails the section when no date can be read.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
namespace ExcelIntegrationUtilities
{
    public class ProcessInventoryProcessor : xyzTableSheetProcessor<string, string, double>
    {
        private DateTime m_dt;
        public DateTime Dt
        {
            get { return m_dt; }
        }
        public ProcessInventoryProcessor(Excel.Worksheet sheet, string[] validTanks, string[] validProps)
            : base(sheet, "string", "string", validTanks, validProps, Properties.Resources.TANK, Properties.Resources.PROPERTY)
        {
            // MinValue means no date has been read yet, and the check below fails on it.
            m_dt = DateTime.MinValue;
        }
        //process the top section of the sheet(key word section)
        protected override bool ProcessTopSection()
        {
            if (base.ProcessTopSection())
            {
                int dtRowIndex = SearchKeyword("#DATE", m_startIndex + 1, 1);
                if (dtRowIndex == -1 || dtRowIndex > m_endIndex)
                {
                    m_errorMsg = string.Format(Properties.Resources.exceptionString_No_Key_Word, "#DATE", m_sheetName);
                    return false;
                }
                object valueCell = GetCellValue(dtRowIndex, 2);
                if (valueCell != null)
                {
                    try
                    {
                        // Convert.ToInt32 rounds the serial number to a whole day, so 12.6 becomes
                        // 13 and any time part is lost. A value that cannot convert is only
                        // traced, leaving m_dt unset.
                        m_dt = DateTime.FromOADate(Convert.ToInt32(valueCell));
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Trace.WriteLine(ex.ToString());
                    }
                }

                if (m_dt == DateTime.MinValue)
                {
                    m_errorMsg = string.Format(Properties.Resources.ERROR_PI_DATE_INVALID, GetCellAddress(dtRowIndex, 2), m_sheetName);
                    return false;
                }

                return true;
            }

            return false;
        }
    }
}
