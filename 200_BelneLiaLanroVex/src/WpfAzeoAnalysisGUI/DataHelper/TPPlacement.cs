/*
 * Window is -1, then Plot 0, NearPoint 1, NearAxis 2 and Location 3.
 */
namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
	public enum TPPlacement
	{
		Window=-1,
		Plot,
		NearPoint,
		NearAxis,
		Location
	}
}
