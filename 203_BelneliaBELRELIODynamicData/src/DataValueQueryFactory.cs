using System;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Creates the queries a data definition collection answers: current value, value at a time,
	/// and history over a time range.
	/// </summary>
	public class DataValueQueryFactory : IDataValueQueryFactory
	{
		public IDataValueQuery CreateCurrentValueQuery()
		{
			return new CurrentValueQuery();
		}

		public IDataValueQuery CreateValueAtQuery(DateTime valueTime, bool stepped)
		{
			return new ValueAtQuery(valueTime, stepped);
		}

		public IDataValueQuery CreateHistoryQuery(DateTime beginTime, DateTime endTime, bool outsiders, int maxPoints)
		{
			return new HistoryQuery(beginTime, endTime, outsiders, maxPoints);
		}
	}
}
