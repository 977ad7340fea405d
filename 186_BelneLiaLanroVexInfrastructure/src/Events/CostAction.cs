/*
 * Three cost actions, NONE, MAP and UNMAP, numbered 0 to 2.
 */
namespace BelneLia.LanroVex.Infrastructure.Events
{
	public enum CostAction
	{
		NONE,
		MAP,
		UNMAP
	}
}
