/*
 * Wraps the returned items of a configuration response in a single PrcItm child element named
 * ReturnedProcessItems; when that reference is null, the details element is written empty.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable = false)]
    public class ProcessItemConfigurationResponseDetails
    {
        private ReturnedProcessItems mReturnedProcessItems;

        public ReturnedProcessItems ReturnedProcessItems
        {
            get
            {
                return this.mReturnedProcessItems;
            }
            set
            {
                this.mReturnedProcessItems = value;
            }
        }
    }
}
