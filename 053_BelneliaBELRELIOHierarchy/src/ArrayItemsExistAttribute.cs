using System;
using System.Collections;
using System.Reflection;

using Belnelia.Enterprise;

namespace Belnelia.Enterprise.Repository.Constraint
{
	/// <summary>
	/// Every element of the array held by the property must find an item. AllowNull lets a null
	/// array or a null element pass. Without a query processor the elements are not looked up.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, Inherited=true)]
	public sealed class ArrayItemsExistAttribute : PropertyConstraintAttribute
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
				return allowNull ? null : Fail(identifierFactory, item, property, "must hold an array");
			}
			foreach (object element in (IEnumerable)value)
			{
				if (element == null)
				{
					if (!allowNull) return Fail(identifierFactory, item, property, "holds an empty element");
					continue;
				}
				IQuery query = element as IQuery;
				if (query == null && element is IRepositoryItem)
				{
					query = ((IRepositoryItem)element).CreateIdentifier();
				}
				if (queryProcessor == null || query == null)
				{
					continue;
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
				if (found == null) return Fail(identifierFactory, item, property, "holds an item that does not exist");
			}
			return null;
		}
	}
}
