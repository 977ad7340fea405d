/*
 * A typed list of NamedVolumeQuantity items kept in CollectionBase's untyped inner list, with
 * casts in the indexer and Add.
 */
using Belnelia.EnterpriseConnect.BPD.Common;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
    public class NamedVolumeQuantityCollection : System.Collections.CollectionBase
    {
        public NamedVolumeQuantity this[int idx]
        {
            get
            {
                // An index outside 0 to Count-1 throws ArgumentOutOfRangeException.
                return (NamedVolumeQuantity)InnerList[idx];
            }
            set
            {
                InnerList[idx] = (object)value;
            }
        }

        public int Add(NamedVolumeQuantity value)
        {
            // Returns the new item's index, so the first Add returns 0.
            return InnerList.Add((object)value);
        }
    }
}
