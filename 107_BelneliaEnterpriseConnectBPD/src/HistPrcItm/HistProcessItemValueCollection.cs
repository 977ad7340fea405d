/*
 * Collects HistProcessItemValue entries in a typed list over CollectionBase.
 */
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm
{
	public class HistProcessItemValueCollection : CollectionBase
	{
		public HistProcessItemValue this[int idx]
		{
			get { return (HistProcessItemValue)base.InnerList[idx]; }
			set { base.InnerList[idx] = value; }
		}

		public int Add(HistProcessItemValue value)
		{
			// Null is accepted, and the returned index counts from zero.
			return base.InnerList.Add(value);
		}
	}
}
