/*
 * The six ordered pairs of X, Y and Z, numbered 1 to 6.
 */
namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
	public enum CoordPair
	{
		XY=1,
		XZ,
		YX,
		YZ,
		ZX,
		ZY
	}
}
