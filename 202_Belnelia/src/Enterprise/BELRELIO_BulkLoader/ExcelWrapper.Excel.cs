using System;
using System.IO;

using Excel = Belnelia.Enterprise.Interop.Excel;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	public partial class ExcelWrapper {

		/// <summary>
		/// Runs on the worker thread. Starts Excel on first use (hooking the workbook close event)
		/// and starts it again when the running instance no longer answers. Returns true when an
		/// Excel instance is available.
		/// </summary>
		private bool CheckExcelInstance() {
			if ( xlApp != null && !ExcelUtilities.VerifyExcelActive( xlApp ) ) {
				lock( workbookNames ) {
					workbookNames.Clear();
				}
				xlApp = null;
			}
			if ( xlApp == null ) {
				xlApp = ExcelUtilities.CreateExcelApplication( visible );
				eventDel_BeforeBookClose = new Excel.AppEvents_WorkbookBeforeCloseEventHandler( BeforeBookClose );
				xlApp.WorkbookBeforeClose += eventDel_BeforeBookClose;
			}
			return xlApp != null;
		}

		/// <summary>
		/// Runs on the worker thread: hooks the change event of the named sheet of the named
		/// workbook (unhooking any sheet hooked before) and keeps the status text format.
		/// </summary>
		private object _EnableCellChangeEvent( object[] args ) {
			string workbookName = args.Length > 0 ? args[0] as string : null;
			string sheetName = args.Length > 1 ? args[1] as string : null;
			string eventText = args.Length > 2 ? args[2] as string : null;

			if ( !CheckExcelInstance() || string.IsNullOrEmpty( workbookName ) || string.IsNullOrEmpty( sheetName ) )
				return false;
			if ( !ExcelUtilities.SelectWorkbook( xlApp, Path.GetFileName( workbookName ) ) )
				return false;

			WorksheetInfo info = ExcelUtilities.GetWorksheets( xlApp )[sheetName] as WorksheetInfo;
			if ( info == null )
				return false;

			DisableCellChangeEvent( null );
			xlOptionSheet = info.Worksheet;
			eventDel_CellsChange = new Excel.DocEvents_ChangeEventHandler( CellsChange );
			xlOptionSheet.Change += eventDel_CellsChange;
			lock(this) {
				cellEventText = eventText;
			}
			return true;
		}
	}
}
