using System.Runtime.Serialization;

namespace BelneLia.CydaRa.WcfServices
{
    /// <summary>
    /// With no DataMember on any property, the data-contract serializer sends none of these fields;
    /// only the extension data round-trips.
    /// </summary>
    [DataContract]
    public class CxsWcfMessageFilterSpec : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        public CxsMessageFilterBy FilterBy { get; set; }

        public CxsMessageFilterOperand FilterOperand { get; set; }

        public int TestValue { get; set; }
    }
}
