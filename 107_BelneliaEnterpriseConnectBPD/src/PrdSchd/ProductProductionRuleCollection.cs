/*
 * Keeps production rules as an ordered string list on CollectionBase; Add returns the new item's
 * zero-based index.
 */
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.PrdSchd
{
  public class ProductProductionRuleCollection : CollectionBase
  {
    public string this[int idx]
		{
			get
			{
				return (string)this.InnerList[idx];
			}

			set
			{
				this.InnerList[idx] = value;
			}
		}

		public int Add(string value)
		{
			return (this.InnerList.Add(value));
		}

  }
}
