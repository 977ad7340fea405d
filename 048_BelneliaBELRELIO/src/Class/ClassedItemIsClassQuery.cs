/*
 * Decides whether a repository item carries a class value for one class definition, and whether a
 * collection's item type could hold such items. The item type and class definition ID are fixed at
 * construction. IsMatch checks type compatibility before looking the ID up in the item's class
 * values, and ClassDefinition resolves the definition through the query processor on every read.
 */
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Class
{
    using Belnelia.Enterprise;
    using Belnelia.Enterprise.Repository.Query;
    using System;

    public class ClassedItemIsClassQuery :
            ITypeQualifiedIsClassQuery,
            IRepositoryItemQuery
    {
        private readonly IQueryProcessor queryProcessor;
        readonly Type itemType;
        readonly int classDefinitionID;

        public ClassedItemIsClassQuery(IQueryProcessor queryProcessor, Type queryItemType, int classDefinitionID)
        {
            this.queryProcessor = queryProcessor;
            this.itemType = queryItemType;
            this.classDefinitionID = classDefinitionID;
        }

        public bool IsMatch(Belnelia.Enterprise.Repository.IRepositoryItem item)
        {
            if (this.itemType.IsAssignableFrom(item.GetType()) == true)
            {
                if (item is IClassedItem)
                {
                    // Only presence counts: any non-null result for the ID is a match, whatever
                    // the value holds.
                    IClassValue classValue = ((IClassedItem)item).ClassValues.Find(this.classDefinitionID);
                    if (classValue != null)
                        return true;
                }
            }

            return false;
        }

        public bool CanMatch(IRepositoryItemCollection collection)
        {
            // Decided from the collection's declared item type alone, without inspecting its
            // items.
            if (this.itemType.IsAssignableFrom(collection.ItemType) == true)
            {
                return true;
            }
            return false;
        }

        public IClassDefinition ClassDefinition => (IClassDefinition)this.queryProcessor.Find(new TypeQualifiedIdentifier(typeof(IClassDefinition), this.classDefinitionID));

        public int ClassDefinitionID => this.classDefinitionID;

        public Type ItemType => this.itemType;
    }
}
