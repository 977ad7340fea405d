// Stand-in for Belnelia.Enterprise.Interop.Excel (the Excel automation type library as the bulk loader imports it):
// an in-memory Excel. Opening a workbook reads no file: it starts with one empty sheet named after the file.
// Workbooks are found by name; macros cannot run here, so Run reports the macro as not found.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Belnelia.Enterprise.Interop.Excel
{
	public delegate void AppEvents_WorkbookBeforeCloseEventHandler(Workbook Wb, ref bool Cancel);
	public delegate void DocEvents_ChangeEventHandler(Range Target);

	public interface Application
	{
		Application Application { get; }
		Workbook ActiveWorkbook { get; }
		string Name { get; }
		bool Visible { get; set; }
		bool UserControl { get; set; }
		bool DisplayAlerts { get; set; }
		Workbooks Workbooks { get; }
		IEnumerable Worksheets { get; }
		event AppEvents_WorkbookBeforeCloseEventHandler WorkbookBeforeClose;
		void Quit();
		object Run(object Macro, object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10,
			object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20,
			object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);
	}

	public class ApplicationClass : Application
	{
		private readonly Workbooks workbooks;

		public ApplicationClass()
		{
			workbooks = new Workbooks(this);
		}

		public Application Application { get { return this; } }
		public Workbook ActiveWorkbook { get { return workbooks.Active; } }
		public string Name { get { return "Microsoft Excel"; } }
		public bool Visible { get; set; }
		public bool UserControl { get; set; }
		public bool DisplayAlerts { get; set; } = true;
		public Workbooks Workbooks { get { return workbooks; } }
		public IEnumerable Worksheets { get { return workbooks.Active == null ? new Worksheet[0] : (IEnumerable)workbooks.Active.Worksheets; } }
		public event AppEvents_WorkbookBeforeCloseEventHandler WorkbookBeforeClose;

		internal bool RaiseBeforeClose(Workbook workbook)
		{
			bool cancel = false;
			if (WorkbookBeforeClose != null)
				WorkbookBeforeClose(workbook, ref cancel);
			return !cancel;
		}

		public void Quit()
		{
			workbooks.Close();
		}

		public object Run(object Macro, object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10,
			object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20,
			object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
		{
			throw new InvalidOperationException(string.Format("The macro '{0}' cannot be found.", Macro));
		}
	}

	public class Workbooks : IEnumerable
	{
		private readonly ApplicationClass application;
		private readonly List<Workbook> books = new List<Workbook>();

		internal Workbooks(ApplicationClass application)
		{
			this.application = application;
		}

		internal Workbook Active { get; set; }

		public int Count { get { return books.Count; } }

		public Workbook this[object index]
		{
			get
			{
				if (index is int)
					return books[(int)index - 1];
				Workbook book = books.Find(b => string.Equals(b.Name, (string)index, StringComparison.OrdinalIgnoreCase));
				if (book == null)
					throw new ArgumentException("No workbook named " + index);
				return book;
			}
		}

		public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword,
			object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru)
		{
			Workbook book = new Workbook(this, Path.GetFileName(Filename));
			books.Add(book);
			Active = book;
			return book;
		}

		public void Close()
		{
			foreach (Workbook book in books.ToArray())
				book.Close(false, null, null);
		}

		internal void Remove(Workbook book)
		{
			if (!application.RaiseBeforeClose(book))
				return;
			books.Remove(book);
			if (Active == book)
				Active = books.Count > 0 ? books[books.Count - 1] : null;
		}

		internal void Activate(Workbook book)
		{
			Active = book;
		}

		public IEnumerator GetEnumerator()
		{
			return books.GetEnumerator();
		}
	}

	public class Workbook
	{
		private readonly Workbooks owner;
		private readonly List<Worksheet> sheets = new List<Worksheet>();

		internal Workbook(Workbooks owner, string name)
		{
			this.owner = owner;
			Name = name;
			sheets.Add(new Worksheet("Sheet1"));
		}

		public string Name { get; private set; }
		public IList<Worksheet> Worksheets { get { return sheets; } }

		public void Activate()
		{
			owner.Activate(this);
		}

		public void Close(object SaveChanges, object Filename, object RouteWorkbook)
		{
			owner.Remove(this);
		}
	}

	public class Worksheet
	{
		private readonly Range usedRange = new Range(new object[0, 0]);

		internal Worksheet(string name)
		{
			Name = name;
		}

		public string Name { get; set; }
		public Range UsedRange { get { return usedRange; } }
		public event DocEvents_ChangeEventHandler Change;

		/// <summary>Raises Change, as Excel does when a user edits a cell.</summary>
		public void OnChange(Range target)
		{
			if (Change != null)
				Change(target);
		}
	}

	public class Range
	{
		private readonly object[,] values;

		public Range(object[,] values)
		{
			this.values = values;
		}

		public object Value2 { get { return values; } }
		public object Text { get { return values.Length == 1 ? Convert.ToString(values[0, 0]) : null; } }
		public Range Rows { get { return new Range(new object[values.GetLength(0), 1]); } }
		public Range Columns { get { return new Range(new object[1, values.GetLength(1)]); } }
		public int Count { get { return values.Length; } }
	}
}
