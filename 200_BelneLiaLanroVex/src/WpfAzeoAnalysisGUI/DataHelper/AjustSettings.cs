/*
 * Lists three adjustment choices, numbered 0 to 2: yes, no and default.
 */
namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
	public enum AjustSettings
	{
		AdjustYes,
		AdjustNo,
		AdjustDefault
	}
}
