/*
 * Each Start member is the negation of its End member, and zero means no arrow.
 */
namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
	public enum TPDirection
	{
		ArrowNone=0,
		ArrowEndEnd=1,
		ArrowEndStart=-1,
		ArrowMidEnd=2,
		ArrowMidStart=-2
	}
}
