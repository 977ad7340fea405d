using System;

namespace BelneLia.ASWXL
{
	/// <summary>
	/// Event arguments that carry the workbook an application or workbook event is about.
	/// </summary>
	public class WorkbookEventArgs : EventArgs
	{
		private Workbook _workbook;

		/// <summary>
		/// Initializes a new instance of the <see cref="WorkbookEventArgs"/> class.
		/// </summary>
		/// <param name="wb">Workbook.</param>
		public WorkbookEventArgs(Workbook wb)
		{
			_workbook = wb;
		}

		/// <summary>
		/// Gets the workbook.
		/// </summary>
		public Workbook Workbook
		{
			get
			{
				return _workbook;
			}
		}
	}
}
