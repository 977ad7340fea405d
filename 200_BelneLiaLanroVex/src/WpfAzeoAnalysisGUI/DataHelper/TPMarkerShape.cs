/*
 * Twelve marker shapes numbered 0 to 11, MK_None first; each f-prefixed name follows the plain
 * names.
 */
namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
	public enum TPMarkerShape
	{
		MK_None,
		MK_Round,
		MK_Square,
		MK_Diamond,
		MK_Triangle,
		MK_Triangle2,
		MK_fCircle,
		MK_fSquare,
		MK_fDiamond,
		MK_fTriangle,
		MK_fTriangle2,
		MK_Cross
	}
}
