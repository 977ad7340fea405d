using System;
using System.Reflection;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Class;
namespace Belnelia.BELRELIO.Attribute
{
	// AttributedAdapter

	/// <summary>
	/// This class is the database adapter for the attributed items in the
	/// application.
	/// </summary>
	public class AttributedAdapterDisconnected : ClassedAdapterDisconnected
	{
		/// <summary>
		/// Creates a new instance of the AttributedAdapterDisconnected class.
		/// </summary>
		/// <param name="initialRepo">The repository possibly containing unpersisted data.
		/// </param>
		/// <param name="originalAdapter">The adapter responsible for this repository.
		/// This can be used to query additional information from the data store when
		/// needed.</param>
		public AttributedAdapterDisconnected(IRepository initialRepo,
			IRepositoryAdapter originalAdapter)
			:
			base(initialRepo, originalAdapter)
		{
			// Only a live adapter can supply a generator, so a repository created without one
			// keeps whatever generators are already registered.
			if (originalAdapter != null)
			{
				bool initializing = false;
				foreach (IRepositoryItemCollection coll in initialRepo.Collections)
				{
					if ((! coll.IsFixed) && typeof(IAttributedItem).IsAssignableFrom(coll.ItemType))
					{
						IUniqueIDGenerator gen;
						bool genAdded = false;
						// Every attributed collection shares one generator keyed by the value
						// collection's type, so all of them draw identifiers from a single
						// sequence.
						string key = typeof(IAttributeValueCollection).FullName;
						if (uniqueIDGens.Contains(key))
						{
							gen = (IUniqueIDGenerator)uniqueIDGens[key];
						}
						else
						{
							gen = ((IUniqueIDGeneratorFactory)originalAdapter).GetUniqueIDGenerator(
								typeof(IAttributeValueCollection));
							genAdded = true;
						}
						// The scan runs while the generator still needs initialization, and for every
						// later collection once initialization started here, so it is raised to the
						// highest identifier loaded; an empty collection passes zero.
						if ((gen != null) && (initializing || gen.NeedsInitialization))
						{
							int maxID = 0;
							foreach (IAttributeValuesID item in coll)
							{
								if (item.AttributeValuesID > maxID)
								{
									maxID = item.AttributeValuesID;
								}
							}
							gen.UpdateMaxValue(maxID);
							initializing = true;
						}
						// A null generator from the factory is never registered, so a later
						// attributed collection asks the factory again.
						if (gen != null)
						{
							if (genAdded)
							{
								uniqueIDGens.Add(key, gen);
							}
						}
					}
				}
			}
		}
	}
}
