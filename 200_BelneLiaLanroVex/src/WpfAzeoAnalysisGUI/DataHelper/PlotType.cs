/*
 * Two plot shapes numbered 2 and 3; values 0 and 1 belong to no member.
 */
namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
	public enum PlotType
	{
		Equilateral = 2,
		RightAngled
	}
}
