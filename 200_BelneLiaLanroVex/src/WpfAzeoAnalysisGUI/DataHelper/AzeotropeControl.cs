/*
 * Names eight azeotrope views, numbered 0 from a_Root through a_plot.
 */
namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
	public enum AzeotropeControl
	{
		a_Root,
		a_Input,
		a_explorer,
		a_composition,
		a_eigenValue,
		a_kValue,
		a_report,
		a_plot
	}
}
