/*
 * Registers two repository collections, equipment definitions and equipment types, with a
 * relational-database adapter by pairing each collection with a schema and a loader.
 * GetCollectionSchemas returns the schemas in a fixed order, and GetCollectionLoaders expects that
 * same array back, building one loader per schema at the matching index. The equipment type schema
 * names its identity and history tables. Its loader reports IEquipmentType as the item type and
 * asks the target repository for a builder of that type. Both loaders share the adapter's adoUtil
 * and the version being updated.
 */
using System;
using System.Data;
using log4net;

using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Equipment
{
	/// <summary>
	/// Summary description for EquipmentDefinitionAdapterRDBMS.
	/// </summary>
	public class EquipmentDefinitionAdapterRDBMS : RepositoryAdapterRDBMS
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="componentSvcs"></param>
		/// <param name="componentSpec"></param>
		public EquipmentDefinitionAdapterRDBMS( IComponentServices componentSvcs, IComponentSpecification componentSpec ) :
			base( componentSvcs, componentSpec )
		{
		}

		/// <summary>
		/// GetCollectionSchemas
		/// </summary>
		/// <returns></returns>
		public override CollectionSchema[] GetCollectionSchemas()
		{
			// Order matters here: index 0 is the definition schema and index 1 the type schema,
			// and GetCollectionLoaders reads them by those positions.
			CollectionSchema[] retval = new CollectionSchema[]
				{
					new EquipmentDefinitionCollectionSchema(),
					new EquipmentTypeCollectionSchema()
				};
			return retval;
		}

		/// <summary>
		/// GetCollectionLoaders
		/// </summary>
		/// <returns></returns>
		public override CollectionLoader[] GetCollectionLoaders( IVersionDefinition updateVersion, CollectionSchema[] collectionSchema )
		{
			// Expects collectionSchema to hold at least two entries in GetCollectionSchemas order,
			// and a shorter array throws IndexOutOfRangeException.
			CollectionLoader[] retval = new CollectionLoader[2];

			retval[ 0 ] = new EquipmentDefinitionCollectionLoader( Constants.DefaultComponentID, 
				Constants.EquipmentDefinitionCollectionID,
				updateVersion, 
				adoUtil,
				collectionSchema[ 0 ] );

			// The type loader is paired with schema index 1, and both loaders get the same
			// component ID and updateVersion, differing only in collection ID and schema.
			retval[ 1 ] = new EquipmentTypeCollectionLoader( Constants.DefaultComponentID, 
				Constants.EquipmentTypeCollectionID,
				updateVersion, 
				adoUtil,
				collectionSchema[ 1 ] );
			return retval;
		}

		/// <summary>
		/// EquipmentTypeCollectionSchema
		/// </summary>
		public class EquipmentTypeCollectionSchema : ClassedCollectionSchema
		{
			public EquipmentTypeCollectionSchema()
			{
			}

			/// <summary>
			/// GetFieldValues
			/// </summary>
			/// <param name="index"></param>
			/// <param name="fieldValues"></param>
			/// <param name="item"></param>
			protected override void GetFieldValues( ref int index, ItemFieldValues fieldValues, IRepositoryItem item )
			{
				// Adds no fields of its own, so the values come from ClassedCollectionSchema
				// alone.
				base.GetFieldValues( ref index, fieldValues, item );
			}

			/// <summary>
			/// GetTableDefinitions
			/// </summary>
			protected override void GetTableDefinitions(ref int index )
			{
				base.GetTableDefinitions( ref index );
			}

			/// <summary>
			/// IdentityTableName
			/// </summary>
			protected override string IdentityTableName
			{
				// Identity table name that the base schema reads for equipment types.
				get { return "ATBPCEquipmentTypeDef"; }
			}

			/// <summary>
			/// TimespanTableName
			/// </summary>
			protected override string TimespanTableName
			{
				// History table name for equipment types, kept separate from the identity table
				// above.
				get { return "ATBPCEquipmentTypeHist"; }
			}
		}

		/// <summary>
		/// EquipmentTypeCollectionLoader
		/// </summary>
		public class EquipmentTypeCollectionLoader : ClassedCollectionLoader
		{
			/// <summary>
			/// Logger
			/// </summary>
			private static readonly ILog logger = LogManager.GetLogger( typeof(EquipmentTypeCollectionLoader ) );

			public EquipmentTypeCollectionLoader( int componentID,
				int collectionID,
				IVersionDefinition versionDefinition,
				AdoUtilities ado,
				CollectionSchema collectionSchema ) :
				base( componentID, collectionID, versionDefinition, ado, collectionSchema )
			{
			}

			/// <summary>
			/// DiagnosticLog
			/// </summary>
			protected override ILog DiagnosticLog
			{
				// Returns the static logger created for this class, so base-class diagnostics are
				// tagged with this loader's type.
				get { return logger; }
			}

			/// <summary>
			/// ProcessRecord
			/// </summary>
			/// <param name="builder"></param>
			/// <param name="reader"></param>
			/// <param name="index"></param>
			protected override void ProcessRecord( IRepositoryItemBuilder builder, IDataReader reader, ref int index )
			{
				// Each record is read exactly as the base loader reads it, so index advances only
				// by the base's count.
				base.ProcessRecord( builder, reader, ref index );
			}

			/// <summary>
			/// CollectionObjectType
			/// </summary>
			protected override Type CollectionObjectType
			{
				get { return typeof( IEquipmentType ); }
			}

			/// <summary>
			/// GetBuilder
			/// </summary>
			/// <returns></returns>
			protected override IRepositoryItemBuilder GetBuilder( IRepository repositoryTarget )
			{
				// Uses the same IEquipmentType as CollectionObjectType, so the builder produces
				// items of the type this loader reports.
				return repositoryTarget.CreateBuilder( typeof( IEquipmentType ) );
			}
		}
	}
}
