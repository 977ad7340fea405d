using System;
using System.Collections;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Pricing
{
	/// <summary>
	/// A input type: a named lookup item that price definitions refer to by ID.
	/// </summary>
	public interface IInputType : IRepositoryItem
	{
	}

	/// <summary>
	/// Builder for input types, referenced by InputTypeID on price definitions.
	/// </summary>
	public interface IInputTypeBuilder : IRepositoryItemBuilder, IIdentityBuilder
	{
		IInputType CreateInputType();
	}

	/// <summary>
	/// Input type collection with add, remove, replace and builder creation.
	/// </summary>
	public interface IInputTypeCollection : IRepositoryItemCollection, ICollection, IEnumerable, IIdentity
	{
		void Add(IInputType Type);
		void Remove(IInputType Type);
		void Replace(IInputType oldInput, IInputType newInput);
		IInputTypeBuilder CreateInputTypeBuilder();
	}
}
