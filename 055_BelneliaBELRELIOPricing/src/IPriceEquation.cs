/*
 * Describes a price equation as an attributed item that carries a formula string. Its builder sets
 * the formula, and its collection supports add, remove, replace, and the time-stamped DeleteAt and
 * ModifyAt.
 */
using System;

using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Location;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Constraint;

namespace Belnelia.BELRELIO.Pricing
{
	public interface IPriceEquation : IAttributedItem
	{
		/// <summary>
		/// Allows null or a formula of up to 3000 characters; the builder's Formula has no such
		/// attribute.
		/// </summary>
		[MaximumLength(3000, AllowNull=true)]
		string Formula { get; }		
	}

	public interface IPriceEquationBuilder : IAttributedItemBuilder
	{
		string Formula { get; set; }		
		IPriceEquation CreatePriceEquation();
	}

	public interface IPriceEquationCollection : IRepositoryItemCollection, IIdentity
	{
		void Add(IPriceEquation definition);
		void Remove(IPriceEquation definition);
		void Replace(IPriceEquation oldLocation, IPriceEquation newLocation);
		IPriceEquationBuilder CreatePriceEquationBuilder();
		IPriceEquation DeleteAt(IPriceEquation origItem, DateTime endTime);
		IPriceEquationBuilder ModifyAt(IPriceEquation origItem, DateTime endTime);
	}
}
