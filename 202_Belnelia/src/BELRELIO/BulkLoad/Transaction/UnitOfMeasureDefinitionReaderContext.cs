/*
 * Supplies definition lookups while units of measure are read. Quantity type names are answered
 * from a table of the QuantityTypeDefinition reader's pending actions, filled once at
 * construction, so quantity type actions added later are not seen. Lookups for other item types go
 * to the base context.
 */
namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	using System.Collections;
	using Belnelia.Enterprise;

	public class UnitOfMeasureDefinitionReaderContext : DefinitionReaderContext
	{
		private QuantityTypeCollection qtReaderCollection;
		private Hashtable qtPendingActions;

		public UnitOfMeasureDefinitionReaderContext(IDictionary collectionReaders) : base()
		{
			this.qtReaderCollection = (QuantityTypeCollection)collectionReaders["QuantityTypeDefinition"];
			this.qtPendingActions = new Hashtable();
			qtReaderCollection.GetPendingActions(qtPendingActions);
		}

		public override IPendingAction LookupPendingAction(ITypeQualifiedName identifier)
		{
			if (identifier.ItemType == typeof(Belnelia.BELRELIO.UnitOfMeasure.IQuantityTypeDefinition))
			{
				return(IPendingAction)this.qtPendingActions[identifier];
			}
			else
			{
				return base.LookupPendingAction(identifier);
			}
		}
	}
}
