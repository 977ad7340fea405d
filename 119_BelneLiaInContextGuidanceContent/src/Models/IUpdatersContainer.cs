/*
 * Holds the v12 icons updater and resolves product updaters by product, version and language,
 * optionally trying a fallback language.
 */
using BelneLia.InContextGuidance.ContentFetchingService.Models.Updaters;
using BelneLia.InContextGuidance.ContentFetchingService.Settings;

namespace BelneLia.InContextGuidance.ContentFetchingService.Models
{
    public interface IUpdatersContainer
    {
        IconsUpdaterV12 IconsUpdaterV12 { get; }
        ProductUpdaterV12 TryResolveProductUpdaterV12(string product, string version, string language, bool tryFallbackLanguageIfNotFound = false);
    }
}
