/*
 * Holds a read-only snapshot of one query parameter. The constructor copies identity, name,
 * description, data type, override and reflection flags and the default value from a builder, and
 * the getters only return those copies, so edits made to the builder afterwards do not reach this
 * object.
 */
using System;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// The owning collection field is part of the serialized state along with the copied values.
	/// </summary>
	[Serializable]
	public class SqlParameterDefinition :  ISqlParameterDefinition
	{
		readonly private ISqlParameterDefinitionCollection sqlParameterDefinitionCollection;
		readonly private int id; 
		readonly private Guid guid;
		readonly private string name;
		readonly private string description;
		readonly private TypeCode dataType;
		readonly private bool reflectedProperty;
		readonly private bool canOverride;
		readonly private string parameterValue;

		/// <summary>
		/// The builder must not be null; the collection is only stored, and SqlPrimaryKeyDefinition
		/// passes null for it.
		/// </summary>
		public SqlParameterDefinition(ISqlParameterDefinitionCollection sqlParameterDefinitionCollection, ISqlParameterDefinitionBuilder builder)
		{
			this.sqlParameterDefinitionCollection = sqlParameterDefinitionCollection;
			this.id = builder.ID;
			this.guid = builder.Guid;
			this.name = builder.Name;
			this.description = builder.Description;
			this.dataType = builder.DataType;
			this.reflectedProperty = builder.ReflectedProperty;
			this.canOverride = builder.CanOverride;
			this.parameterValue = builder.ParameterValue;
		}

		#region ISqlParameterDefinition Members

		public int ID
		{
			get { return this.id; }
		}

		public Guid Guid
		{
			get { return this.guid; }
		}

		public string ParameterValue
		{
			get { return this.parameterValue; }
		}

		public TypeCode DataType
		{
			get { return this.dataType; }
		}

		public string Description
		{
			get { return this.description; }
		}

		public bool ReflectedProperty
		{
			get { return this.reflectedProperty; }
		}

		public bool CanOverride
		{
			get { return this.canOverride; }
		}
		#endregion

		#region IIdentity Members

		public string Name
		{
			get { return this.name; }
		}

		#endregion
	}
}
