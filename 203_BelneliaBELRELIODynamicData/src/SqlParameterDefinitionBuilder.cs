/*
 * Mutable builder for one query parameter, turned into a SqlParameterDefinition snapshot by
 * CreateParameterDefinition. Its ID and Guid can be set freely until
 * SqlParameterDefinitionCollectionBuilder flags it through IncludedInBuilderCollection. From then
 * on the ID and Guid setters, SetIdentity and CreateIdentity throw InvalidOperationException,
 * while name, description, type, flags and value stay editable. New IDs come from the owning
 * collection builder, which asks its query builder.
 */
using System;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.DynamicData
{
	public class SqlParameterDefinitionBuilder : ISqlParameterDefinitionBuilder
	{
		static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(SqlTableDefinitionBuilder));
	
		SqlParameterDefinitionCollectionBuilder collectionBuilder;

		/// <summary>
		/// Set to true by SqlParameterDefinitionCollectionBuilder on the builders it creates in
		/// Add; the copy constructors and Clone do not copy it, so a copy starts unlocked.
		/// </summary>
		internal bool IncludedInBuilderCollection
		{
			get { return includedInBuilderCollection; }
			set { includedInBuilderCollection = value; }
		}
		
		/// <summary>
		/// These defaults match what Clear and ClearData restore: empty name and description,
		/// String type, override allowed, not reflected, and no value.
		/// </summary>
		private int id;
		private Guid guid = Guid.Empty;
		private string name = "";
		private string description = "";
		private string parameterValue;
		private TypeCode dataType = System.TypeCode.String;
		private bool canOverride = true;
		private bool reflectedProperty = false;
		private bool includedInBuilderCollection;

		public SqlParameterDefinitionBuilder(SqlParameterDefinitionCollectionBuilder collectionBuilder)
		{
			this.collectionBuilder = collectionBuilder;
		}

		/// <summary>
		/// Copies every field except the inclusion flag, so the new builder's identity can still be
		/// changed.
		/// </summary>
		public SqlParameterDefinitionBuilder(SqlParameterDefinitionCollectionBuilder collectionBuilder, ISqlParameterDefinitionBuilder source)
		{
			this.collectionBuilder = collectionBuilder;
			id = source.ID;
			guid = source.Guid;
			name = source.Name;
			description = source.Description;
			dataType = source.DataType;
			parameterValue = source.ParameterValue;
			canOverride = source.CanOverride;
			reflectedProperty = source.ReflectedProperty;
		}

		public SqlParameterDefinitionBuilder(SqlParameterDefinitionCollectionBuilder collectionBuilder, ISqlParameterDefinition source)
		{
			this.collectionBuilder = collectionBuilder;
			id = source.ID;
			guid = source.Guid;
			name = source.Name;
			description = source.Description;
			dataType = source.DataType;
			parameterValue = source.ParameterValue;
			canOverride = source.CanOverride;
			reflectedProperty = source.ReflectedProperty;
		}

		#region ISqlParameterDefinition Members

		public string ParameterValue
		{
			get { return this.parameterValue; }
			set { this.parameterValue = value; }
		}

		public TypeCode DataType
		{
			get { return this.dataType; }
			set { this.dataType = value; }
		}
		#endregion

		#region IIdentityBuilder Members

		/// <summary>
		/// The clone keeps the same collection builder, ID and Guid, and is not stored anywhere.
		/// </summary>
		public ISqlParameterDefinitionBuilder Clone()
		{
			return new SqlParameterDefinitionBuilder(this.collectionBuilder, this);
		}

		/// <summary>
		/// The <see cref="reflectedProperty"/> property indicates whether or not the query
		/// parameter, <see cref="ISqlParameterDefinitionBuilder"/>, is defined as a reflected property.
		/// </summary>	
		public bool ReflectedProperty
		{
			set { this.reflectedProperty = value; }
			get { return this.reflectedProperty; }
		}

		/// <summary>
		/// Unlike ClearData, this also zeroes the ID and Guid, but only while the builder is not in
		/// a collection; a stored builder keeps the identity that serves as its Hashtable key.
		/// </summary>
		public void Clear()
		{
			if (!this.includedInBuilderCollection)
			{
				this.id = 0;
				this.guid = Guid.Empty;
			}
			this.name = "";
			this.description = "";
			this.dataType = System.TypeCode.String;
			this.canOverride = true;
			this.reflectedProperty = false;
			this.parameterValue = null;
		}

		/// <summary>
		/// Resets only the data fields and never touches the identity, whatever the inclusion flag
		/// says.
		/// </summary>
		public void ClearData()
		{
			this.name = "";
			this.description = "";
			this.dataType = System.TypeCode.String;
			this.canOverride = true;
			this.reflectedProperty = false;
			this.parameterValue = null;
		}

		public ISqlParameterDefinition CreateParameterDefinition(ISqlParameterDefinitionCollection sqlParameterDefinitionCollection)
		{
			return new SqlParameterDefinition(sqlParameterDefinitionCollection, this);
		}

		public bool CanOverride
		{
			get { return this.canOverride; }
			set { this.canOverride = value; }
		}
		#endregion

		#region IIdentityBuilder Members

		public int ID
		{
			get { return this.id; }
			// This is guarded like Guid, SetIdentity and CreateIdentity, because the collection
			// keys stored builders by ID.
			set
			{
				if (!this.includedInBuilderCollection)
				{
					this.id = value;
				}
				else
				{
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Set ID", new InvalidOperationException("The Identity can not be changed after the builder has been added to the Builder Collection."));
				}
			}
		}

		public Guid Guid
		{
			get { return this.guid; }
			set
			{
				if (!this.includedInBuilderCollection)
				{
					this.guid = value;
				}
				else
				{
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Set ID", new InvalidOperationException("The Identity can not be changed after the builder has been added to the Builder Collection."));
				}
			}
		}

		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}

		public string Description
		{
			get { return this.description; }
			set { this.description = value; }
		}

		public void SetIdentity(int id, Guid guid)
		{
			if (!this.includedInBuilderCollection)
			{
				this.id = id;
				this.guid = guid;
			}
			else
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CreateIdentity", new InvalidOperationException("The Identity can not be changed after the builder has been added to the Builder Collection."));
			}
		}

		/// <summary>
		/// This needs a non-null collection builder, or it throws NullReferenceException. The ID
		/// comes from CreateNewID(typeof(ISqlParameterDefinition)) and the Guid is freshly
		/// generated.
		/// </summary>
		public void CreateIdentity()
		{
			if (!this.includedInBuilderCollection)
			{
				this.id = collectionBuilder.CreateNewID(typeof(ISqlParameterDefinition));
				this.guid = System.Guid.NewGuid();
			}
			else
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CreateIdentity", new InvalidOperationException("The Identity can not be changed after the builder has been added to the Builder Collection."));
			}
		}

		#endregion
	}
}
