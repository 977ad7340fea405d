/*
 * Reports whether energy analysis can be used: IsEnabled is true only when IsInstalled() holds and
 * Module1.IsSolverActive() returns true. The constructor starts with a null module handle and
 * m_isInstalled at -1, and Dispose releases nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace SyroVia
{

	public partial class EnergyAnalysisHelp : IDisposable
	{
		private int m_isInstalled;
		unsafe private HINSTANCE__* m_hAEAModule;
		string m_csEnergyAnalyzerDllPath;
		unsafe public EnergyAnalysisHelp()
		{
			m_hAEAModule = null;
			m_isInstalled = -1;
		}

		[return : MarshalAs(UnmanagedType.U1)]
		public bool IsEnabled()
		{
			bool ret = false;

			if (IsInstalled())
			{
				ret = Module1.IsSolverActive();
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
