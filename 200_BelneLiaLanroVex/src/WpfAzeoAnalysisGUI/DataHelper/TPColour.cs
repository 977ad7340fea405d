/*
 * Sixteen colour names numbered 0 to 15; value 11 is named col11.
 */
namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
	public enum TPColour
	{
		Black = 0,
		Blue,
		Green,
		Red,
		Pink,
		dkgrey,
		Cyan,
		LtGrey,
		Yellow,
		DkBlue,
		LtGreen,
		col11,
		DkRed,
		Purple,
		DkYellow,
		White
	}
}
