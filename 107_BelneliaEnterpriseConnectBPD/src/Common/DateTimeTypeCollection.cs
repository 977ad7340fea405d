/*
 * Holds DateTimeType items in order on CollectionBase's inner list, giving typed indexed access
 * and a typed Add.
 */
using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.Common {
    public class DateTimeTypeCollection : System.Collections.CollectionBase {
        
		public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType this[int idx] {
			get {
				return ((Belnelia.EnterpriseConnect.BPD.Common.DateTimeType)(this.InnerList[idx]));
			}
			set {
				this.InnerList[idx] = value;
			}
		}
		
		/// <summary>
		/// Returns the new item's zero-based index, so the first Add gives 0.
		/// </summary>
		public int Add(Belnelia.EnterpriseConnect.BPD.Common.DateTimeType value) {
			return this.InnerList.Add(value);
		}
    }
    
}
