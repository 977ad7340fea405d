using System;
using System.Reflection;

using Belnelia.Enterprise;

namespace Belnelia.Enterprise.Repository.Constraint
{
	/// <summary>
	/// The property holds a query (identifier) of an item that must exist; with AllowNull a
	/// null value is accepted.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, Inherited=true)]
	public sealed class ExistsAttribute : PropertyConstraintAttribute
	{
		private bool allowNull;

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
				return allowNull ? null : Fail(identifierFactory, item, property, "must reference an item");
			}
			IQuery query = value as IQuery;
			if (queryProcessor == null || query == null)
			{
				return null;
			}
			object found;
			try
			{
				found = queryProcessor.Find(query);
			}
			catch (ItemNotFoundException)
			{
				found = null;
			}
			return found == null ? Fail(identifierFactory, item, property, "references an item that does not exist") : null;
		}
	}
}
