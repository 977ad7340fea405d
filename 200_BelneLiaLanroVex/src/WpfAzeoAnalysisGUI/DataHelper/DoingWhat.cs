/*
 * Seven interaction modes numbered from 1, so zero matches no listed mode.
 */
namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
	public enum DoingWhat
	{
		DW_BeingNormal=1,
		DW_SelectingMarkerPoint,
		DW_SelectingCurvePoint,
		DW_DrawingLine,
		DW_DrawingLineEnd,
		DW_MovingComponentNames,
		DW_SelectingTieLinePoint
	}
}
