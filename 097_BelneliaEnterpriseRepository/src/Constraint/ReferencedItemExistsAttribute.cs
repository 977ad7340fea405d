using System;
using System.Reflection;

using Belnelia.Enterprise;

namespace Belnelia.Enterprise.Repository.Constraint
{
	/// <summary>
	/// The identifier held by the property must find an item. AtEnd marks a reference that
	/// may be resolved by the end of the transaction; AllowNull lets an empty reference pass.
	/// Without a query processor the reference can't be looked up and is not checked.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, Inherited=true)]
	public sealed class ReferencedItemExistsAttribute : PropertyConstraintAttribute
	{
		private bool atEnd;
		private bool allowNull;

		public bool AtEnd
		{
			get { return atEnd; }
			set { atEnd = value; }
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
