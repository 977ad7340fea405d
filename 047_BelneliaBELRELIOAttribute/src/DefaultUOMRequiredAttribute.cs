using System;
using System.Reflection;
using System.Text;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository.Constraint;
using Belnelia.Enterprise.Repository.Query;

namespace Belnelia.BELRELIO.Attribute
{
	/// <summary>
	/// Enforces the constraint that a property that stores a value with a quantity type
	/// must have an associated property with default UOM specified.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, Inherited=true)]
	public sealed class DefaultUOMRequiredAttribute : PropertyConstraintAttribute
	{
		#region constructors
		public DefaultUOMRequiredAttribute()
		{
		}
		#endregion

		#region implementation of PropertyConstraintAttribute
		/// <summary>
		/// Returns null when the constraint holds, or an exception object describing the failure;
		/// it does not throw for a failed constraint.
		/// </summary>
		public override PropertyConstraintException GetException(
			IQueryProcessor queryProcessor,
			IIdentifierFactory identifierFactory, object item, object propertyTarget, PropertyInfo property)
		{
			if ( item == null ) throw new ArgumentNullException("item");
			if ( property == null ) throw new ArgumentNullException("property");

			try
			{
				// Are we investigating a property set with a value?
				if ( property.GetValue( propertyTarget, null ) != null )
				{
					// If so, get the corresponding DefaultUOMID property
					PropertyInfo defaultUOMProp = propertyTarget.GetType().GetProperty( "DefaultUOMID" );

					Object[] indexes = new Object[0];
					Object defaultUOMIDValue = defaultUOMProp.GetValue( propertyTarget, indexes );

					// If the default UOM isn't specified, throw an exception
					if ( (int)defaultUOMIDValue == 0 )
					{
						// Is the quantity type specified to be nonzero?
						if ( (int)propertyTarget.GetType().GetProperty( "QuantityTypeID" ).GetValue( propertyTarget, indexes ) != 0 )
						{
							// yes
							StringBuilder message = new StringBuilder( property.Name );
							message.Append(" was specified without specifying the Default UOM required to interpret the value" );

							if ( identifierFactory != null )
							{
								IIdentifier queryIdentifier = identifierFactory.CreateIdentifier( item );
								if ( queryIdentifier != null )
								{
									message.Append(" for item ");
									message.Append( queryIdentifier.ToString() );
								}
							}

							string stringMsg = message.ToString();

							return new PropertyConstraintException(this, identifierFactory, item, property, stringMsg );
						}
					}
				}
			} catch (TargetInvocationException exc)
			{
				// Errors thrown inside property getters are reported as constraint failures
				// through the inner exception.
				return new PropertyConstraintException(this, identifierFactory, item, property, exc.InnerException );
			}

			// No exception detected - return null
			return null;
		}
		#endregion
	}
}
