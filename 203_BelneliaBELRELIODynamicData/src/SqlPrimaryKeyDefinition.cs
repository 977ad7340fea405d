/*
 * An immutable record of one primary key. It keeps the key column's ID and a snapshot of the key
 * parameter built from the builder, and resolves the column object again on every read of
 * PrimaryKeyColumn through the owning collection's table definition.
 */
using Belnelia.BELRELIO.DynamicData;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.DynamicData
{
	[System.Serializable]
	public class SqlPrimaryKeyDefinition : ISqlPrimaryKeyDefinition
	{
		readonly private SqlPrimaryKeyDefinitionCollection primaryKeyDefCollection;
		readonly private int primaryKeyColumnID;
		readonly private ISqlParameterDefinition primaryKeyParameter;

		public SqlPrimaryKeyDefinition(SqlPrimaryKeyDefinitionCollection primaryKeyDefCollection, ISqlPrimaryKeyDefinitionBuilder builder)
		{
			this.primaryKeyDefCollection = primaryKeyDefCollection;
			this.primaryKeyColumnID = builder.PrimaryKeyColumnID;
			// The parameter snapshot is given a null owning collection, so it belongs to no
			// query's parameter collection.
			this.primaryKeyParameter = builder.PrimaryKeyParameter.CreateParameterDefinition(null);
		}

        #region ISqlPrimaryKeyDefinition Members

        public ISqlColumnDefinition PrimaryKeyColumn
		{
			get { return this.primaryKeyDefCollection.TableDefinition.ColumnDefinitions.Find(primaryKeyColumnID); }
		}

		public int PrimaryKeyColumnID
		{
			get { return this.primaryKeyColumnID; }
		}

		public ISqlParameterDefinition PrimaryKeyParameter
		{
			get { return this.primaryKeyParameter; }
		}
		#endregion
	}
}
