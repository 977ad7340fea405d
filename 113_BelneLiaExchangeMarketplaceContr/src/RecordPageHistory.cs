using System.Collections.Generic;
using WCFSearchProxyService.Solr.Query;
namespace BelneLia.Exchange.MarketplaceControlWpf
{
    /// <summary>
    /// Static, so all viewers in the process share one search history. The same counter key links a
    /// stored query to its title, and the two flags control whether navigation records anything.
    /// </summary>
    public class RecordPageHistory
    {
        public RecordPageHistory() { }

        /// <summary>
        /// key: counter, value: QueryBuilder
        /// </summary>
        public static Dictionary<int, QueryBuilder> SearchHistoryRecord = new Dictionary<int, QueryBuilder>();

        /// <summary>
        /// key: counter, value: title
        /// </summary>
        public static Dictionary<int, string> SearchHistoryTitle = new Dictionary<int, string>();

        public static int CurrentSearchIndex = 0;

        /// <summary>
        /// switch for update the store record
        /// </summary>
        public static bool IsRecord = true;

        /// <summary>
        /// switch for update the search history
        /// </summary>
        public static bool IsRecordPage = true;
    }
}
