/*
 * Mass or mole basis, numbered from 1, so zero is no member.
 */
namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
	public enum BasisType
	{
		BT_Mass=1,
		BT_Mole
	}
}
