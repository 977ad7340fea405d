/*
 * Line styles numbered 0 to 6, with Marker at -1, outside that range.
 */
namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
	public enum TPLine
	{
		Marker=-1,
		Solid=0,
		Dotted=1,
		Dash=2,
		DottedDash=3,
		Thick1,
		Thick2,
		Thick3
	}
}
