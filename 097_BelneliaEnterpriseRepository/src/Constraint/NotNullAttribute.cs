using System;
using System.Reflection;

using Belnelia.Enterprise;

namespace Belnelia.Enterprise.Repository.Constraint
{
	/// <summary>
	/// The property must have a value.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, Inherited=true)]
	public sealed class NotNullAttribute : PropertyConstraintAttribute
	{
		public override PropertyConstraintException GetException(IQueryProcessor queryProcessor,
			IIdentifierFactory identifierFactory, object item, object propertyTarget, PropertyInfo property)
		{
			PropertyConstraintException failure;
			object value = GetValue(identifierFactory, item, propertyTarget, property, out failure);
			if (failure != null) return failure;
			return value == null ? Fail(identifierFactory, item, property, "must not be null") : null;
		}
	}
}
