/*
 * Selects between ResidueCurve (0) and DistillationCurve (1).
 */
namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
	public enum Curve
	{
		ResidueCurve,
		DistillationCurve
	}
}
