/*
 * Lets a unit-of-measure pending definition finish over several passes, keeping only the actions
 * that have not yet succeeded.
 */
namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	using Belnelia.Enterprise;
	using Belnelia.Enterprise.Repository;

	public class UnitOfMeasurePendingDefinition : PendingDefinition
	{
		public UnitOfMeasurePendingDefinition(DefinitionActionType actionType,
			IRepositoryItem baseItem,
			IRepositoryItemBuilder builder,
			System.Collections.ICollection actions,
			string source, int lineNumber, int linePosition)
			: base(actionType, baseItem, builder, actions, source, lineNumber, linePosition)
		{
		}

		/// <summary>
		/// Each non-null action is performed with no definition context and with final as
		/// raiseExceptions; a success clears its slot. For example, with two actions where only the
		/// first succeeds, slot 0 becomes null and false is returned, and the next pass retries
		/// only the second.
		/// </summary>
		public override bool CompleteActions(TransactionReaderCollection collection, ITransactionReaderContext context, bool final)
		{
			//Complete all of the actions. Any actions that completed successfully will be cleared.
			//If *all* actions complete successfully, return true.
			bool completedAll = true;
			for (int actionIndex = 0; actionIndex < pendingActions.Length; actionIndex++)
			{
				if (pendingActions[actionIndex] != null)
				{
					if (pendingActions[actionIndex].Perform(builder, context, null, final))
					{
						pendingActions[actionIndex] = null;
					}
					else
					{
						completedAll = false;
					}
				}
			}

			return completedAll;
		}
	}
}
