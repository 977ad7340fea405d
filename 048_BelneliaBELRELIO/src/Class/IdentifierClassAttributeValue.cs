/*
 * Holds a class attribute value whose Value is an identifier, and resolves that identifier to the
 * repository item it names through QueryProcessor.Find. The found item is cached for later calls.
 */
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Class
{
	public class IdentifierClassAttributeValue : ClassAttributeValue, IIdentifierClassAttributeValue
	{
		#region Constructors
		public IdentifierClassAttributeValue(IClassAttributeValueCollection cavCollection,
            IClassDefinition rootClassDef, 
            IClassDefinition containingClassDef, 
            IClassAttributeDefinition containerClassAttributeDef, 
            IClassAttributeDefinition classAttributeDefinition) : 
			base(cavCollection,rootClassDef, containingClassDef, containerClassAttributeDef, classAttributeDefinition) 
		{}

	    public IdentifierClassAttributeValue(IClassAttributeValueCollection cavCollection,
            IClassDefinition rootClassDef,
	        IClassDefinition containingClassDef,
	        IClassAttributeDefinition containerClassAttributeDef,
	        IClassAttributeDefinition classAttributeDefinition,
	        int uniqueID) :
	        base(cavCollection, rootClassDef, containingClassDef, containerClassAttributeDef, classAttributeDefinition,
	            uniqueID) {}
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Cached result of IdentifiedItem, null until a lookup returns an item.
        /// </summary>
        private IRepositoryItem referenceItem;

        // obtain the identified item
        public IRepositoryItem IdentifiedItem()
		{
			// Because of this check, a null result is not cached, so a failed lookup is tried
			// again on the next call.
			if (referenceItem == null)
			{
				// Value must be null or an IIdentifier that is also an IQuery, or the casts throw
				// InvalidCastException; null skips the lookup.
				var ident = (IIdentifier) Value;
				if (ident != null)
					referenceItem = (IRepositoryItem) QueryProcessor.Find((IQuery) ident);
			}

			return referenceItem;
		}

        #endregion Methods
    }
}
