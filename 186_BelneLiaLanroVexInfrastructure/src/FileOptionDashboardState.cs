/*
 * Three dashboard states, Collpased, Expanded and Off, numbered 0 to 2.
 */
namespace BelneLia.LanroVex.Infrastructure
{
	public enum FileOptionDashboardState
	{
		Collpased,
		Expanded,
		Off
	}
}
