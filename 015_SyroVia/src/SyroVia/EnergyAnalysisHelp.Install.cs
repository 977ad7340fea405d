using System.IO;

namespace SyroVia
{
	public partial class EnergyAnalysisHelp
	{
		/// <summary>
		/// Installed when the energy analyzer library is present; the answer is kept after the first look.
		/// </summary>
		private bool IsInstalled()
		{
			if (m_isInstalled == -1)
			{
				m_isInstalled = (!string.IsNullOrEmpty(m_csEnergyAnalyzerDllPath) && File.Exists(m_csEnergyAnalyzerDllPath)) ? 1 : 0;
			}
			return m_isInstalled == 1;
		}
	}
}
