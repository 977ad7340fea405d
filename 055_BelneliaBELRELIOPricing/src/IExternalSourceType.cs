using System;
using System.Collections;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Pricing
{
	/// <summary>
	/// A external source type: a named lookup item that price definitions refer to by ID.
	/// </summary>
	public interface IExternalSourceType : IRepositoryItem
	{
	}

	/// <summary>
	/// Builder for external source types, the lookup behind ExternalSourceID on price definitions.
	/// </summary>
	public interface IExternalSourceTypeBuilder : IRepositoryItemBuilder, IIdentityBuilder
	{
		IExternalSourceType CreateExternalSourceType();
	}

	/// <summary>
	/// Collection of external source types, enumerable and identified like the other lookup
	/// collections.
	/// </summary>
	public interface IExternalSourceTypeCollection : IRepositoryItemCollection, ICollection, IEnumerable, IIdentity
	{
		void Add(IExternalSourceType Type);
		void Remove(IExternalSourceType Type);
		void Replace(IExternalSourceType oldExternalSource, IExternalSourceType newExternalSource);
		IExternalSourceTypeBuilder CreateExternalSourceTypeBuilder();
	}
}
