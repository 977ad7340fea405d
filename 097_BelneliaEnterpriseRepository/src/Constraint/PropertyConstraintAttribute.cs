using System;
using System.Reflection;

using Belnelia.Enterprise;

namespace Belnelia.Enterprise.Repository.Constraint
{
	/// <summary>
	/// Base of the attributes that constrain the value of a repository item property.
	/// ValidateItem checks every constrained public property of an item and reports each
	/// failure to the listener.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, Inherited=true, AllowMultiple=true)]
	public abstract class PropertyConstraintAttribute : System.Attribute
	{
		/// <summary>
		/// Returns the exception describing why the property of propertyTarget breaks this
		/// constraint, or null when the value is allowed.
		/// </summary>
		public abstract PropertyConstraintException GetException(
			IQueryProcessor queryProcessor,
			IIdentifierFactory identifierFactory, object item, object propertyTarget, PropertyInfo property);

		/// <summary>
		/// Checks all constrained properties of propertyTarget. Returns false when any constraint fails.
		/// </summary>
		public static bool ValidateItem(IQueryProcessor queryProcessor, IIdentifierFactory identifierFactory,
			object item, object propertyTarget, IValidationEventListener listener)
		{
			if (propertyTarget == null) throw new ArgumentNullException("propertyTarget");
			bool result = true;
			// Constraints stand on the class's properties and on those of the interfaces it implements.
			System.Collections.Generic.List<PropertyInfo> properties = new System.Collections.Generic.List<PropertyInfo>(
				propertyTarget.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance));
			foreach (Type iface in propertyTarget.GetType().GetInterfaces())
			{
				properties.AddRange(iface.GetProperties());
			}
			foreach (PropertyInfo property in properties)
			{
				if (property.GetIndexParameters().Length > 0) continue;
				foreach (PropertyConstraintAttribute constraint in property.GetCustomAttributes(typeof(PropertyConstraintAttribute), true))
				{
					PropertyConstraintException ex = constraint.GetException(queryProcessor, identifierFactory, item, propertyTarget, property);
					if (ex != null)
					{
						result = false;
						if (listener != null)
						{
							listener.RaiseEvent(ex, item);
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Reads the property, handing back the getter's own exception as a constraint failure.
		/// </summary>
		protected object GetValue(IIdentifierFactory identifierFactory, object item, object propertyTarget,
			PropertyInfo property, out PropertyConstraintException failure)
		{
			failure = null;
			try
			{
				return property.GetValue(propertyTarget, null);
			}
			catch (TargetInvocationException exc)
			{
				failure = new PropertyConstraintException(this, identifierFactory, item, property, exc.InnerException);
				return null;
			}
		}

		/// <summary>
		/// Builds the failure message: the property, what is wrong, and the item when it can be identified.
		/// </summary>
		protected PropertyConstraintException Fail(IIdentifierFactory identifierFactory, object item,
			PropertyInfo property, string problem)
		{
			string message = property.Name + " " + problem;
			if (identifierFactory != null)
			{
				IIdentifier identifier = identifierFactory.CreateIdentifier(item);
				if (identifier != null)
				{
					message += " for item " + identifier.ToString();
				}
			}
			return new PropertyConstraintException(this, identifierFactory, item, property, message);
		}
	}
}
