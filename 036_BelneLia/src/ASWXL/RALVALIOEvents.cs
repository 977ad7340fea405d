/*
 * Defines the argument objects passed with workbook, sheet, simulation and command events, plus
 * two exception types. The workbook arguments derive from WorkbookEventArgs and build on each
 * other: range arguments add a range to sheet arguments, which add a worksheet to the workbook.
 * Most values are set once in a constructor and only exposed through getters. The Cancel and
 * Handled flags also have setters, so they are the only values a receiver of these arguments can
 * change and hand back to the code that created them.
 */
using System;
using ExcelInterop = Microsoft.Office.Interop.Excel;

namespace BelneLia.ASWXL
{
	/// <summary>
	/// Class WorkbookSaveEventArgs
	/// </summary>
	public class WorkbookSaveEventArgs: WorkbookEventArgs
	{
		/// <summary>
		/// Read-only after construction; there is no setter, so receivers can inspect the save
		/// context but not replace it.
		/// </summary>
		private SaveContext _saveContext;
		/// <summary>
		/// Starts as the value given to the constructor and can be changed later through Cancel, so
		/// the caller can pass in a flag that is already set.
		/// </summary>
		private bool _cancel;

		/// <summary>
		/// Initializes a new instance of the <see cref="WorkbookSaveEventArgs"/> class.
		/// </summary>
		/// <param name="wb">Workbook.</param>
		/// <param name="saveContext">Save context.</param>
		/// <param name="cancel">True if cancel.</param>
		public WorkbookSaveEventArgs(Workbook wb, SaveContext saveContext, bool cancel):
			base(wb)
		{
			_saveContext = saveContext;
			_cancel = cancel;
		}
		
		/// <summary>
		/// Gets the context.
		/// </summary>
		/// <value>The context.</value>
		public SaveContext	Context
		{
			get
			{
				return _saveContext;
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="WorkbookSaveEventArgs" /> is cancel.
		/// </summary>
		/// <value><c>true</c> if cancel; otherwise, <c>false</c>.</value>
		public bool		Cancel
		{
			get
			{
				return _cancel;
			}
			set
			{
				_cancel = value;
			}
		}
	}
	
	
	/// <summary>
	/// Class WorkbookCloseEventArgs
	/// </summary>
	public class WorkbookCloseEventArgs: WorkbookEventArgs
	{
		/// <summary>
		/// Seeded from the constructor argument and writable through Cancel afterwards.
		/// </summary>
		private bool		_cancel;
		/// <summary>
		/// No constructor sets this, so it always starts false; only the Handled setter can make it
		/// true.
		/// </summary>
		private bool		_handled;

		/// <summary>
		/// Initializes a new instance of the <see cref="WorkbookCloseEventArgs"/> class.
		/// </summary>
		/// <param name="wb">Workbook.</param>
		/// <param name="cancel">True if cancel.</param>
		public WorkbookCloseEventArgs(Workbook wb, bool cancel):
			base(wb)
		{
			// Only the cancel flag is taken from the caller; _handled keeps its default of false.
			_cancel = cancel;
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="WorkbookCloseEventArgs" /> is cancel.
		/// </summary>
		/// <value><c>true</c> if cancel; otherwise, <c>false</c>.</value>
		public bool		Cancel
		{
			get
			{
				return _cancel;
			}
			set
			{
				_cancel = value;
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="WorkbookCloseEventArgs" /> is handled.
		/// </summary>
		/// <value><c>true</c> if handled; otherwise, <c>false</c>.</value>
		public bool		Handled
		{
			get
			{
				return _handled;
			}
			set
			{
				_handled = value;
			}
		}
	}
	
	
	/// <summary>
	/// Class WorkbookSheetEventArgs
	/// </summary>
	public class WorkbookSheetEventArgs: WorkbookEventArgs
	{
		/// <summary>
		/// Stored as given and exposed read-only; the constructor does not check it for null.
		/// </summary>
		private Microsoft.Office.Interop.Excel.Worksheet		_sheet;

		/// <summary>
		/// Initializes a new instance of the <see cref="WorkbookSheetEventArgs"/> class.
		/// </summary>
		/// <param name="wb">The wb.</param>
		/// <param name="sh">The sh.</param>
		public WorkbookSheetEventArgs(Workbook wb, Microsoft.Office.Interop.Excel.Worksheet sh):
			base (wb)
		{
			_sheet = sh;
		}
		
		/// <summary>
		/// Gets the worksheet.
		/// </summary>
		/// <value>The worksheet.</value>
		public Microsoft.Office.Interop.Excel.Worksheet		Worksheet
		{
			get
			{
				return _sheet;
			}
		}
	}


	/// <summary>
	/// Class WorkbookSheetRangeEventArgs
	/// </summary>
	public class WorkbookSheetRangeEventArgs: WorkbookSheetEventArgs
	{
		/// <summary>
		/// Adds the range on top of the workbook and worksheet, which the base constructor stores
		/// before this line runs, so Worksheet and Range both come from the same constructor call.
		/// </summary>
		private Microsoft.Office.Interop.Excel.Range _range;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="WorkbookSheetRangeEventArgs"/> class.
		/// </summary>
		/// <param name="wb">The wb.</param>
		/// <param name="sh">The sh.</param>
		/// <param name="r">The range.</param>
		public WorkbookSheetRangeEventArgs(Workbook wb, Microsoft.Office.Interop.Excel.Worksheet sh, Microsoft.Office.Interop.Excel.Range r):
			base(wb, sh)
		{
			_range = r;
		}

		/// <summary>
		/// Gets the range.
		/// </summary>
		/// <value>The range.</value>
		public Microsoft.Office.Interop.Excel.Range Range
		{
			get
			{
				return _range;
			}
		}
	}


	/// <summary>
	/// Class WorkbookSimulationChangedEventArgs
	/// </summary>
	public class WorkbookSimulationChangedEventArgs: WorkbookEventArgs
	{
		/// <summary>
		/// Both simulations are stored as given, so a receiver can compare the previous and current
		/// value; neither is checked for null.
		/// </summary>
		private ISimulation	_oldSim;
		private ISimulation	_newSim;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="WorkbookSimulationChangedEventArgs"/> class.
		/// </summary>
		/// <param name="wb">The wb.</param>
		/// <param name="oldSim">The old simulation.</param>
		/// <param name="newSim">The new simulation.</param>
		public WorkbookSimulationChangedEventArgs(Workbook wb, ISimulation oldSim, ISimulation newSim):
			base(wb)
		{
			_oldSim = oldSim;
			_newSim = newSim;
		}
		
		/// <summary>
		/// Gets the old simulation.
		/// </summary>
		/// <value>The old simulation.</value>
		public ISimulation OldSimulation
		{
			get
			{
				return _oldSim;
			}
		}
		
		/// <summary>
		/// Gets the new simulation.
		/// </summary>
		/// <value>The new simulation.</value>
		public ISimulation NewSimulation
		{
			get
			{
				return _newSim;
			}
		}
	}


	/// <summary>
	/// Class ASWCommandEventArgs
	/// </summary>
	public class ASWCommandEventArgs: System.EventArgs
	{
		/// <summary>
		/// Unlike the workbook argument classes, this derives directly from System.EventArgs and
		/// carries no workbook, only the command.
		/// </summary>
		IASWCommand			_cmd;

		/// <summary>
		/// Initializes a new instance of the <see cref="ASWCommandEventArgs"/> class.
		/// </summary>
		/// <param name="cmd">The command.</param>
		public ASWCommandEventArgs(IASWCommand cmd)
		{
			_cmd = cmd;
		}

		/// <summary>
		/// Gets the command.
		/// </summary>
		/// <value>The command.</value>
		public IASWCommand Command
		{
			get
			{
				return _cmd;
			}
		}
	}


	/// <summary>
	/// Class ASWCancelableCommandEventArgs
	/// </summary>
	public class	ASWCancelableCommandEventArgs: ASWCommandEventArgs
	{
		/// <summary>
		/// Stays false when the one-argument constructor is used, because nothing else assigns it
		/// there.
		/// </summary>
		bool					_cancel;

		/// <summary>
		/// Initializes a new instance of the <see cref="ASWCancelableCommandEventArgs"/> class.
		/// </summary>
		/// <param name="cmd">The command.</param>
		public ASWCancelableCommandEventArgs(IASWCommand cmd):
			base(cmd)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ASWCancelableCommandEventArgs"/> class.
		/// </summary>
		/// <param name="cmd">The command.</param>
		/// <param name="canceled">True if canceled.</param>
		public ASWCancelableCommandEventArgs(IASWCommand cmd, bool canceled):
			this(cmd)
		{
			// The two-argument constructor first runs the one-argument constructor, which stores
			// the command through the base class, and then overwrites the default false with the
			// given flag. For example, passing true produces arguments whose Cancel is already
			// true before any receiver sees them.
			_cancel = canceled;
		}


		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="ASWCancelableCommandEventArgs" /> is cancel.
		/// </summary>
		/// <value><c>true</c> if cancel; otherwise, <c>false</c>.</value>
		public bool Cancel
		{
			get
			{
				return _cancel;
			}
			set
			{
				_cancel = value;
			}
		}
	}

	/// <summary>
	/// Class ASWException
	/// </summary>
	public class	ASWException: Exception
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ASWException"/> class.
		/// </summary>
		public ASWException()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ASWException"/> class.
		/// </summary>
		/// <param name="message">The message.</param>
		public ASWException(string message):
			base(message)
		{
		}
	}

	/// <summary>
	/// Class ASWCancelException
	/// </summary>
	public class ASWCancelException: ASWException
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ASWCancelException"/> class.
		/// </summary>
		public ASWCancelException()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ASWCancelException"/> class.
		/// </summary>
		/// <param name="message">The message.</param>
		public ASWCancelException(string message):
			base(message)
		{
		}
	}
}
