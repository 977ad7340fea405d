/*
 * Declares a read-only integer AttributeValuesID for implementing types to expose, marked with the
 * HiddenProperty attribute.
 */
using System;

using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Constraint;

namespace Belnelia.BELRELIO.Attribute
{
	public interface IAttributeValuesID
	{
		/// <summary>
		/// AttributeValues ID
		/// </summary>
		[HiddenProperty]
		int AttributeValuesID
		{
			get;
		}
	}
}
