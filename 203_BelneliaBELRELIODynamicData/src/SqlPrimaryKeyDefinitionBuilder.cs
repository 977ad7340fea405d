/*
 * Holds one editable primary key: the ID of the key column, plus a parameter builder that is
 * changed in place through PrimaryKeyParameter. The owning collection builder is kept so that
 * PrimaryKeyColumn can turn the stored ID into a column builder through the table definition
 * builder. The two copy constructors take the ID and four parameter fields (Name, CanOverride,
 * ReflectedProperty, ParameterValue) from either another builder or a built definition. Clone uses
 * the builder-copy path.
 */
using System;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicDataCache;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// SQL Primary Key definition object.
	/// </summary>
	/// <remarks>
	/// Defines a Key on a SqlTableDefinition instance.
	/// The key is defined by
	/// <LI>The ID of the key column.
	/// <LI>A SQL parameter definition (name, value, etc.)
	/// </remarks>
	[CLSCompliant(false)]
	public class SqlPrimaryKeyDefinitionBuilder : ISqlPrimaryKeyDefinitionBuilder
	{
		/// <summary>
		/// Each instance gets its own parameter builder. The copy constructors fill it field by
		/// field rather than sharing the source's parameter object.
		/// </summary>
		ISqlParameterDefinitionBuilder primaryKeyParamBuilder = new SqlParameterDefinitionBuilder(null);
		private SqlPrimaryKeyDefinitionCollectionBuilder collectionBuilder;

		/// <summary>
		/// The column is held by ID only, never by reference. It is 0 until set and again after
		/// Clear.
		/// </summary>
		private int primaryKeyColumnID;

		public SqlPrimaryKeyDefinitionBuilder(SqlPrimaryKeyDefinitionCollectionBuilder collectionBuilder)
		{
			this.collectionBuilder = collectionBuilder;
		}

		public SqlPrimaryKeyDefinitionBuilder(SqlPrimaryKeyDefinitionCollectionBuilder collectionBuilder, ISqlPrimaryKeyDefinitionBuilder source)
		{
			this.collectionBuilder = collectionBuilder;

			this.primaryKeyColumnID = source.PrimaryKeyColumnID;

			this.primaryKeyParamBuilder.Name = source.PrimaryKeyParameter.Name;
			this.primaryKeyParamBuilder.CanOverride = source.PrimaryKeyParameter.CanOverride;
			this.primaryKeyParamBuilder.ReflectedProperty = source.PrimaryKeyParameter.ReflectedProperty;
			this.primaryKeyParamBuilder.ParameterValue = source.PrimaryKeyParameter.ParameterValue;
		}

		public SqlPrimaryKeyDefinitionBuilder(SqlPrimaryKeyDefinitionCollectionBuilder collectionBuilder, ISqlPrimaryKeyDefinition source)
		{
			this.collectionBuilder = collectionBuilder;

			this.primaryKeyColumnID = source.PrimaryKeyColumnID;

			this.primaryKeyParamBuilder.Name = source.PrimaryKeyParameter.Name;
			this.primaryKeyParamBuilder.CanOverride = source.PrimaryKeyParameter.CanOverride;
			this.primaryKeyParamBuilder.ReflectedProperty = source.PrimaryKeyParameter.ReflectedProperty;
			this.primaryKeyParamBuilder.ParameterValue = source.PrimaryKeyParameter.ParameterValue;
		}

		public ISqlColumnDefinitionBuilder PrimaryKeyColumn
		{
			// Looked up again on every read, so it needs collectionBuilder and its TableDefBuilder
			// to be non-null. It returns whatever Find gives for the current ID.
			get { return collectionBuilder.TableDefBuilder.ColumnDefinitions.Find(primaryKeyColumnID); }
			// Only the assigned column's ID is kept.
			set { primaryKeyColumnID = value.ID; }
		}

		#region ISqlPrimaryKeyDefinition Members

		/// <summary>
		/// The cast picks the builder-copy constructor overload. The clone keeps this instance's
		/// collection builder.
		/// </summary>
		public ISqlPrimaryKeyDefinitionBuilder Clone() { return new SqlPrimaryKeyDefinitionBuilder(collectionBuilder, (ISqlPrimaryKeyDefinitionBuilder)this); }


		public int PrimaryKeyColumnID
		{
			get { return primaryKeyColumnID; }
			set { primaryKeyColumnID = value; }
		}


		public void Clear()
		{
			// The key returns to ID 0 and the parameter is cleared, but the collection builder
			// link stays.
			primaryKeyColumnID = 0;
			primaryKeyParamBuilder.Clear();
		}

		public ISqlParameterDefinitionBuilder PrimaryKeyParameter { get { return primaryKeyParamBuilder; } }
		#endregion
	}
}
