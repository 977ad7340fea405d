/*
 * Five property pages numbered 0 to 4. ProperyPages uses the same names starting from 1.
 */
namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
	public enum PropertyPages
	{
		PP_Global,
		PP_Curves,
		PP_Lines,
		PP_Envelopes,
		PP_Markers
	}
}
