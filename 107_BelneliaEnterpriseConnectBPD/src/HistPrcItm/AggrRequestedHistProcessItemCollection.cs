/*
 * Keeps AggrRequestedHistProcessItem objects in a list, with typed indexing and adding over
 * CollectionBase's untyped inner list.
 */
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm
{
	public class AggrRequestedHistProcessItemCollection : CollectionBase
	{
		public AggrRequestedHistProcessItem this[int idx]
		{
			get { return (AggrRequestedHistProcessItem)base.InnerList[idx]; }
			set { base.InnerList[idx] = value; }
		}

		public int Add(AggrRequestedHistProcessItem value)
		{
			// Returns the zero-based index the item was stored at.
			return base.InnerList.Add(value);
		}
	}
}
