using System;
using System.Collections;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Pricing
{
	/// <summary>
	/// A quality type: a named lookup item that price definitions refer to by ID.
	/// </summary>
	public interface IQualityType : IRepositoryItem
	{
	}

	/// <summary>
	/// Builder for quality types; price values refer to one through QualityTypeID.
	/// </summary>
	public interface IQualityTypeBuilder : IRepositoryItemBuilder, IIdentityBuilder
	{
		IQualityType CreateQualityType();
	}

	/// <summary>
	/// Quality type collection with add, remove, replace and builder creation.
	/// </summary>
	public interface IQualityTypeCollection : IRepositoryItemCollection, ICollection, IEnumerable, IIdentity
	{
		void Add(IQualityType Type);
		void Remove(IQualityType Type);
		void Replace(IQualityType oldQuality, IQualityType newQuality);
		IQualityTypeBuilder CreateQualityTypeBuilder();
	}
}
