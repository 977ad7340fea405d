/*
 * Loads equipment definitions from the database by extending AttributedCollectionLoader. For each
 * record the base reads its columns first, then the equipment type ID and location ID are read
 * from the next two positions and the shared column index moves past them. Categories are
 * equipment types, matched through the fkEquipmentTypeID column and keyed by the type's ID.
 */
using System;
using System.Data;
using log4net;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO.Attribute;

namespace Belnelia.BELRELIO.Equipment
{
	/// <summary>
	/// Loads EquipmentDefinition items from the database.
	/// </summary>
	public class EquipmentDefinitionCollectionLoader : AttributedCollectionLoader
	{
		#region Construction
		public EquipmentDefinitionCollectionLoader(int componentID, int collectionID, IVersionDefinition versionDefinition,
			AdoUtilities ado, CollectionSchema collectionSchema)
			: base(componentID, collectionID, versionDefinition, ado, collectionSchema)
		{}
		#endregion

		#region Logging
		private static readonly ILog logger = LogManager.GetLogger(typeof(EquipmentDefinitionCollectionLoader));
		protected override ILog DiagnosticLog { get { return EquipmentDefinitionCollectionLoader.logger; } }
		#endregion

		#region Loading Impl
		protected override void ProcessRecord(IRepositoryItemBuilder builder, IDataReader reader, ref int index)
		{
			// index arrives past the base columns; if the base leaves it at 7, the type ID is read
			// from 7, the location from 8, and index leaves as 9.
			base.ProcessRecord (builder, reader, ref index);
			((IEquipmentDefinitionBuilder)builder).EquipmentTypeID = adoUtil.ReadInt32(reader, index);
			((IEquipmentDefinitionBuilder)builder).LocationID = adoUtil.ReadInt32(reader, index+1);
			index += 2;
		}

		protected override Type CollectionObjectType { get { return typeof(IEquipmentDefinition); } }

		protected override ObjectFieldDefinition CategoryTypeFieldDefinition
		{
			get
			{
				return new ObjectFieldDefinition(
					0, null, "fkEquipmentTypeID", typeof(int),
					"fkEquipmentTypeID",
					System.Data.SqlDbType.Int, 0, 0, 10, 0);
			}
		}
		protected override System.Type CategoryType { get { return typeof(IEquipmentType); } }

		/// <summary>
		/// IEquipmentType categories are keyed by their ID; any other category falls back to the
		/// base key.
		/// </summary>
		protected override object GetCategoryKey(ICategory category, System.Type valueType)
		{
			if (category as IEquipmentType != null)
			{
				return ((IEquipmentType) category).ID;
			}
			else {
				return base.GetCategoryKey(category, valueType);
			}
		}

		protected override IRepositoryItemBuilder GetBuilder(IRepository repositoryTarget)
		{
			return repositoryTarget.CreateBuilder(typeof(IEquipmentDefinition));
		}
		#endregion
	}
} // end of namespace Belnelia.BELRELIO.Equipment
