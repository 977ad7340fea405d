using System;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.DynamicData
{
    /// <summary>
    /// Runtime value for one parameter definition; until a value is set, it falls back to the
    /// definition's default text.
    /// </summary>
    public class SqlParameterValueBuilder : ISqlParameterValueBuilder
	{
		private ISqlParameterDefinition sqlParameterDefinition;

		private object parameterValue;
		public SqlParameterValueBuilder(ISqlParameterDefinition sqlParameterDefinition)
		{
			this.sqlParameterDefinition = sqlParameterDefinition;
		}

		#region ISqlParameterValue Members

		/// <summary>
		/// The Value of the Parameter.
		/// </summary>
		public object ParameterValue
		{
			// Null means "use the default", so a null value can never be passed through while the
			// definition has a default.
			get 
			{ 
				if (this.parameterValue == null)
					return sqlParameterDefinition.ParameterValue;
				else			
					return this.parameterValue; 
			}
			set { this.parameterValue = value; }
		}


		/// <summary>
		/// Throws InvalidOperationException for non-reflected parameters. A null expression, or a
		/// read that yields null, leaves the current value unchanged.
		/// </summary>
		public void EvaluateReflectedParameterValue(IReflectedItem item)
		{
            // BELRELIO convention of using a preceding @ or preceding @! to indicate something special
            // Otherwise, interpret the string directly as a reflected property name

			if (ReflectedProperty)
			{
                string expression = sqlParameterDefinition.ParameterValue == null ? null : sqlParameterDefinition.ParameterValue.Trim(); // remove leading and trailing whitespace, e.g. client may be confused by newline
                if (expression != null)
                {
                    string propertyName;
                    // The "@!" prefix is checked before "@", since "@!" also starts with "@".
                    // "@!Name" reads Name, "@Name" reads ClassValueFind("Name"), and bare text is
                    // read as written.
                    if (expression.StartsWith("@!"))
                    {
                        propertyName = expression.Substring(2);
                    }
                    else if (expression.StartsWith("@")) // assume old convention where the property name has a prefix of @ to indicate it is to be child classed property
                    {
                        propertyName = string.Format("ClassValueFind(\"{0}\")", expression.Substring(1));
                    }
                    else
                    {
                        propertyName = expression;
                    }

                    IReflectedProperty reflectedProperty = new ReflectedProperty(propertyName, null, true, false);

                    // Exactly one value is requested, so a result of any other length is ignored.
                    IReflectedPropertyValue[] reflectedPropertyValues = item.ReflectedRead(new IReflectedProperty[] { reflectedProperty });
                    if (reflectedPropertyValues != null && reflectedPropertyValues.Length == 1 && reflectedPropertyValues[0].PropertyValue != null)
                        this.parameterValue = reflectedPropertyValues[0].PropertyValue;
                }
			}
			else
			{
                throw new InvalidOperationException("Sql Parameter is not defined as a Reflected Parameter Value");
			}
		}

        public ISqlParameterDefinition SqlParemeterDefinition
        {
            get { return sqlParameterDefinition; }
        }

		public bool ReflectedProperty
		{
			get { return sqlParameterDefinition.ReflectedProperty; }
		}

		public TypeCode DataType
		{
			get	{ return sqlParameterDefinition.DataType; }
		}

		public ISqlParameterValue CreateSqlParameterValue()
		{
			return new SqlParameterValue(this.Name, this.ParameterValue);
		}
		#endregion

		#region ISqlParameterValue Members

		public object Value
		{
			get { return this.ParameterValue; }
		}

		public string Name
		{
			get { return this.sqlParameterDefinition.Name; }
		}

		#endregion
	}
}
