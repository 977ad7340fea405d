/*
 * The background updater's schedule: last and next update times, a forced update and an
 * asynchronous update attempt.
 */
using Microsoft.Extensions.Hosting;
using System;
using System.Threading.Tasks;

namespace BelneLia.InContextGuidance.ContentFetchingService.Models
{
    public interface IBackgroundWorkerEntry
    {
        DateTimeOffset? LastUpdatedTime { get; }
        DateTimeOffset? NextUpdatedTime { get; }
        void ForceAnUpdate(bool completeUpdate);
        Task TryUpdateAsync();
    }
}
