/*
 * Declares the callback raised when a base directory's current version changes, and a disposable
 * watcher handle.
 */
namespace Belnelia.Enterprise
{
	public delegate void CurrentVersionDirChangedHandler( object sender, string baseDir );

	public interface ICurrentVersionDirWatcher
	{
		void Dispose();
	}
}
