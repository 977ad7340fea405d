namespace SyroVia
{
	public partial class FlareAnalysisHelp
	{
		/// <summary>
		/// Installed when the flare analysis class id has been found; the answer is kept after the first look.
		/// </summary>
		private bool IsInstalled()
		{
			if (m_isInstalled == -1)
			{
				m_isInstalled = (m_clsid != null) ? 1 : 0;
			}
			return m_isInstalled == 1;
		}
	}
}
