/*
 * Project model kinds stored as explicit integers zero to eight, with one alias.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public enum ProjectModelType
    {
        CaseStudy = 0,
        ReducedOrder = 1 ,
        /// <summary>
        /// Feeds shares value 2, so ToString may return either name.
        /// </summary>
        Feed = 2,
        Optimization = 3,
        MultiFile = 4,
        DataMining = 5,
        Equipment = 6,
        Hysys = 7,
        ProcessOptSingleSimulation = 8,
        // The application services name the feed type Feeds.
        Feeds = Feed
    }
}
