/*
 * Carries the details of a utility cost response, read and written as the
 * UtilityCostResponseDetails root element in the Util namespace and holding the returned cost
 * cases.
 */
namespace Belnelia.EnterpriseConnect.BPD.Util
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Util")]
    [System.Xml.Serialization.XmlRootAttribute("UtilityCostResponseDetails", Namespace="http://www.belnelia.example/namespace/bpd/Util", IsNullable=false)]
    public partial class UtilityCostResponseDetails {
        
        /// <summary>
        /// The collection property uses XmlElement rather than XmlArray, so each item becomes its
        /// own ReturnedUtilityCostCase element directly under the root, with no wrapper.
        /// </summary>
        private ReturnedUtilityCostCaseCollection _returnedUtilityCostCase;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReturnedUtilityCostCase")]
        public ReturnedUtilityCostCaseCollection ReturnedUtilityCostCase {
            get {
                return this._returnedUtilityCostCase;
            }
            set {
                this._returnedUtilityCostCase = value;
            }
        }
    }
}
