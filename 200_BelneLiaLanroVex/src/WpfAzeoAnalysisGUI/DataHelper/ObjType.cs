/*
 * Kinds of drawn objects. CurveResidue jumps to 13, leaving 12 unused. OT_Azeo and OT_Chart take
 * their values from VLE_Option, so they may coincide with other members.
 */
namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
	public enum ObjType
	{
		None,
		MarkAzeotrope,
		MarkVLLE,
		MarkUserPoint,
		MarkTieLine,
		MarkDistillCurve,
		TieLineLLE,
		TieLineVLLE,
		TieLineUserVLLE,
		FreeHandLine,
		EnvLLE,
		EnvVLLE,
		CurveResidue = 13,
		CurveDistill,
		CurveDistillBound,
		CurveUser,
		TextAzeotrope,
		TextUser,
		CurveIso,
		MarkVLLEUser,
		TieLineUserLLE,
		OT_Azeo = VLE_Option.VLE_AZEOTROPE,
		OT_Chart = VLE_Option.VLE_TERNARY
	}
}
