using System;
using System.Runtime.InteropServices;
namespace Belnelia.ZALDETIA
{
	/// <summary>
	/// Wraps a native message filter handle with reference tracking only; it raises no
	/// notifications.
	/// </summary>
	internal class FIFilter:IDisposable
	{
		#region DLL Imports
		//reset message filter from doing work in ZALDETIAInterop
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		public static extern void FISClearFilter(uint thisFilter, Int32 dest);
		//suppress all messages from doing work in ASInterop
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		public static extern void FISSuppressAll(uint thisFilter, Int32 dest);
		//change the filtering severity for messages related to ZALDETIA
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		public static extern void FISFilterSeverity(uint thisFilter, Int32 level, Int32 action, Int32 dest);
		//change the filtering for messages related to a certain system in ZALDETIA
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		public static extern void FISFilterSystem(uint thisFilter, Int32 system, Int32 action, Int32 dest);
		//change the filtering for messages for an error number in ZALDETIA
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		public static extern void FISFilterNumber(uint thisFilter, Int32 number, Int32 action, Int32 dest);
		#endregion

		#region private members
		private uint mFilter;
		private Int32 mDocNumber;
		#endregion

		public FIFilter(uint filter)
		{
			mDocNumber = ASNDocument.AddCOMReference(filter, ASNReferenceType.Filter);
			mFilter = filter;
		}

		//destructor
		~FIFilter()
		{
			Dispose(false);
		}
		/// <summary>
		/// Drops the document reference once; mFilter 0 then makes every later checked call throw.
		/// </summary>
		private void Dispose(bool disposing)
		{
			if (mFilter != 0)
			{
				ASNDocument.RemoveCOMReference(mDocNumber, mFilter);
				mFilter = 0;
			}
			if (disposing)
				global::System.GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Throws InvalidOperationException when the handle is released or the document no longer
		/// validates it.
		/// </summary>
		private void CheckFilter()
		{
			if (mFilter == 0)
			{
				throw new System.InvalidOperationException();
			}
			if (!ASNDocument.ValidateCOMReference(mDocNumber, mFilter))
			{
				throw new System.InvalidOperationException();
			}
		}
		/// <summary>
		/// val, action and dest go to native code unchanged; no range check is made here.
		/// </summary>
		public void Number(Int32 val, Int32 action, Int32 dest)
		{
			CheckFilter();
			FISFilterNumber(mFilter, val, action, dest);
		}
		public void Severity(Int32 val, Int32 action, Int32 dest)
		{
			CheckFilter();
			FISFilterSeverity(mFilter, val, action, dest);
		}
		public void System(Int32 val, Int32 action, Int32 dest)
		{
			CheckFilter();
			FISFilterSystem(mFilter, val, action, dest);
		}
		public void SuppressAll(Int32 dest)
		{
			CheckFilter();
			FISSuppressAll(mFilter, dest);
		}
		public void Clear(Int32 dest)
		{
			CheckFilter();
			FISClearFilter(mFilter, dest);
		}
		public void Dispose()
		{
		}
	}
}
