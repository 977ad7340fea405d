/*
 * Plugs attribute definitions into the relational repository base class by supplying one
 * collection schema and one loader that fills the cache for a given update version. The loader
 * reuses the schema at index 0 of the array it is given, so callers are expected to pass the
 * schemas returned by GetCollectionSchemas.
 */
using System;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Attribute;

namespace Belnelia.BELRELIO.Attribute
{
    /// <summary>
    /// Repository adapter for attribute definitions stored in a relational database.
    /// </summary>
    public class AttributeDefinitionAdapterRDBMS : RepositoryAdapterRDBMS
    {
        /// <summary>
        /// One logger shared by all instances, named after this type.
        /// </summary>
        private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(AttributeDefinitionAdapterRDBMS));
        
        /// <summary>
        /// Hands both arguments to the base constructor; this class adds no instance state of its
        /// own.
        /// </summary>
        public AttributeDefinitionAdapterRDBMS( 
            IComponentServices componentSvcs, IComponentSpecification componentSpec) :
            base( componentSvcs, componentSpec)
        {
        }

        /// <summary>
        /// Returns CollectionSchema for this adapter.
        /// </summary>
        public override CollectionSchema[] GetCollectionSchemas()
        {
            // A one-element array, so the schema sits at index 0.
            return new CollectionSchema[] {new AttributeDefinitionCollectionSchema(componentSvcs)};
        }

        /// <summary>
        /// Returns CollectionLoader for loading data into cache.
        /// </summary>
        public override CollectionLoader[] GetCollectionLoaders(
            IVersionDefinition updateVersion, CollectionSchema[] collectionSchema)
        {
            // Reads only collectionSchema[0]; an empty array throws IndexOutOfRangeException, and
            // any extra schemas are ignored.
            return new CollectionLoader[]
                       {
                           new AttributeDefinitionCollectionLoader(
							   componentSvcs, Constants.DefaultComponentID, Constants.AttributeDefinitionCollectionID, 
							   updateVersion, adoUtil, collectionSchema[0])
                       };
        }
    }
}
