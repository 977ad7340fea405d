/*
 * Holds one column of a SQL table definition as read-only values taken from a column builder, and
 * checks them against the table's rules. The owning column collection supplies the table
 * definition, so both TableDefinition and Validate go through it. Validate combines the
 * constraint-attribute result with checks on the min/max bounds, the default value and the table
 * alias. Each failure is either passed to a listener or thrown.
 */
using System;
using Belnelia.BELRELIO.DynamicDataCache;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Constraint;


namespace Belnelia.BELRELIO.DynamicData
{

    [Serializable]
    public class SqlColumnDefinition : ISqlColumnDefinition
    {
        public SqlColumnDefinition(
					ISqlColumnDefinitionCollection sqlCollectionDefinitionCollection,
					ISqlColumnDefinitionBuilder builder)
        {
			// Kept so that the table definition is looked up on each access rather than copied.
			this.sqlCollectionDefinitionCollection = sqlCollectionDefinitionCollection;

			this.id = builder.ID;
			this.guid = builder.Guid;
            this.name = builder.Name; 
			// The builder's getters turn an empty-string bound into null, so an unset bound
			// arrives here as null.
			this.minimumValue = builder.MinimumValue;
			this.maximumValue = builder.MaximumValue;
			this.valueType = builder.ValueType;
			this.defaultValue = builder.DefaultValue;
        }


		ISqlColumnDefinitionCollection	sqlCollectionDefinitionCollection;
        int id;
        Guid guid;
        string name;
		IComparable minimumValue;
		IComparable maximumValue;
		TypeCode valueType;
		string defaultValue;


		public ISqlTableDefinition TableDefinition
		{
			get { return this.sqlCollectionDefinitionCollection.TableDefinition; }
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
		}


		public string DefaultValue
		{
			get { return this.defaultValue; }
		}

		public IComparable MinimumValue
		{
			get { return this.minimumValue; }
		}

		public IComparable MaximumValue
		{
			get { return this.maximumValue; }
		}

		public TypeCode ValueType
		{
			get { return this.valueType; }
		}


		/// <summary>
		/// Returns false if any check fails. Without a listener, the first bound or default-value
		/// failure is thrown; the alias check only reports to a listener and never throws.
		/// </summary>
		public bool Validate(
			SqlQueryDefinition queryDef,
			IIdentifierFactory factory,
			Belnelia.Enterprise.Repository.IValidationEventListener listener)
		{
			bool result = true;

			// Validate attributes
			result = PropertyConstraintAttribute.ValidateItem(null, factory, queryDef, this, listener);


			System.IComparable minValue = this.minimumValue;
			System.IComparable maxValue = this.maximumValue;


			ISqlTableDefinition tableDef = this.sqlCollectionDefinitionCollection.TableDefinition;
			// With no table definition, only the attribute checks apply.
			if (tableDef != null)
			{
				// Created on the first failure and shared by every error this call raises.
				IIdentifier id = null;

				if (this.valueType == TypeCode.Double)
				{
					// Check min/max values
					if (minValue != null && !(minValue is double))
					{
						result = false;
						if (id == null)
							id = queryDef.CreateIdentifier();
						ValidationException error = new ValidationException(id, "SqlDefinition", string.Format("Table definition '{0}', Column '{1}'. The minimum value has to be a Double value.", tableDef.Name, this.Name));
						if (listener != null)
							listener.RaiseEvent(error, this);
						else
							throw error;
					}
					if (maxValue != null && !(maxValue is double))
					{
						result = false;
						if (id == null)
							id = queryDef.CreateIdentifier();
						ValidationException error = new ValidationException(id, "SqlDefinition", string.Format("Table definition '{0}', Column '{1}'. The maximum value has to be a Double value.", tableDef.Name, this.Name));
						if (listener != null)
							listener.RaiseEvent(error, this);
						else
							throw error;
					}
				}
				else
				{
					// Unsupported min/max
					if (minValue != null)
					{
						result = false;
						if (id == null)
							id = queryDef.CreateIdentifier();
						ValidationException error = new ValidationException(id, "SqlDefinition", string.Format("Table Definition '{0}', Column '{1}'. Specifying a minimum value is only allowed for Double value types.", tableDef.Name, this.Name));
						if (listener != null)
							listener.RaiseEvent(error, this);
						else
							throw error;
					}
					if (maxValue != null)
					{
						result = false;
						if (id == null)
							id = queryDef.CreateIdentifier();
						ValidationException error = new ValidationException(id, "SqlDefinition", string.Format("Table Definition '{0}', Column '{1}'. Specifying a maximum value is only allowed for Double value types.", tableDef.Name, this.Name));
						if (listener != null)
							listener.RaiseEvent(error, this);
						else
							throw error;
					}
				}


				// Check Default value
				if (!string.IsNullOrEmpty(this.DefaultValue))
				{
					// A null or empty default skips this check; otherwise it must convert to
					// ValueType, so for example "abc" fails for Int32.
					try
					{
						TypeCodeConverter.ConvertObject(this.DefaultValue, this.ValueType);
					}
					catch (Exception ex)
					{
						result = false;
						if (id == null)
							id = queryDef.CreateIdentifier();
						ValidationException error = new ValidationException(id, "SqlDefinition", string.Format("Table definition '{0}', Column '{1}'. The default value '{2}' can't be converted to the value type of '{3}'", tableDef.Name, this.Name, this.DefaultValue, this.ValueType.ToString()), ex);
						if (listener != null)
							listener.RaiseEvent(error, this);
						else
							throw error;
					}
				}

				string tableAlias = tableDef.Alias;
				// Rejects an alias containing any of #, %, ^, . or @, or a double quote followed
				// by a comma, period or closing parenthesis; for example, "a.b" fails on the
				// period.
				if ((tableAlias.IndexOfAny(new char[]{'#', '%', '^', '.', '@'}) >= 0) || 
					(tableAlias.IndexOf("\",") >= 0 ) ||
					(tableAlias.IndexOf("\".") >= 0 ) ||
					(tableAlias.IndexOf("\")") >= 0 ))
				{
					string message = string.Format("Table alias ('{0}') not allowed to contain restricted characters. ['#','^','%','.', '@', '\",', '\".' ,'\")']", tableDef.Alias);
					result = false;
					if ( id == null )
						id = queryDef.CreateIdentifier();
					// Unlike the checks above, this failure is not thrown when no listener is
					// given.
					ValidationException error = new ValidationException(id, "SQLDefinition alias restricted characters", message);
					if (listener != null)
						listener.RaiseEvent(error, this);
				}
			}

			return result;
		}
	}
}
