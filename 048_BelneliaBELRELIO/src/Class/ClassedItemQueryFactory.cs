/*
 * Creates class-based queries that share the query processor given at construction, while all
 * other query building is inherited from the repository query factory. Each create call returns a
 * new query bound to the requested item type and class definition ID.
 */
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise.Repository.Query;

namespace Belnelia.BELRELIO.Class
{
    using Belnelia.Enterprise;
    using Belnelia.Enterprise.Repository;
    using System;

    public class ClassedItemQueryFactory : RepositoryQueryFactory, 
                                           IClassedItemQueryFactory         
    {
        private readonly IQueryProcessor queryProcessor;

        public ClassedItemQueryFactory(IQueryProcessor queryProcessor,
                                       IComponentServices componentSvcs,
                                       ICollectionIDMap collectionMap) : base(componentSvcs, collectionMap)
        {
            this.queryProcessor = queryProcessor;
        }
        public ITypeQualifiedIsClassQuery CreateIsClassQuery(Type itemType, int classDefinitionID)
        {
            return new ClassedItemIsClassQuery(this.queryProcessor, itemType, classDefinitionID);
        }

        public ITypeQualifiedSupportedClassQuery CreateSupportedClassQuery(Type itemType, int classDefinitionID)
        {
            return new ClassedItemSupportedClassQuery(this.queryProcessor, itemType, classDefinitionID);
        }

        /// <summary>
        /// Text queries go to the base factory unchanged, using the processor passed in rather than
        /// the stored one.
        /// </summary>
        public override IQuery TranslateTextQuery(IQueryProcessor queryProcessor, Type itemType, ITextQuery textQuery, int queryLevel)
        {
            return base.TranslateTextQuery(queryProcessor, itemType, textQuery, queryLevel);
        }
    }
}
