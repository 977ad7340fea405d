using System;

namespace BelneLia.ASWXL
{
	/// <summary>
	/// Event arguments for a sheet of a workbook that was renamed: the sheet with its old and new names.
	/// </summary>
	public class WorkbookSheetRenameEventArgs : WorkbookSheetEventArgs
	{
		private string _oldName;
		private string _newName;

		public WorkbookSheetRenameEventArgs(Workbook wb, Microsoft.Office.Interop.Excel.Worksheet sh, string oldName, string newName) :
			base(wb, sh)
		{
			_oldName = oldName;
			_newName = newName;
		}

		public string OldName
		{
			get { return _oldName; }
		}

		public string NewName
		{
			get { return _newName; }
		}
	}
}
