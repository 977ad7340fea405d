using System;
using System.Reflection;

using Belnelia.Enterprise;

namespace Belnelia.Enterprise.Repository.Constraint
{
	/// <summary>
	/// A string property may be at most Length characters long; null passes only with AllowNull.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, Inherited=true)]
	public sealed class MaximumLengthAttribute : PropertyConstraintAttribute
	{
		private readonly int length;
		private bool allowNull;

		public MaximumLengthAttribute(int length)
		{
			this.length = length;
		}

		public int Length
		{
			get { return length; }
		}

		public bool AllowNull
		{
			get { return allowNull; }
			set { allowNull = value; }
		}

		public override PropertyConstraintException GetException(IQueryProcessor queryProcessor,
			IIdentifierFactory identifierFactory, object item, object propertyTarget, PropertyInfo property)
		{
			PropertyConstraintException failure;
			object value = GetValue(identifierFactory, item, propertyTarget, property, out failure);
			if (failure != null) return failure;
			if (value == null)
			{
				return allowNull ? null : Fail(identifierFactory, item, property, "must not be null");
			}
			return value.ToString().Length > length
				? Fail(identifierFactory, item, property, "must not be longer than " + length + " characters") : null;
		}
	}
}
