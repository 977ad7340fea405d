/*
 * Locates a fixed set of named columns in a sheet's header row. The constructors register required
 * and optional header names, uppercased, with column -1, and Process records the actual column of
 * each name found in the header row at m_headerIndex. Subclasses then read m_headerColumnIndexs to
 * find their data columns.
 */
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using ExcelIntegrationUtilities.Properties;

namespace ExcelIntegrationUtilities
{
    public class MappingSheetProcessor : HeaderSheetProcessor
    {
        protected Dictionary<string, int> m_headerColumnIndexs;
        protected Dictionary<string, int> m_optionalHeaderColumnIndexs;
        private string m_headersText;

        /// <summary>
        /// Names are stored uppercased, so matching is case-insensitive; repeating a name in
        /// headerNames makes Dictionary.Add throw. m_headersText lists every required name for the
        /// error message.
        /// </summary>
        public MappingSheetProcessor(Worksheet sheet, string[] headerNames) : base(sheet)
        {
            m_headerColumnIndexs = new Dictionary<string, int>();
            m_headersText = string.Empty;
            foreach (string header in headerNames)
            {
                m_headerColumnIndexs.Add(header.ToUpper(), -1);
                m_headersText += string.Format("{0} ", header);
            }
        }

        public MappingSheetProcessor(Worksheet sheet, string[] requiredHeaderNames, string[] optionalHeaderNames) : this(sheet, requiredHeaderNames)
        {
            m_optionalHeaderColumnIndexs = new Dictionary<string, int>();
            foreach (string header in optionalHeaderNames)
            {
                m_optionalHeaderColumnIndexs.Add(header.ToUpper(), -1);
            }
        }

        public override bool Process()
        {
            if (!base.Process()) return false;

            object cellValue;
            // Scanning starts at column B and stops at the first empty header cell, so names after
            // a gap are not found; a name seen twice keeps its last column.
            for (int cIndex = 2; cIndex <= m_headerColumnIndexMax; cIndex++)
            {
                cellValue = GetCellValue(m_headerIndex, cIndex);
                if (cellValue == null) break;

                string header = cellValue.ToString().ToUpper();
                if (m_headerColumnIndexs.ContainsKey(header))
                {
                    m_headerColumnIndexs[header] = cIndex;
                    continue;
                }

                // m_optionalHeaderColumnIndexs is null when the two-argument constructor was used.
                if (m_optionalHeaderColumnIndexs != null && m_optionalHeaderColumnIndexs.ContainsKey(header))
                {
                    m_optionalHeaderColumnIndexs[header] = cIndex;
                    continue;
                }
            }

            // Any required name left at -1 fails the sheet, and the message lists all required
            // names; optional ones may stay -1.
            if (m_headerColumnIndexs.ContainsValue(-1))
            {
                m_errorMsg = string.Format(Resources.ERROR_TABLE_HEADER_MISSING, m_sheetName, m_headersText);
                return false;
            }

            return true;
        }
    }
}
