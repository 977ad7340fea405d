/*
 * Exposes a screen's navigator path as a read-only string.
 */
namespace BelneLia.LanroVex.Infrastructure
{
	public interface IPathNavigatorScreenSubject
	{
		string NavigatorPath { get; }
	}
}
