using System;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Summary description for IQueryProcessor.
	/// </summary>
	public interface IQueryProcessor
	{
		/// <summary>
		/// Processes a query and returns the result.
		/// </summary>
		/// <param name="key"><see cref="IQuery"/> declaring what to find.</param>
		/// <returns></returns>
		object Find( IQuery key );

		/// <summary>
		/// Determines whether a QueryProcessor class can process the query, a combo of
		/// the query itself and the DataItem type, i.e. differentiates specialized contracts
		/// on the DataItemService between IAlarm and IAlarmGroup and the like.
		/// </summary>
		/// <param name="queryType">Type of query to determine support.</param>
		/// <param name="itemType">Type of item query is on.</param>
		/// <returns></returns>
		bool CanProcess( Type queryType, Type itemType );

		/// <summary>
		/// Indicates whether this QueryProcessor modifies one or more objects that it was tasked to find,
		/// or created.  If this is not read-only, then after every <see cref="IClient.Find"/> query, all
		/// repository items in the clients workspace are marked as dirty.
		/// </summary>
		bool IsReadOnly{ get; }
	}
}
