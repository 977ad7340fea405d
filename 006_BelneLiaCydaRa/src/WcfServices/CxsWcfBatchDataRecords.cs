/*
 * Defines WCF data contracts for batch get and set requests. Each batch lists its paths and
 * attribute names once in CanonicalPaths and CanonicalAttributes, and each record points into
 * those lists by index. Set records also carry a CxsWcfValue. Through IExtensibleDataObject,
 * members unknown to the receiving contract are kept in ExtensionData and sent back on round
 * trips.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BelneLia.CydaRa.WcfServices
{
    [DataContract]
    public class CxsWcfBatchGetRecord : IExtensibleDataObject
    {
        /// <summary>
        /// ExtensionData has no DataMember attribute because the serializer fills and reads it
        /// directly.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// Index into the enclosing batch's CanonicalPaths; for example, PathIndex 1 with
        /// AttributeIndex 0 refers to CanonicalPaths[1] and CanonicalAttributes[0].
        /// </summary>
        [DataMember]
        public int PathIndex { get; set; }
        [DataMember]
        public int AttributeIndex { get; set; }
        [DataMember]
        public string Units { get; set; }
    }


    [DataContract]
    public class CxsWcfBatchGetData : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember]
        public List<string> CanonicalPaths { get; set; }
        [DataMember]
        public List<string> CanonicalAttributes { get; set; }
        [DataMember]
        public List<CxsWcfBatchGetRecord> Requests { get; set; }
    }


    [DataContract]
    public class CxsWcfBatchSetRecord : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember]
        public int PathIndex { get; set; }
        [DataMember]
        public int AttributeIndex { get; set; }
        [DataMember]
        public string Units { get; set; }
        /// <summary>
        /// Carries the value to write at the path and attribute that the two indexes select, in the
        /// given units.
        /// </summary>
        [DataMember]
        public CxsWcfValue Value { get; set; }
    }

    [DataContract]
    public class CxsWcfBatchSetData : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember]
        public List<string> CanonicalPaths { get; set; }
        [DataMember]
        public List<string> CanonicalAttributes { get; set; }
        [DataMember]
        public List<CxsWcfBatchSetRecord> Requests { get; set; }
    }
}
