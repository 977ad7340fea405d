using System;
using System.Reflection;

using Belnelia.Enterprise;

namespace Belnelia.Enterprise.Repository.Constraint
{
	/// <summary>
	/// A numeric property must not be below Value.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, Inherited=true)]
	public sealed class MinimumValueAttribute : PropertyConstraintAttribute
	{
		private readonly double minimum;

		public MinimumValueAttribute(double minimum)
		{
			this.minimum = minimum;
		}

		public double Value
		{
			get { return minimum; }
		}

		public override PropertyConstraintException GetException(IQueryProcessor queryProcessor,
			IIdentifierFactory identifierFactory, object item, object propertyTarget, PropertyInfo property)
		{
			PropertyConstraintException failure;
			object value = GetValue(identifierFactory, item, propertyTarget, property, out failure);
			if (failure != null || value == null) return failure;
			return Convert.ToDouble(value) < minimum
				? Fail(identifierFactory, item, property, "must not be less than " + minimum) : null;
		}
	}
}
