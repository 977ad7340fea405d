/*
 * Tracks an update run: whether it is running, the percentage done, its start time, and
 * per-product analyzers. Startup takes the product updaters and whether icons need updating,
 * ReportIconsUpdateDone reports the icons part, and Shutdown ends the run.
 */
using BelneLia.InContextGuidance.ContentFetchingService.Models.Updaters;
using System;
using System.Collections.Generic;

namespace BelneLia.InContextGuidance.ContentFetchingService.Models
{
    public interface IUpdatingStatusAnalyzer
    {
        bool IsUpdating { get; }
        double DonePercents { get; }
        DateTimeOffset? StartedTime { get; }
        ProductUpdatingStatusAnalyzer GetProductAnalyzer(ProductUpdaterV12 updater);

        void Startup(bool needsToUpdateIcons, IEnumerable<ProductUpdaterV12> productUpdaters);
        void ReportIconsUpdateDone();
        void Shutdown();
    }
}
