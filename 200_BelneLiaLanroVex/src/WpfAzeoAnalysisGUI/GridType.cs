/*
 * Grid contents: GT_Pure (0), GT_Azeo (1) or GT_Both (2).
 */
namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI
{
	public enum GridType
	{
		GT_Pure,
		GT_Azeo,
		GT_Both
	}
}
