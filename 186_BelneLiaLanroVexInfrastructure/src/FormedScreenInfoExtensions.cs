namespace BelneLia.LanroVex.Infrastructure
{
    using System;

    /// <summary>
    /// FormedScreenInfo extensions
    /// </summary>
    public static class FormedScreenInfoExtensions
    {
        /// <summary>
        /// Get the main node path from a subject
        /// </summary>
        /// <param name="si">the FormedScreenInfo</param>
        /// <returns>The main node path</returns>
        public static string GetMainNodePath(this IFormedScreenInfo si)
        {
            if (si == null)
            {
                // A null info throws, while null FormArgs returns null, so callers must handle the
                // two cases apart.
                throw new ArgumentNullException("si");
            }
            else
            {
                if (si.FormArgs != null)
                {
                    return si.FormArgs.PathKey;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the form key from a subject
        /// </summary>
        /// <param name="si"> the FormedScreenInfo</param>
        /// <returns> the form key</returns>
        public static string GetFormKey(this IFormedScreenInfo si)
        {
            if (si == null)
            {
                // Same rules as GetMainNodePath: null info throws, missing FormArgs gives null.
                throw new ArgumentNullException("si");
            }
            else
            {
                if (si.FormArgs != null)
                {
                    return si.FormArgs.FormKey;
                }
            }

            return null;
        }
    }
}
