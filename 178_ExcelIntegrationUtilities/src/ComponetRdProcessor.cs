/*
 * Checks the keyword block at the top of a component sheet before the generic base processor reads
 * the table below it. The override runs the base top-section pass first. It then requires a #COMP
 * ID keyword whose value matches the expected component. A missing or blank #TANK keyword only
 * produces a warning.
 */
using System;
using MyExcelInterface = Microsoft.Office.Interop.Excel;

namespace ExcelIntegrationUtilities
{
   //Sheet for RdComponent
   public sealed class ComponetRdProcessor : xyzTableSheetProcessor<string, DateTime, double>
    {
        private DateTime m_modelStart;
        private string m_component;

        public ComponetRdProcessor(MyExcelInterface.Worksheet sheet, DateTime modelStart, string component, string[] validProps)
            : base(sheet, "string", "DateTime", validProps, modelStart, Properties.Resources.PROPERTY, "Date")
        {
            m_modelStart = modelStart;
            m_component = component;
        }
        //process the top section of the sheet(key word section)
        protected override bool ProcessTopSection()
        {
            if (base.ProcessTopSection())
            {
                // Keywords are searched in column 1, starting just below m_startIndex. A hit
                // beyond m_endIndex lies outside this section and counts as missing.
                int compIdRowIndex = SearchKeyword("#COMP ID", m_startIndex + 1, 1);
                if (compIdRowIndex == -1 || compIdRowIndex > m_endIndex)
                {
                    m_errorMsg = string.Format(Properties.Resources.exceptionString_No_Key_Word, "#COMP ID", m_sheetName);
                    return false;
                }
                string compVal = GetCellText(compIdRowIndex, 2).ToUpper();
                // The cell text is uppercased but m_component is not, and Equals is
                // case-sensitive. The match therefore succeeds only when the caller passes the
                // component in uppercase.
                if (!m_component.Equals(compVal))
                {
                    m_errorMsg = string.Format(Properties.Resources.ERROR_COMPRD_COMPID_INVALID, m_sheetName);
                    return false;
                }
                //check tank
                int tankIdRowIndex = SearchKeyword("#TANK", m_startIndex + 1, 1);
                // Unlike #COMP ID, a missing or empty #TANK leaves the section valid and only adds
                // a warning.
                if (tankIdRowIndex == -1 || tankIdRowIndex > m_endIndex)
                {
                    WarningMsg.Add(string.Format(Properties.Resources.exceptionString_No_Key_Word, "#TANK", m_sheetName));
                }
                else if (string.IsNullOrEmpty(GetCellText(tankIdRowIndex, 2).ToUpper()))
                {
                    WarningMsg.Add(string.Format(Properties.Resources.WARN_COMP_TANK_MISSING, m_sheetName));
                }

                return true;
            }

            return false;
        }
    }
}
