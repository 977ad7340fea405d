/*
 * Exposes a screen's form event arguments as a read-only property.
 */
using BelneLia.LanroVex.Infrastructure.Events;

namespace BelneLia.LanroVex.Infrastructure
{
	public interface IFormedScreenInfo
	{
		ShowFormEventArgs FormArgs { get; }
	}
}
