/*
 * Extends the #START/#END check by finding a #HEADER row after #START and counting how many header
 * columns it has in a row. Both values stay in protected fields for subclasses.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;


namespace ExcelIntegrationUtilities
{
    public class HeaderSheetProcessor : StartEndSheetProcessor
    {
        protected int m_headerIndex;
        protected int m_headerColumnIndexMax;

        public HeaderSheetProcessor(Excel.Worksheet sheet)
            : base(sheet)
        {
        }

        public override bool Process()
        {
            if (!base.Process())
            {
                return false;
            }

            // Searched in column 1 from the row after #START, so base.Process must succeed first
            // because it sets m_startIndex.
            m_headerIndex = SearchKeyword("#HEADER", m_startIndex + 1, 1);
            if (m_headerIndex == -1)
            {
                m_errorMsg = string.Format(ExcelIntegrationUtilities.Properties.Resources.exceptionString_No_Key_Word, "#HEADER", m_sheetName);
                return false;
            }
            // Column 1 always counts, and the scan stops at the first empty cell or one starting
            // with "***". For example, headers in columns 1 to 4 with column 5 empty give 4.
            m_headerColumnIndexMax = 1;
            for (int i = 2; i <= m_columnMax; i++)
            {
                string headerCell = GetCellText(m_headerIndex, i);
                if (string.IsNullOrEmpty(GetCellText(m_headerIndex, i)) || headerCell.Trim().StartsWith("***")) break;
                m_headerColumnIndexMax = i;
            }

            return true;
        }
    }
}
