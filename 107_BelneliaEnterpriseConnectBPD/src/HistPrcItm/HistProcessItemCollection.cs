/*
 * Stores HistProcessItem objects as a typed list addressed by index.
 */
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm
{
	public class HistProcessItemCollection : CollectionBase
	{
		/// <summary>
		/// An index outside zero to Count minus one makes the inner list throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		public HistProcessItem this[int idx]
		{
			get { return (HistProcessItem)base.InnerList[idx]; }
			set { base.InnerList[idx] = value; }
		}

		public int Add(HistProcessItem value)
		{
			return base.InnerList.Add(value);
		}
	}
}
