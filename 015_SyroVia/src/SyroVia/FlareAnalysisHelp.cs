/*
 * Reports whether flare analysis can be used, with IsEnabled mirroring IsInstalled(). The
 * constructor sets m_isInstalled to -1, and Dispose(bool) releases nothing, so Dispose() only
 * suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace SyroVia
{

	public partial class FlareAnalysisHelp : IDisposable
	{

		private ValueType m_clsid;
		private int m_isInstalled;

		public FlareAnalysisHelp()
		{
			m_isInstalled = -1;
		}

		[return : MarshalAs(UnmanagedType.U1)]
		public bool IsEnabled()
		{
			bool ret = false;
			if (IsInstalled())
			{
				ret = true;
			}
			return ret;
		}

		#region IDisposable Members
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
