using System;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.ASWXL.Helper
{
    /// <summary>
    /// Methods for a workbook containing linked tables
    /// </summary>
    [ComVisible(true)]
    [Guid("E54C1AAA-3C0A-4C76-A465-0BC1BAAE6BCA")]
    public interface IASWWorkbook
    {
        /// <summary>
        /// Get the excel object for the
        /// ASW workbook
        /// </summary>
        Excel.Workbook UnderlyingObject { get; }

        /// <summary>
        /// Launches Excel.exe asynchronously
        /// and opens the underlying workbook
        /// </summary>
        void LaunchWorkbookAsync();

        /// <summary>
        /// Launches Excel.exe and opens the 
        /// underlying workbook
        /// </summary>
        void LaunchWorkbook();

        /// <summary>
        /// Opens the underlying workbook
        /// </summary>
        void Open();

        /// <summary>
        /// Opens the underlying workbook
        /// </summary>
        /// <param name="workbookPath">
        /// The path to the workbook to create. If null, a new excel
        /// workbook is created.
        /// If a template workbook is provided,
        /// please provide the full path.
        /// </param>
        void Open2(string workbookPath);

        /// <summary>
        /// Closes the underlying workbook
        /// </summary>
        void CloseWorkbook();

        /// <summary>
        /// Saves the workbook
        /// </summary>
        void Save();

        /// <summary>
        /// Saves the active workbook with 
        /// a new name.
        /// Excel workbooks are saved in the
        /// .xlsx format
        /// </summary>
        /// <param name="filePath">The full path to the new workbook</param>
        /// <param name="macroEnabled">Should the output workbook be .xlsm format</param>
        void SaveAs(string filePath, bool macroEnabled = false);

        

        /// <summary>
        /// Add a simulation workbook data table to Excel.
        /// </summary>
        /// <param name="range">The cell where the data is to be exported to.</param>
        /// <param name="variables">An array of variable paths.</param>
        /// <param name="attributes">An array of attribute names for the variables.</param>
        /// <param name="simCaseFilePath">The simulation case file full path (optional)</param>
        /// <param name="simCaseProcessID">The simulation process identifier (optional)</param>
        /// <param name="simCaseProcessName">The simulation process name (optional)</param>
        /// <param name="isVertical">
        /// True: variables listed in columns.
        /// False: variables listed in rows.
        /// </param>
        /// <param name="autoFitColumns">
        /// Auto autoFit the columns and rows to the data
        /// </param>
        void AddLinkedTable(Excel.Range range, string[] variables, string[] attributes,
                string simCaseFilePath, string simCaseProcessID, string simCaseProcessName,
                bool isVertical = true, bool autoFitColumns = true);

        #region Standard Attributes

        /// <summary>
        /// Gets an object that contains the 
        /// standard attribute values for 
        /// the most recently fetched linked
        /// table (as defined by the last range
        /// passed to AddLinkedTable)
        /// </summary>
        ASWStandardAttributes GetStandardAttributes();
        #endregion
    }
}
