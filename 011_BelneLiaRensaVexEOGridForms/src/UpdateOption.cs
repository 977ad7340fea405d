/*
 * Update levels: do nothing, clear the cache, or reset points and clear the cache.
 */
namespace BelneLia.RensaVex.EOGridForms
{
    public enum UpdateOption
    {
        None,
        ClearCache,
        ResetPointsAndClearCache
    };
}
