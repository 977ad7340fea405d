/*
 * Static helpers for Excel COM automation: start an Excel instance, open, select and close
 * workbooks, gather the worksheets of the active workbook into WorksheetInfo snapshots keyed by
 * sheet name, run macros, and shut Excel down. The application object returned by
 * CreateExcelApplication is passed to every other helper, and CloseExcel ends the sequence by
 * quitting and releasing that COM reference.
 */
using System;
using System.Collections;
using System.Threading;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using Excel = Belnelia.Enterprise.Interop.Excel;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Excel automation utilities like open, select, close, run macros, etc.
	/// </summary>
	[CLSCompliant(false)]
	public class ExcelUtilities
	{
		/// <summary>
		/// constructor
		/// </summary>
		public ExcelUtilities()
		{
		}
		#region public static methods
		public static Excel.Application CreateExcelApplication(bool visable)
		{
			Excel.Application app = new Excel.ApplicationClass();
			if (visable)
			{
				app.Visible = true;
			}
			return app;
		}

		public static Excel.Workbook OpenWorkbook(Excel.Application xlApp, string fileName)
		{
			// The thread culture is switched to en-US before opening and is not restored, so the
			// change stays in effect on the calling thread after this method returns.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
			// Passing Missing.Value for each optional parameter leaves Excel to use its own
			// default for that argument.
			return xlApp.Workbooks.Open(fileName
				, Missing.Value,      //UpdateLinks
				Missing.Value,      //ReadOnly
				Missing.Value,     //Format
				Missing.Value,      //Password
				Missing.Value,      //WriteResPassword
				Missing.Value,      //IgnoreReadOnlyRecommend
				Missing.Value,      //Origin
				Missing.Value,   //Delimiter
				Missing.Value,   //Editable
				Missing.Value,        //Notify
				Missing.Value,        //Converter
				Missing.Value);              //AddToMru
		}

		public static bool VerifyExcelActive(Excel.Application xlApp)
		{
			// Stays false if either COM read throws, because the catch swallows the exception;
			// true only when both reads succeed.
			bool result = false;
			try
			{
				Excel.Workbook wb;
				string name;

				// Gets the active workbook.

				wb = xlApp.Application.ActiveWorkbook;

				// Gets the application name.

				name = xlApp.Name;

				result = true;
			}
			catch
			{;}
			return result;
		}

		public static void CloseWorkbook(Excel.Application xlApp, string fileName)
		{
			Excel.Workbooks books = xlApp.Workbooks;
			Excel.Workbook wb = null;
			try
			{
					// The Workbooks indexer throws when no open workbook has this name; the
					// exception is swallowed and wb stays null, so the call does nothing.
					wb = books[fileName];
			}
			catch{;}
			if (wb != null)
			{
				// The first argument, false, closes without saving, so unsaved changes are
				// discarded.
				wb.Close(false,Missing.Value, Missing.Value);
			}
		}

		public static bool SelectWorkbook(Excel.Application xlApp, string fileName)
		{
			bool result = false;
			Excel.Workbooks books = xlApp.Workbooks;
			Excel.Workbook wb = null;
			try
			{
				// Same lookup as CloseWorkbook: a missing workbook makes the method return false
				// instead of throwing.
				wb = books[fileName];
			}
			catch{;}
			if (wb != null)
			{
				wb.Activate();
				result = true;
			}
			return result;
		}

		public static Hashtable GetWorksheets(Excel.Application xlApp)
		{
			WorksheetInfo wsInfo = null;
			Hashtable wsList = new Hashtable();
			foreach (Excel.Worksheet sheet in xlApp.Worksheets)
			{
				// Each WorksheetInfo reads the sheet's used range when it is built, so this loop
				// copies every sheet's cell values into memory.
				wsInfo = new WorksheetInfo(sheet);
				// Hashtable.Add throws if a key repeats; the keys are sheet names.
				wsList.Add(sheet.Name, wsInfo);
			}
			return wsList;
		}

		public static void CloseWorkbook(Excel.Application xlApp)
		{
			xlApp.Workbooks.Close();
		}

		public static void CloseExcel(Excel.Application xlApp)
		{
			try
			{
				xlApp.DisplayAlerts = false;
				xlApp.Quit();
			}
			catch
			{;}
			// Runs even when Quit fails, so the COM reference is always released.
			Marshal.ReleaseComObject(xlApp);
		}

		public static object ExecuteMacro(Excel.Application xlApp, string macro, object[] args)
		{
			// Application.Run takes the macro name and 30 optional arguments. Slots past
			// args.Length, or all 30 when args is null, get Missing.Value, and any arguments
			// beyond 30 are ignored; for example, two args fill slots 0 and 1 and slots 2 to 29
			// are Missing.Value.
			object[] oParas = new object[30];
			for (int i = 0; i < 30; i++)
			{
				if (args != null && (args.Length > i))
				{
					oParas[i] = args[i];
				}
				else
				{
					oParas[i] = Missing.Value;
				}
			}
			return xlApp.Run(macro,
				oParas[0], oParas[1], oParas[2], oParas[3], oParas[4], oParas[5], oParas[6], oParas[7],
				oParas[8], oParas[9], oParas[10], oParas[11], oParas[12], oParas[13], oParas[14], oParas[15],
				oParas[16], oParas[17], oParas[18], oParas[19], oParas[20], oParas[21], oParas[22], oParas[23],
				oParas[24], oParas[25], oParas[26], oParas[27], oParas[28], oParas[29]);
		}
		#endregion
	}
}
