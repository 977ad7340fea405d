/*
 * Wraps a class attribute value whose stored value is a dynamic definition, so that reading Value
 * yields that definition bound to the owning classed item and this value's path. DynamicReference
 * passes the bound definition as a query to the query processor. Both results are computed on
 * first use and cached in fields.
 */
using Belnelia.Enterprise;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.UnitOfMeasure;
using IDynamicDefinition = Belnelia.BELRELIO.DataDefinition.IDynamicDefinition;

namespace Belnelia.BELRELIO.Class
{
    public class DynamicClassAttributeValue : ClassAttributeValue, IDynamicClassAttributeValue
    {
        private IDynamicReference dynamicReference;
        /// <summary>
        /// Stays null while the base value is not a dynamic definition, so the check repeats on
        /// every read.
        /// </summary>
        private IDynamicDefinition resolvedDynamicDefiniiton;

        public DynamicClassAttributeValue(IClassAttributeValueCollection cavCollection, IClassDefinition rootClassDef, IClassDefinition containingClassDef, IClassAttributeDefinition containerClassAttributeDef, IClassAttributeDefinition classAttributeDefinition)
            : base(cavCollection, rootClassDef, containingClassDef, containerClassAttributeDef, classAttributeDefinition)
        {
        }

        public DynamicClassAttributeValue(IClassAttributeValueCollection cavCollection, IClassDefinition rootClassDef, IClassDefinition containingClassDef, IClassAttributeDefinition containerClassAttributeDef, IClassAttributeDefinition classAttributeDefinition, int uniqueID)
            : base(cavCollection, rootClassDef, containingClassDef, containerClassAttributeDef, classAttributeDefinition, uniqueID)
        {
        }

        public override object Value
        {
            get
            {
                if (resolvedDynamicDefiniiton == null)
                {
                    IDynamicDefinition dynamicDefinition = base.Value as IDynamicDefinition;
                    if (dynamicDefinition != null)
                    {
                        // Binds the stored definition to the owning item and this value's path.
                        // ClassedItemInstance must cast to IClassedItem.
                        resolvedDynamicDefiniiton = new DynamicDefinition((IClassedItem)ClassedItemInstance, this.Path, dynamicDefinition);
                    }
                }

                return resolvedDynamicDefiniiton;
            }
        }

        public IDynamicReference DynamicReference()
        {
            if (dynamicReference == null)
            {
                // Reads the overriding Value, so the query runs on the bound definition, not the
                // raw stored one.
                IDynamicDefinition def = (IDynamicDefinition)this.Value;
                // A null result from Find is not cached, so the lookup runs again on the next
                // call.
                if (def != null)
                { dynamicReference = (IDynamicReference)QueryProcessor.Find((IQuery)def); }
            }
            return dynamicReference;
        }
    }
}
