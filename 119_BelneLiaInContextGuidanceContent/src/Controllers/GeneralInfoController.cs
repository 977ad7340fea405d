/*
 * Exposes the background updating state under the "g" route through GET actions that read status
 * and two that change it. Each action logs a "Calling" line, reads from or calls into the
 * background worker entry, the updating status analyzer or the global data provider, then logs a
 * "Succeeded" line. The values read are wrapped in the small generic info classes, so the JSON
 * output carries a named property such as LastUpdatedTime instead of a bare value. The success
 * line is written only after the dependency call returns; if that call throws, the line is skipped
 * and the exception leaves the action.
 */
using BelneLia.InContextGuidance.ContentFetchingService.Data.Providers;
using BelneLia.InContextGuidance.ContentFetchingService.Logging;
using BelneLia.InContextGuidance.ContentFetchingService.Models;
using Microsoft.AspNetCore.Mvc;
using System;

namespace BelneLia.InContextGuidance.ContentFetchingService.Controllers
{
    [Route("g")]
    [ApiController]
    public class GeneralInfoController : ControllerBase
    {
        private readonly IBackgroundWorkerEntry _updateEntry;
        private readonly IUpdatingStatusAnalyzer _updatingStatusAnalyzer;
        private readonly IGlobalDataProvider _globalDataProvider;
        public GeneralInfoController(IBackgroundWorkerEntry updateEntry,
            IUpdatingStatusAnalyzer updatingStatusAnalyzer,
            IGlobalDataProvider globalDataProvider)
        {
            _updateEntry = updateEntry ?? throw new ArgumentNullException(nameof(updateEntry));
            _updatingStatusAnalyzer = updatingStatusAnalyzer ?? throw new ArgumentNullException(nameof(updatingStatusAnalyzer));
            _globalDataProvider = globalDataProvider ?? throw new ArgumentNullException(nameof(globalDataProvider));
        }

        [HttpGet("[action]")]
        public object GetLastUpdatedTime()
        {
            CfsLogger.Application.LogAsync("Calling g.GetLastUpdatedTime...");
            // The worker's last update time is nullable; a null is wrapped unchanged and appears
            // as a null property in the response.
            var output = new LastUpdatedTimeInfo<DateTimeOffset?>(_updateEntry.LastUpdatedTime);
            CfsLogger.Application.LogAsync("Succeeded to call g.GetLastUpdatedTime.");
            return output;
        }

        [HttpGet("[action]")]
        public object GetNextUpdatedTime()
        {
            CfsLogger.Application.LogAsync("Calling g.GetNextUpdatedTime...");
            var output = new NextUpdatedTimeInfo<DateTimeOffset?>(_updateEntry.NextUpdatedTime);
            CfsLogger.Application.LogAsync("Succeeded to call g.GetNextUpdatedTime");
            return output;
        }

        [HttpGet("[action]")]
        public object GetUpdateInterval()
        {
            CfsLogger.Application.LogAsync("Calling g.GetUpdateInterval...");
            // The interval is read from the global data provider, so a value set through
            // ResetUpdateInterval is what later calls report.
            var output = new UpdateIntervalInfo<int>(_globalDataProvider.UpdateInterval);
            CfsLogger.Application.LogAsync("Succeeded to call g.GetUpdateInterval");
            return output;
        }

        [HttpGet("[action]")]
        public object GetUpdatingStatus()
        {
            CfsLogger.Application.LogAsync("Calling g.GetUpdatingStatus...");
            // The three analyzer properties are read one after another and packed into one object,
            // matching the bool, double and nullable time type arguments.
            var output = new UpdatingStatusInfo<bool, double, DateTimeOffset?>(_updatingStatusAnalyzer.IsUpdating, _updatingStatusAnalyzer.DonePercents, _updatingStatusAnalyzer.StartedTime);
            CfsLogger.Application.LogAsync("Succeeded to call g.GetUpdatingStatus");
            return output;
        }

        /// <summary>
        /// The interval comes from the last path segment, so g/ResetUpdateInterval/30 passes 30;
        /// the action returns nothing, giving an empty success response.
        /// </summary>
        [HttpGet("[action]/{interval}")]
        public void ResetUpdateInterval(int interval)
        {
            CfsLogger.Application.LogAsync($"Calling g.ResetUpdateInterval({interval})...");
            // The int is passed into the provider's nullable parameter, so from this action it is
            // never null.
            _globalDataProvider.ResetUpdateIntervalAsync(interval);
            CfsLogger.Application.LogAsync("Succeeded to call g.ResetUpdateInterval");
        }

        /// <summary>
        /// completeUpdate is bound from the path, e.g. g/ForceAnUpdate/true passes true.
        /// </summary>
        [HttpGet("[action]/{completeUpdate}")]
        public void ForceAnUpdate(bool completeUpdate)
        {
            CfsLogger.Application.LogAsync($"Calling g.ForceAnUpdate({completeUpdate})...");
            _updateEntry.ForceAnUpdate(completeUpdate);
            CfsLogger.Application.LogAsync("Succeeded to call g.ForceAnUpdate");
        }
    }
}
