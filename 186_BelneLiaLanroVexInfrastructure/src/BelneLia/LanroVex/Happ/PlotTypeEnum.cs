using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.Happ
{
	/// <summary>
	/// The engine's plot kinds; IHPlotVal.PlotType holds one as an integer.
	/// </summary>
	[TypeIdentifier("8E567520-F9BA-11CF-90B2-0000C0A810C4", "BelneLia.LanroVex.Happ.PlotTypeEnum")]
	public enum PlotTypeEnum
	{
		STANDARD
	}
}
