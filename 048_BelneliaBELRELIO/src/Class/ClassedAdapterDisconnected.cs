/*
 * Sets up the unique ID generators for dynamic definitions and class values, which a disconnected
 * adapter needs over a classed item repository. Each generator is taken from the shared
 * uniqueIDGens table, keyed by full type name, or else obtained from the original adapter. When
 * either generator still needs initialization, the constructor scans every classed item collection
 * for the highest dynamic definition ID and the highest ClassValuesID. Both scans start at a floor
 * of 100000, and the results seed the generators. GetMaxID searches the nested value tables
 * recursively.
 */
using System;
using System.Collections;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	///   <para>Adapter for disconnected updates of of Clasified objects from LLR databases.</para>
	/// </summary>
	public class ClassedAdapterDisconnected : DisplayedAdapterDisconnected
	{
		public ClassedAdapterDisconnected(IRepository initialRepo, IRepositoryAdapter originalAdapter)
			: base(initialRepo, originalAdapter)
		{
			// Unless both conditions hold, no generator is looked up or seeded.
			if ((originalAdapter != null) && (initialRepo is IClassedItemRepository))
            {
                bool add1 = false;
                bool add2 = false;
                string key1 = typeof(Belnelia.BELRELIO.DataDefinition.IDynamicDefinition).FullName;
                string key2 = typeof(IClassValue).FullName;

				IClassedItemRepository cRepo = initialRepo as IClassedItemRepository;

                IUniqueIDGenerator uidGen = null;
                IUniqueIDGenerator uidCVGen = null;
                // add1 and add2 mark the generators that were newly obtained, so that only those
                // are added later. Hashtable.Add throws on a key that is already present.
                if (uniqueIDGens.Contains(key1))
                {
                    uidGen = (IUniqueIDGenerator) uniqueIDGens[key1];
                }
                else
                {
                    // The original adapter is cast to IUniqueIDGeneratorFactory, so an adapter
                    // that does not implement it causes an InvalidCastException.
                    uidGen = ((IUniqueIDGeneratorFactory) originalAdapter).GetUniqueIDGenerator(
                        typeof(Belnelia.BELRELIO.DataDefinition.IDynamicDefinition));
                    add1 = true;
                }
                if (uniqueIDGens.Contains(key2))
                {
                    uidCVGen = (IUniqueIDGenerator) uniqueIDGens[key2];
                }
                else
                {
                    uidCVGen = ((IUniqueIDGeneratorFactory) originalAdapter).GetUniqueIDGenerator(
                        typeof(IClassValue));
                    add2 = true;
                }

                // A single scan serves both generators, and both maxima are computed even when
                // only one generator needs them.
                if ( ( (uidGen != null) && uidGen.NeedsInitialization) ||
                     ((uidCVGen != null) && uidCVGen.NeedsInitialization) )
                {
                    // Look through IClassedItem Collections for highest ID values
	                int maxID = 100000;			// Must be larger than BELRELIO Defaults + 100000

                    // With the 100000 floor, a repository whose highest ID is 42 seeds 100000,
                    // while one with 150000 seeds 150000.
                    int maxCVID = 100000;

	                foreach (IRepositoryItemCollection rCol in cRepo.Collections)
	                {
		                // Items that are not ClassedItem are skipped inside the loop.
		                if (rCol is IClassedItemCollection)		// Exclude ClassDefinitions
		                {
			                // Do each item where TimespanUnique === MIN_VALUE (i.e. CurrentDateTime)
			                //  Keep the highest IDs found over all items
			                foreach (object itemObj in rCol)
			                {
                                if (itemObj is ClassedItem)
                                {
	                                maxID = this.GetMaxID(maxID, ((ClassedItem) itemObj).ClassValueData.ClassValueData);

                                    // maxCVID grows to the highest ClassValuesID among the
                                    // ClassedItem objects of each collection.
                                    if (((ClassedItem)itemObj).ClassValuesID > maxCVID)
                                    {
                                        maxCVID = ((ClassedItem) itemObj).ClassValuesID;
                                    }
                                }
			                }
		                }
	                }

                    if ((uidGen != null) && uidGen.NeedsInitialization)
					{
						uidGen.UpdateMaxValue(maxID);
					}
                    if ((uidCVGen != null) && uidCVGen.NeedsInitialization)
                    {
                        uidCVGen.UpdateMaxValue(maxCVID);
                    }
                }

				// A generator is cached only if it is non-null and was newly obtained. A null from
				// the factory is not cached, so a later construction asks the factory again.
				if (uidGen != null)
				{
					if (add1) uniqueIDGens.Add(key1, uidGen);
				}
                if (uidCVGen != null)
                {
                    if (add2) uniqueIDGens.Add(key2, uidCVGen);
                }
			}
		}

		/// <summary>
		/// Values that are Hashtables are searched recursively. Any other non-null value is cast to
		/// object[] and only its first element is checked. For example, a current maximum of 100000
		/// and a nested definition with ID 120000 return 120000.
		/// </summary>
		private int GetMaxID(int currentMax, Hashtable classValueData)
		{
			int maxID = currentMax;

			foreach (object valueObj in classValueData.Values)
			{
				if (valueObj is Hashtable)
				{
					maxID = this.GetMaxID(maxID, (Hashtable) valueObj);
				}
				else
				{
					if ((valueObj != null) &&
						(((object[]) valueObj)[0] is Belnelia.BELRELIO.DataDefinition.IDynamicDefinition))
					{
						Belnelia.BELRELIO.DataDefinition.IDynamicDefinition def =
							(Belnelia.BELRELIO.DataDefinition.IDynamicDefinition) ((object[]) valueObj)[0];
						if (def.ID > maxID)
						{
							maxID = def.ID;
						}
					}
				}
			}
			return maxID;
		}
	}
}
