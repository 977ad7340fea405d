/*
 * Keeps Review items in order in the list inherited from CollectionBase, casting each back to
 * Review when read.
 */
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.Wkflw
{
	public class ReviewCollection : CollectionBase
	{		
		public Review this[int idx]
		{
			get
			{
				return (Review) InnerList[idx];
			}
			set
			{
				InnerList[idx] = value;
			}
		}
		public int Add(Review value)
		{
			return InnerList.Add(value);
		}
	}
}
