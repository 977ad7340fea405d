/*
 * Same page names as PropertyPages, but starting at 1, so each value is one higher.
 */
namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
	public enum ProperyPages
	{
		PP_Global = 1,
		PP_Curves,
		PP_Lines,
		PP_Envelopes,
		PP_Markers
	}
}
