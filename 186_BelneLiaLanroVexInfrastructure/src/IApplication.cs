/*
 * Contract that exposes the application's title as a read-only string.
 */
namespace BelneLia.LanroVex.Infrastructure
{
	public interface IApplication
	{
		string ApplicationTitle { get; }
	}
}
