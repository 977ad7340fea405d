using System;
using System.Collections.Generic;

namespace BelneLia.ASWXL
{
	/// <summary>
	/// The workbooks the add-in is connected to, in the order they were connected.
	/// </summary>
	public class WorkbookCollection : List<Workbook>
	{
		/// <summary>
		/// The connected workbook that wraps the given Excel workbook, or null.
		/// </summary>
		public Workbook FindWorkbook(Microsoft.Office.Interop.Excel.Workbook excelWorkbook)
		{
			if (excelWorkbook == null)
				return null;
			foreach (Workbook wb in this)
			{
				if (object.ReferenceEquals(wb.UnderlyingObject, excelWorkbook))
					return wb;
			}
			return null;
		}
	}
}
