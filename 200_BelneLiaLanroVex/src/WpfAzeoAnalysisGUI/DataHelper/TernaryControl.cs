/*
 * Nine ternary views numbered 0, t_Root, through 8, t_Singular.
 */
namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
	public enum TernaryControl
	{
		t_Root,
		t_input,
		t_explorer,
		t_azeotrope,
		t_pure,
		t_kValue,
		t_plot,
		t_report,
		t_Singular
	}
}
