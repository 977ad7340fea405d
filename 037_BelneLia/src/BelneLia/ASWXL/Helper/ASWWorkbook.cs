using System;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.ASWXL.Helper {
	/// <summary>IASWWorkbook interface implementation.</summary>
	[Guid("91CDF436-3001-4493-A9B4-F8DBB6305E9F")]
	[ComVisible(true)]
	[ProgId("ASWExtensions.ASWWorkbook.1.0")]
	[ClassInterface(ClassInterfaceType.None)]
	public class ASWWorkbook : IASWWorkbook, IDisposable {
		/// <summary>Dispose class.</summary>
		public void Dispose() {
			// The sheet is released before its workbook and the workbook before the application,
			// child objects first.
			ASWExcelExtensions.ASWReleaseComObject(_dataWorksheet);
			ASWExcelExtensions.ASWReleaseComObject(_workbook);
			ASWExcelExtensions.ASWReleaseComObject(_application);
		}

		/// <summary>
		/// Counts tables added through this instance; it starts at zero and is never reset, so the
		/// first table gets number 1.
		/// </summary>
		private int _tableNumber;
		private Excel.Application _application;
		private Excel.Workbook _workbook;
		private Excel.Worksheet _dataWorksheet;
		/// <summary>
		/// Empty means Open creates a new workbook; a path means Open loads that file. SaveAs
		/// replaces it, so a later Open reloads the saved file.
		/// </summary>
		private string _workbookPath = string.Empty;
		private ASWStandardAttributes _attributes = new ASWStandardAttributes();

		/// <summary>Default class constructor.</summary>
		public ASWWorkbook() {
		}

		private void EnableASW() {
			// Without both an application and a workbook there is nothing to prepare, so setup is
			// skipped quietly.
			if(_application == null || _workbook == null)
				return;
			// If the running application fails the version check, the table data sheet is not
			// created and _dataWorksheet ends up from whatever sheet already exists.
			if(!ASWExcelExtensions.ASWCheckVersionRequirements(_application))
				return;
			ASWExcelExtensions.ASWCreateAutoTableDataSheet(_workbook);
		}

		/// <summary>Gets the underlying Excel Workbook object.</summary>
		public Excel.Workbook UnderlyingObject {
			get { return _workbook; }
		}

		/// <summary>Launches the automation workbook externally from Excel.</summary>
		public void LaunchWorkbookAsync() {
			// With no known path there is no file to launch; call Open2 or SaveAs first.
			if(string.IsNullOrWhiteSpace(_workbookPath))
				return;
			ASWExcelExtensions.ASWLaunchWorkbookAsync(_workbookPath);
		}

		/// <summary>Launches the automation workbook externally from Excel and waits until Excel load it.</summary>
		public void LaunchWorkbook() {
			if(string.IsNullOrWhiteSpace(_workbookPath))
				return;
			ASWExcelExtensions.ASWLaunchWorkbook(_workbookPath);
		}

		/// <summary>Opens an empty workbook with ASW enabled.</summary>
		public void Open() {
			_application = ASWExcelExtensions.ASWCreateExcelInstance();
			if(_application == null)
				return;
			// Whitespace-only paths count as empty, so a new blank workbook is added instead.
			if(string.IsNullOrWhiteSpace(_workbookPath))
				_workbook = ASWExcelExtensions.ASWAddWorkbook(_application);
			else
				_workbook = ASWExcelExtensions.ASWOpenWorkbook(_application, _workbookPath);
			// The data sheet must be created before it is looked up on the next line.
			EnableASW();
			_dataWorksheet = ASWExcelExtensions.ASWGetExistingSheet(_workbook, ASWExcelExtensions._cASWTableDataSheet);
		}

		/// <summary>Opens a workbook from a file with ASW enabled.</summary>
		public void Open2(string workbookPath) {
			// Setting the path before Open makes Open load this file rather than add a blank
			// workbook.
			_workbookPath = workbookPath;
			Open();
		}

		/// <summary>Adds a table with linked data/attribute formulas.</summary>
		public void AddLinkedTable(Excel.Range range, string[] variables, string[] attributes, string simCaseFilePath,
			string simCaseProcessID, string simCaseProcessName, bool isVertical = true, bool autoFitColumns = true) {
			// Adding a table needs an open workbook; the null range check keeps the table number
			// unchanged when nothing is added.
			if(range == null || _workbook == null)
				return;
			// Incremented before the call, so numbering runs 1, 2, 3 across calls on this
			// instance.
			_tableNumber++;
			ASWExcelExtensions.ASWAddLinkedTable(range, variables, attributes, simCaseFilePath, simCaseProcessID,
				simCaseProcessName, isVertical,	autoFitColumns, _tableNumber, _dataWorksheet);
		}

		/// <summary>Closes the current workbook and quits the Excel application.</summary>
		public void CloseWorkbook() {
			// With no workbook the application is left running.
			if(_workbook == null)
				return;
			// The false argument closes without saving, so call Save or SaveAs first to keep
			// changes.
			ASWExcelExtensions.ASWCloseWorkbook(_workbook, false);
			ASWExcelExtensions.ASWExitApplication(_application);
		}

		/// <summary>Saves the current workbook without asking for bounce/overwrite confirmations.</summary>
		public void Save() {
			if(_application == null || _workbook == null)
				return;
			ASWExcelExtensions.ASWSave(_workbook);
		}

		/// <summary>Saves the current workbook to the given file, optionally in the macro-enabled format.</summary>
		public void SaveAs(string filePath, bool macroEnabled = false) {
			if(_application == null || _workbook == null)
				return;
			if(macroEnabled)
				ASWExcelExtensions.ASWSaveAs(_workbook, filePath, Excel.XlFileFormat.xlOpenXMLWorkbookMacroEnabled);
			else
				ASWExcelExtensions.ASWSaveAs(_workbook, filePath, Excel.XlFileFormat.xlOpenXMLWorkbook);
			// The remembered path changes only after the save call returns, so the launch methods
			// then use the new file.
			_workbookPath = filePath;
		}

		/// <summary>Gets the implemented standard attributes for this object.</summary>
		public ASWStandardAttributes GetStandardAttributes() {
			// Always the same instance created with this object, never null.
			return _attributes;
		}
	}
}
