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
			_address = _range == null ? string.Empty : RangeManager.GetAddress(_range, true);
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
			_range = null;
			_rangeOwner = null;
		}
	}
}
