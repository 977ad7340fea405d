namespace BelneLia.CydaRa.WcfServices
{
    using System.Runtime.Serialization;

    /// <summary>
    /// One value sent over the WCF case service: its type code, the number for Boolean, Integer and
    /// Double values, and the text form.
    /// </summary>
    [DataContract]
    public class CxsWcfValue : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember]
        public CxsWcfTypeCode TypeCode { get; set; }
        [DataMember]
        public double DoubleValue { get; set; }
        [DataMember]
        public string StringValue { get; set; }
    }
}
