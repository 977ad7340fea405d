using System;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Gathers the settings of a data value query and creates it: a history query when a time
	/// range is set, a value-at query when only a time is set, else a current value query.
	/// </summary>
	public class DataValueQueryBuilder : IDataValueQueryBuilder
	{
		public DateTime BeginTime = DateTime.MinValue;
		public DateTime EndTime = DateTime.MinValue;
		public bool Outsiders;
		public bool Stepped;
		public int MaxPoints;

		public IDataValueQuery CreateQuery()
		{
			DataValueQueryFactory factory = new DataValueQueryFactory();
			if (BeginTime != DateTime.MinValue && EndTime != DateTime.MinValue)
			{
				return factory.CreateHistoryQuery(BeginTime, EndTime, Outsiders, MaxPoints);
			}
			if (BeginTime != DateTime.MinValue)
			{
				return factory.CreateValueAtQuery(BeginTime, Stepped);
			}
			return factory.CreateCurrentValueQuery();
		}
	}
}
