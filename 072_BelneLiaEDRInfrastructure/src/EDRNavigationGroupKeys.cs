/*
 * Holds the key string of the main navigation group.
 */
namespace BelneLia.EDR.Infrastructure
{
    public static class EDRNavigationGroupKeys
    {
        /// <summary>
        /// Being const, the value is copied into assemblies that use it, so changing it requires
        /// rebuilding them.
        /// </summary>
        public const string MainGroup = "Main";
    }
}
