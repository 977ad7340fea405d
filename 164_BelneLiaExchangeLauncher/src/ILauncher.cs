/*
 * Declares a launcher that builds launch actions from a manifest and is told when that manifest's
 * download completes.
 */
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.DynamicCore.Model;
using System.Collections.Generic;
namespace BelneLia.Exchange.Launcher
{
    public interface ILauncher
    {
        List<LauncherAction> GetActions(IMarketplaceManifest manifest, List<LauncherAction> launchActionsList);
        void DownloadCompleted(IMarketplaceManifest manifest);
    }
}
