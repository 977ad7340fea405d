using System;
using ExcelInterop = Microsoft.Office.Interop.Excel;

namespace BelneLia.ASWXL.Ranges
{
	/// <summary>
	/// An Excel range that the add-in watches (kept apart from the interop Range that most files import) for its owner (a table). It registers itself with its
	/// workbook's RangeManager, keeps its address ("Sheet!$A$1:$B$2") and raises Change and Calculate
	/// when the manager reports them for the cells it covers.
	/// </summary>
	[Serializable]
	public class Range : IDisposable
	{
		[NonSerialized] private ExcelInterop.Range _range;
		[NonSerialized] private Workbook _workbook;
		[NonSerialized] private IRangeOwner _rangeOwner;
		private string _address = string.Empty;

		public event RangeEventHandler Change;
		public event EventHandler Calculate;
		public event EventHandler<RangePreviewCalculateEventArgs> PreviewCalculate;
		/// <summary>Raised when UpdateAddress finds the range at another address.</summary>
		public event EventHandler AddressChange;

		/// <summary>
		/// Initializes a new instance of the <see cref="Range"/> class and adds it to the workbook's ranges.
		/// </summary>
		public Range(ExcelInterop.Range range, Workbook owner, IRangeOwner rangeOwner)
		{
			_range = range;
			_workbook = owner;
			_rangeOwner = rangeOwner;
			UpdateAddress();
			if (_workbook != null && _workbook.RangeManager != null)
				_workbook.RangeManager.AddRange(this);
		}

		public ExcelInterop.Range UnderlyingObject
		{
			get { return _range; }
		}

		public Workbook Workbook
		{
			get { return _workbook; }
		}

		/// <summary>The values of the cells (Value2 of the Excel range).</summary>
		public object Value
		{
			get { return _range == null ? null : _range.Value2; }
		}

		public IRangeOwner RangeOwner
		{
			get { return _rangeOwner; }
		}

		/// <summary>
		/// The address with its sheet, as last read by UpdateAddress.
		/// </summary>
		public string Address
		{
			get { return _address; }
		}

		/// <summary>
		/// The sheet part of the address, without quotes; empty when the address has none.
		/// </summary>
		public string SheetName
		{
			get
			{
				int pos = _address.LastIndexOf('!');
				return pos < 0 ? string.Empty : _address.Substring(0, pos).Trim('\'').Replace("''", "'");
			}
		}

		/// <summary>
		/// A range is valid while Excel still gives it an address (its cells were not deleted).
		/// </summary>
		public bool IsValid
		{
			get
			{
				try
				{
					return _range != null && RangeManager.GetAddress(_range, true).Length > 0;
				}
				catch (Exception)
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Reads the address again, after rows or columns moved the range.
		/// </summary>
		public void UpdateAddress()
		{
			string old = _address;
			_address = _range == null ? string.Empty : RangeManager.GetAddress(_range, true);
			if (old != _address && AddressChange != null)
				AddressChange(this, EventArgs.Empty);
		}

		/// <summary>
		/// Writes a value into the cell at the zero-based row and column offset inside the range;
		/// returns false when the cell already held it (or lies outside the range).
		/// </summary>
		public bool SetValueOffset(int rowOffset, int columnOffset, object value)
		{
			if (_range == null || rowOffset < 0 || columnOffset < 0 || rowOffset >= _range.Rows.Count || columnOffset >= _range.Columns.Count)
				return false;
			ExcelInterop.Range cell = _range.Cells[rowOffset + 1, columnOffset + 1] as ExcelInterop.Range;
			object old = cell.Value2;
			if (Equals(old, value) || (old != null && value != null && old.ToString() == value.ToString()))
				return false;
			cell.Value2 = value;
			return true;
		}

		/// <summary>
		/// Asks the PreviewCalculate handlers whether a recalculation concerns this range.
		/// </summary>
		public bool NeedCalculateEvent()
		{
			RangePreviewCalculateEventArgs e = new RangePreviewCalculateEventArgs();
			if (PreviewCalculate != null)
				PreviewCalculate(this, e);
			return e.NeedCalculateEvent;
		}

		public void RaiseCalculate()
		{
			if (Calculate != null)
				Calculate(this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises Change for the changed cells of this range.
		/// </summary>
		public void RaiseChange(ExcelInterop.Range changed)
		{
			if (Change != null)
				Change(this, new RangeEventArgs(changed));
		}

		void IDisposable.Dispose()
		{
			Change = null;
			Calculate = null;
			PreviewCalculate = null;
			AddressChange = null;
			_range = null;
			_rangeOwner = null;
		}
	}
}
