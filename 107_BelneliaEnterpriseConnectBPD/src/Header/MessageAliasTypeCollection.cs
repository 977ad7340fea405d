/*
 * Holds MessageAliasType items in order on CollectionBase's inner list, with typed indexing and
 * appending.
 */
using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.Header {
    public class MessageAliasTypeCollection : System.Collections.CollectionBase {
        
		public Belnelia.EnterpriseConnect.BPD.Header.MessageAliasType this[int idx] {
			get {
				return ((Belnelia.EnterpriseConnect.BPD.Header.MessageAliasType)(this.InnerList[idx]));
			}
			set {
				// Writing through InnerList skips CollectionBase's OnSet and OnValidate hooks, and
				// an index outside the list throws.
				this.InnerList[idx] = value;
			}
		}
		
		public int Add(Belnelia.EnterpriseConnect.BPD.Header.MessageAliasType value) {
			return this.InnerList.Add(value);
		}
    }
    
}
