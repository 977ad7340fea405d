/*
 * Holds DateTimeType values in a typed list over CollectionBase.
 */
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm
{
	public class AtTimeHistProcessItemRequestDetailsTimeStampCollection : CollectionBase
	{
		public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType this[int idx]
		{
			get { return (Belnelia.EnterpriseConnect.BPD.Common.DateTimeType)base.InnerList[idx]; }
			set { base.InnerList[idx] = value; }
		}

		public int Add(Belnelia.EnterpriseConnect.BPD.Common.DateTimeType value)
		{
			// Writes to InnerList directly, so CollectionBase's OnInsert and OnValidate hooks are
			// not called.
			return base.InnerList.Add(value);
		}
	}
}
