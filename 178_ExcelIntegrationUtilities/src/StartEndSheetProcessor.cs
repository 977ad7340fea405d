/*
 * Checks that column 1 has a #START row and a later #END row, keeping both rows for subclasses. On
 * failure it sets an error message naming the missing keyword.
 */
using Excel = Microsoft.Office.Interop.Excel;


namespace ExcelIntegrationUtilities
{
    public class StartEndSheetProcessor : SheetProcessor
    {
        protected int m_startIndex;
        protected int m_endIndex;

        public StartEndSheetProcessor(Excel.Worksheet sheet)
            : base(sheet)
        {
        }

        public override bool Process()
        {
            m_startIndex = SearchKeyword("#START", 1);
            if (m_startIndex == -1)
            {
                m_errorMsg = string.Format(ExcelIntegrationUtilities.Properties.Resources.exceptionString_No_Key_Word, "#START", m_sheetName);
                return false;
            }
            // #END is looked for only after #START, so an #END above it is ignored and the check
            // fails.
            m_endIndex = SearchKeyword("#END", m_startIndex + 1, 1);
            if (m_endIndex == -1)
            {
                m_errorMsg = string.Format(ExcelIntegrationUtilities.Properties.Resources.exceptionString_No_Key_Word, "#END", m_sheetName);
                return false;
            }

            return true;
        }
    }
}
