/*
 * Collects the values of one SQL column definition in mutable form and turns them into a read-only
 * SqlColumnDefinition. A builder starts from defaults, copies another builder or an existing
 * definition, and gets its ID either from SetIdentity or from the owning collection builder
 * through CreateIdentity. The min/max getters treat an empty string as no bound.
 * SqlColumnDefinition and Clone both read the bounds through those getters.
 */
using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Constraint;

namespace Belnelia.BELRELIO.DynamicData
{

    public class SqlColumnDefinitionBuilder : ISqlColumnDefinitionBuilder
    {
        public SqlColumnDefinitionBuilder(SqlColumnDefinitionCollectionBuilder collectionBuilder)
        {
			this.collectionBuilder = collectionBuilder;
            // Clear supplies the defaults: ID 0, empty Guid, empty name and default value, no
            // bounds and String type.
            this.Clear();
        }

        // clone approach
        public SqlColumnDefinitionBuilder(SqlColumnDefinitionCollectionBuilder collectionBuilder, ISqlColumnDefinitionBuilder source)
        {
			this.collectionBuilder = collectionBuilder;

            this.id = source.ID;
            this.guid = source.Guid;
            this.name = source.Name;
			// Read through the source builder's getters, so an empty-string bound becomes null in
			// the copy.
			this.minimumValue	= source.MinimumValue;
			this.maximumValue	= source.MaximumValue;
			this.valueType		= source.ValueType;
			this.defaultValue	= source.DefaultValue;
        }


        public SqlColumnDefinitionBuilder(SqlColumnDefinitionCollectionBuilder collectionBuilder, ISqlColumnDefinition source)
        {
			this.collectionBuilder = collectionBuilder;

            this.id = source.ID;
            this.guid = source.Guid;
            this.name = source.Name;
            this.minimumValue = source.MinimumValue;
            this.maximumValue = source.MaximumValue;
            this.valueType = source.ValueType;
            this.defaultValue = source.DefaultValue;
        }


		/// <summary>
		/// Shared with clones and used only by CreateIdentity.
		/// </summary>
		SqlColumnDefinitionCollectionBuilder	collectionBuilder;
        int id;
        Guid guid;
        string name;
		IComparable minimumValue;
		IComparable maximumValue;
		TypeCode valueType;
		string defaultValue;


        public void Clear()
        {
            this.id = 0;
            this.guid = Guid.Empty;
            this.name = "";
            this.minimumValue = null;
            this.maximumValue = null;
			this.valueType = TypeCode.String;
			this.defaultValue = "";
        }

        // clone approach
        public ISqlColumnDefinitionBuilder Clone()
        {
            // The clone shares the collection builder and keeps the same ID and Guid until
            // CreateIdentity or SetIdentity is called on it.
            return new SqlColumnDefinitionBuilder(this.collectionBuilder, this);
        }


		public IComparable MinimumValue
		{
			get
			{
				// An empty string counts as no bound, while the setter still stores the value as
				// given.
				if ((this.minimumValue is string) && (string.IsNullOrEmpty((string)this.minimumValue)))
					return null;
				else
					return this.minimumValue;
			}
			set
			{
				this.minimumValue = value;
			}
		}

        public int ID
        {
            get { return this.id; }
        }

        public Guid Guid
        {
            get { return this.guid; }
        }


		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}


		public string DefaultValue
		{
			get { return this.defaultValue; }
			set { this.defaultValue = value; }
		}

		public IComparable MaximumValue
		{
			get
			{
				if ((this.maximumValue is string) && (string.IsNullOrEmpty((string)this.maximumValue)))
					return null;
				else
					return this.maximumValue;
			}
			set
			{
				this.maximumValue = value;
			}
		}
		public TypeCode ValueType
		{
			get { return this.valueType; }
			set { this.valueType = value; }
		}

        public void SetIdentity(int id, Guid guid)
        {
            this.id = id;
            this.guid = guid;
        }

        public void CreateIdentity()
        {
            // The ID comes from the collection builder for the column definition type; the Guid is
            // new on each call.
            this.id = this.collectionBuilder.CreateNewID(typeof(ISqlColumnDefinition));
            this.guid = Guid.NewGuid();
        }

        public ISqlColumnDefinition CreateColumnDefinition(ISqlColumnDefinitionCollection sqlColumnDefinitionCollection)
        {
            // The definition copies the current values, so later setter calls on this builder
            // don't reach it.
            return new SqlColumnDefinition(sqlColumnDefinitionCollection, this);
        }
    }
}
