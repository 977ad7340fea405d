/*
 * Thin front end that forwards connection details, model settings and commands to the
 * ExcelDataAnalyser held in a protected field. Every method dereferences that field, so it must be
 * assigned before any call. A typical sequence is to set the connection and settings, run
 * OnDataValidation, and then use OnAuditData to fill staging tables or OnLoadData to fill the main
 * tables, followed by Close.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;

namespace ExcelIntegrationUtilities.PublicResources
{
    public class IntegrationCommand
    {
        protected ExcelDataAnalyser excelDataAnalyser;

        public DateTime _selectDate;
        public String _excPath;

        public bool dateTimeDefined;

        /// <summary>
        /// SetDBConnection
        /// </summary>
        /// <param name="conn">DB connection</param>
        public void SetDBConnection(OleDbConnection conn, string sqlServerConnectionString)
        {
            excelDataAnalyser.SetDBConnection(conn, sqlServerConnectionString);
        }

        public void SetDBDetailInfo(string uid, string pwd, string datasource)
        {
            excelDataAnalyser.SetDBDetailInfo(uid, pwd, datasource);
        }

        #region Public integration method

        public void SetDataBaseType(string strDataBaseType)
        {
            excelDataAnalyser.SetDataBaseType(strDataBaseType);
        }

        /// <summary>
        /// Set Model Case
        /// </summary>
        /// <param name="strModelCase">Model Case</param>
        public void SetModelCase(string strModelCase)
        {
            excelDataAnalyser.Case = strModelCase;
        }

        /// <summary>
        /// Set X_BY
        /// </summary>
        /// <param name="strCurrentUser">Current User</param>
        public void SetCurrentUser(string strCurrentUser)
        {
            excelDataAnalyser.X_BY = strCurrentUser;
        }

        /// <summary>
        /// Set Work Folder
        /// </summary>
        /// <param name="strWorkFolder">Work Folder</param>
        public void SetWorkFolderPath(string strWorkFolder)
        {
            excelDataAnalyser.WorkFolder = strWorkFolder;
        }

        public void SetModelStartDate(DateTime dateTime)
        {
            excelDataAnalyser.ModelStartDate = dateTime;
        }

        /// <summary>
        /// Normally we only want to import Assay Mapping data.
        /// </summary>
        public void EnableImportAssayMappingData()
        {
            excelDataAnalyser.ImportAssayMappingData = true;
        }

        /// <summary>
        /// set to prevent import Assay mapping data
        /// </summary>
        public void DisableImportAssayMappingData()
        {
            excelDataAnalyser.ImportAssayMappingData = false;
        }

        public void SetSettingsParameter(SettingsParameter settingsParameter)
        {
            excelDataAnalyser.SettingsParameter = settingsParameter;
        }

        //treatment of data file
        public void OnDataValidation()
        {
            excelDataAnalyser.ConvertData();
            m_errorMsgs = excelDataAnalyser.ErrorMsg.ToArray();
            m_warnMsgs = excelDataAnalyser.WarnMsg.ToArray();
        }

        string[] m_errorMsgs;
        string[] m_warnMsgs;
        public String[] ErrorMsgs { get { return m_errorMsgs; } }
        public String[] WarnMsgs { get { return m_warnMsgs; } }

        /// <summary>
        /// Returns the analyser's array itself, which is null until something assigns it.
        /// </summary>
        public string[] GetSheetNameList()
        {
            return excelDataAnalyser.SheetNameList;
        }

        public DateTime GetExcelDate()
        {
            return excelDataAnalyser.ExcelDate;
        }

        /// <summary>
        /// Returns the analyser's live builder, not a copy.
        /// </summary>
        public StringBuilder GetPreviewWarnings()
        {
            return excelDataAnalyser.PreviewWarnings;
        }

        public void Close()
        {
            excelDataAnalyser.Close();
        }

        public List<String> GetTextFiles()
        {
            return excelDataAnalyser.GetTextFiles();
        }

        public bool CrudeEventLoadIssue()
        {
            return excelDataAnalyser.CrudeEventLoadIssue;
        }

        public void SetRefineryAutoInterface(IRefineryApplication autoApp)
        {
            excelDataAnalyser.SetRefineryAutoInterface(autoApp);
        }

        /// <summary>
        /// Audit excel data
        /// </summary>
        /// <returns>error info array</returns>
        public virtual StringBuilder[] OnAuditData()
        {
            return excelDataAnalyser.UpdateDataBase();
        }


        /// <summary>
        /// Store excel data into db
        /// </summary>
        /// <returns>error info array</returns>
        public virtual StringBuilder[] OnLoadData()
        {
            return excelDataAnalyser.LoadDataIntoDataBase();
        }


        #endregion
    }
}
