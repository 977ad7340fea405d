/*
 * Chooses between DT_DETAILTED (0) and DT_COMPACT (1) display.
 */
namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI
{
	public enum DisplayType
	{
		DT_DETAILTED,
		DT_COMPACT
	}
}
