using System.Runtime.Serialization;

namespace BelneLia.CydaRa.WcfServices
{
    /// <summary>
    /// Each property carries DataMember so the data-contract serializer sends these fields;
    /// unknown members round-trip through the extension data.
    /// </summary>
    [DataContract]
    public class CxsWcfMessageFilterSpec : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember]
        public CxsMessageFilterBy FilterBy { get; set; }

        [DataMember]
        public CxsMessageFilterOperand FilterOperand { get; set; }

        [DataMember]
        public int TestValue { get; set; }
    }
}
