/*
 * Converts some process-data history queries into plain HistoryQuery objects; any other query
 * passes through unchanged.
 */
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.DynamicDataCache;


namespace Belnelia.BELRELIO.DynamicData
{
	abstract public class CommLayerBase
	{
		public CommLayerBase()
		{
		}

		protected IDataValueQuery TranslateQuery(IDataValueQuery query)
        {
			if (query is IProcessDataHistoryQuery)
			{
				IProcessDataHistoryQuery subQuery = (IProcessDataHistoryQuery) query;

				// Only history types 0 and 2 are rewritten, keeping begin time, end time,
				// outsiders flag and maximum points; the other fields are dropped.
				if (subQuery.HistoryType == 0 || subQuery.HistoryType == 2)
				{
					return new HistoryQuery(subQuery.BeginTime, 
											subQuery.EndTime, 
											subQuery.Outsiders, 
											subQuery.MaxPoints);
				}
			}

			return query;
        }
	}
}
