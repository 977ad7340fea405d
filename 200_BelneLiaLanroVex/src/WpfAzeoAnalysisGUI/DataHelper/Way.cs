/*
 * Two directions, W_In and W_Out, numbered 1 and 2; zero is unused.
 */
namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
	public enum Way
	{
		W_In=1,
		W_Out
	}
}
