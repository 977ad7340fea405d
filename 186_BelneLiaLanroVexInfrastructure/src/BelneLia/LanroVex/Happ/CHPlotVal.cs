using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.Happ
{
	/// <summary>
	/// The engine's plot value object as its default interface IHPlotVal, so it carries that interface's Guid.
	/// </summary>
	[ComImport]
	[Guid("11677780-B72B-11D0-A943-0000C0A118DB")]
	[TypeIdentifier]
	public interface CHPlotVal : IHPlotVal
	{
	}
}
