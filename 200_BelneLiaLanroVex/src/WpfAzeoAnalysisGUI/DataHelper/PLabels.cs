/*
 * Three label slots numbered 0 to 2: LabX, LabY1 and LabY2.
 */
namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
	public enum PLabels
	{
		LabX,
		LabY1,
		LabY2
	}
}
