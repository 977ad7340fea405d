/*
 * Serves version-12 context packages and icons through two POST actions that read their parameters
 * from the JSON body. GetContext checks the request, asks the updaters container for a product
 * updater (allowing a fallback language) and looks up the context id in it. When that lookup finds
 * nothing and the settings allow it, a randomly generated sample package is returned instead.
 * GetIcon checks the content type, logs the call and hands the lookup to the global data
 * provider's icons manager. Both actions return null for a missing or invalid body, the same
 * result as an item that was not found.
 */
using BelneLia.InContextGuidance.ContentFetchingService.Data;
using BelneLia.InContextGuidance.ContentFetchingService.Data.Providers;
using BelneLia.InContextGuidance.ContentFetchingService.Data.Sample;
using BelneLia.InContextGuidance.ContentFetchingService.Models;
using BelneLia.InContextGuidance.ContentFetchingService.Settings;
using Microsoft.AspNetCore.Mvc;
using System;

namespace BelneLia.InContextGuidance.ContentFetchingService.Controllers
{
    [Route("v12")]
    [ApiController]
    public class DataControllerV12 : ControllerBase
    {
        private readonly IUpdatersContainer _updaters;
        private readonly IGlobalDataProvider _globalDataProvider;
        private readonly IServiceSettings _settings;
        /// <summary>
        /// Every dependency is null-checked here, so the actions use the fields without further
        /// checks.
        /// </summary>
        public DataControllerV12(IUpdatersContainer updaters, IGlobalDataProvider globalDataProvider, IServiceSettings settings) =>
            (_updaters, _globalDataProvider, _settings) = (updaters ?? throw new ArgumentNullException(nameof(updaters)),
                                                           globalDataProvider ?? throw new ArgumentNullException(nameof(globalDataProvider)),
                                                           settings ?? throw new ArgumentNullException(nameof(settings)));

        [HttpPost("[action]")]
        public ContextPackage GetContext([FromBody] ContextRequestParameters parameters)
        {
            if (parameters != null && parameters.IsValid)
            {
                // The final true lets the container try a fallback language when the requested one
                // has no updater; a null updater means no match and ends in a null response.
                var updater = _updaters.TryResolveProductUpdaterV12(parameters.Product, parameters.Version, parameters.Language, true);
                if (updater != null)
                {
                    var package = updater.FindContextPackage(parameters.ContextId);
                    // A sample package is produced only after the real lookup returned null and
                    // ReturnsManualContextIfNotFound is set; with the setting off, the null is
                    // returned as is.
                    if (package is null && _settings.ReturnsManualContextIfNotFound)
                        package = SampleDataGenerator.CreateRandomContextPackage(parameters.ContextId, parameters.Product);
                    return package;
                }
            }
            return null;
        }

        [HttpPost("[action]")]
        public IconData GetIcon([FromBody] IconRequestParameters parameters)
        {
            if (parameters != null && parameters.IsValid)
            {
                Logging.CfsLogger.Application.LogAsync($"Called Api/v12 GetIcon({parameters.ContentType})");
                return _globalDataProvider.IconsManagerV12.FindIconData(parameters.ContentType);
            }
            return null;
        }
    }

    public class ContextRequestParameters
    {
        public string Product { get; set; }
        public string Version { get; set; }
        public string Language { get; set; }
        public string ContextId { get; set; }

        /// <summary>
        /// Product, Version and ContextId must be non-blank; Language is not checked, so a null or
        /// whitespace language still reaches the updater lookup.
        /// </summary>
        public bool IsValid => !(string.IsNullOrWhiteSpace(Product) ||
            string.IsNullOrWhiteSpace(Version) ||
            string.IsNullOrWhiteSpace(ContextId));
    }
    public class IconRequestParameters
    {
        public string ContentType { get; set; }

        /// <summary>
        /// A null, empty or whitespace-only ContentType makes the request invalid, and GetIcon then
        /// returns null without logging.
        /// </summary>
        public bool IsValid => !(string.IsNullOrWhiteSpace(ContentType));
    }
}
