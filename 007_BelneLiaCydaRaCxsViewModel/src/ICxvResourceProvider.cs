/*
 * Contract that looks up a resource by key, optionally narrowed by a resource type string.
 */
namespace BelneLia.CydaRa.CxsViewModel
{
    public interface ICxvResourceProvider
    {
        object TryResolveResource(string resourceKey);
        object TryResolveResource(string resourceKey, string resourceType);
    }
}
