/*
 * Eleven view toggles numbered 0 to 10. The last three members share values with CV_LLE, CV_VLLE
 * and CV_ResDisCurve, so they cannot be told apart at runtime.
 */
namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
	public enum chkView
	{
		CV_Azeotropes,
		CV_DisBound,
		CV_IsovolCurve,
		CV_ResDisCurve,
		CV_TieLines,
		CV_Markers,
		CV_VaporLine,
		CV_Temperature,
		CV_ResidueOnly,
		CV_LLE,
		CV_VLLE,
		CV_TieLineLLE = CV_LLE,
		CV_TieLine = CV_VLLE,
		CV_ResCurve = CV_ResDisCurve
	}
}
