using System;
using System.Reflection;
using System.Runtime.Serialization;

using Belnelia.Enterprise;

namespace Belnelia.Enterprise.Repository.Constraint
{
	/// <summary>
	/// Raised when the value of a property breaks one of its constraint attributes.
	/// The constraint is the attribute itself.
	/// </summary>
	[Serializable]
	public class PropertyConstraintException : ValidationException
	{
		[NonSerialized]
		private readonly PropertyInfo property;

		public PropertyConstraintException(PropertyConstraintAttribute constraint, IIdentifierFactory identifierFactory,
			object item, PropertyInfo property, string message)
			: base(CreateIdentifier(identifierFactory, item), constraint, message)
		{
			this.property = property;
		}

		public PropertyConstraintException(PropertyConstraintAttribute constraint, IIdentifierFactory identifierFactory,
			object item, PropertyInfo property, Exception innerException)
			: base(CreateIdentifier(identifierFactory, item), constraint,
				(property == null ? "" : property.Name) + ": " + (innerException == null ? "" : innerException.Message), innerException)
		{
			this.property = property;
		}

		protected PropertyConstraintException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The constrained property.
		/// </summary>
		public PropertyInfo Property
		{
			get { return property; }
		}

		/// <summary>
		/// The name of the constrained property, or null when it is not known.
		/// </summary>
		public string PropertyName
		{
			get { return property == null ? null : property.Name; }
		}

		private static IIdentifier CreateIdentifier(IIdentifierFactory identifierFactory, object item)
		{
			return (identifierFactory == null || item == null) ? null : identifierFactory.CreateIdentifier(item);
		}
	}
}
