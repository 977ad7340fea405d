/*
 * Holds one product's contexts with its feedback prefix and last update time, and resolves a
 * context id to a package that pairs the matched context with that prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.InContextGuidance.ContentFetchingService.Data
{
    public class ProductData
    {
        public string ProductKey { get; set; }

        public string FeedbackPrefix { get; set; }

        public DateTimeOffset? LastUpdatedTime { get; set; }
            
        public IList<ContextData> Contexts { get; set; }


        /// <summary>
        /// Ids compare case-insensitively with invariant culture, so "ABC" finds "abc". With
        /// duplicate ids the first in list order wins. Returns null when Contexts is null or
        /// nothing matches.
        /// </summary>
        public ContextPackage FindContextPackage(string contextId)
        {
            if (Contexts != null)
            {
                var context = Contexts.FirstOrDefault(x => string.Equals(contextId, x.Id, StringComparison.InvariantCultureIgnoreCase));
                if (context != null)
                {
                    return new ContextPackage()
                    {
                        FeedbackPrefix = this.FeedbackPrefix,
                        Context = context
                    };
                }
            }

            return null;
        }
    }

    public class ContextPackage
    {
        public string FeedbackPrefix { get; set; }

        public ContextData Context { get; set; }
    }
}
