/*
 * Three stage states with implicit values: Normal 0, Warning 1, Error 2.
 */
namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.SectionViewPlotControl
{
	public enum StageStatus
	{
		Normal,
		Warning,
		Error
	}
}
