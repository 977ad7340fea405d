/*
 * Collects errors in an in-memory table with type, time and message columns, whose headers come
 * from resources, and logs each non-empty message to the given folder as it is added.
 * DumpErrorInformation returns this same table, not a copy, and Clear empties its rows.
 */
using System;
using System.Data;

using ExcelIntegrationUtilities.Properties;

namespace ExcelIntegrationUtilities.PublicResources
{
    public class ErrorProcessor
    {
        private DataTable m_dataTable;

        public ErrorProcessor()
        {
            m_dataTable = new DataTable();
            m_dataTable.Columns.Add(Resources.reportTitle_ErrorType);
            m_dataTable.Columns.Add(Resources.reportTitle_DateTime);
            m_dataTable.Columns.Add(Resources.reportTitle_Message);
        }

        public void Add(string errorType, DateTime dateTime, string errorMessage, string logFolder)
        {
            // Every call adds a row, even when the message is null or empty; only the logging is
            // skipped then.
            m_dataTable.Rows.Add(new object[] { errorType, dateTime, errorMessage});

            if (!string.IsNullOrEmpty(errorMessage))
            {
                Logger.WriteLog(errorType + "\t" + errorMessage, logFolder);
            }
        }

        /// <summary>
        /// Each message becomes its own row with the same type and time.
        /// </summary>
        public void Add(string errorType, DateTime dateTime, string[] errorMessages, string logFolder)
        {
            foreach (string errorMessage in errorMessages)
            {
                Add(errorType, dateTime, errorMessage, logFolder);
            }
        }

        public DataTable DumpErrorInformation()
        {
            return m_dataTable;
        }

        public void Clear()
        {
            m_dataTable.Rows.Clear();
        }
    }
}
