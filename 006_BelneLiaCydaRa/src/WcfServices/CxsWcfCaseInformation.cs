/*
 * Data contract that carries a case's application name, case file path, version option and string,
 * and data size to the WCF service. Members the contract does not know are kept in ExtensionData
 * across round trips.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BelneLia.CydaRa.WcfServices
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/BelneLia.CydaRa.WcfServices",
        Name = "CxsWcfCaseInformation")]
    public class CxsWcfCaseInformation : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember]
        public string ApplicationName { get; set; }

        [DataMember]
        public string CaseFilePath { get; set; }

        [DataMember]
        public CxsVersionOption VersionOption { get; set; }

        [DataMember]
        public string VersionString { get; set; }

        [DataMember]
        public int CaseDataSize { get; set; }

        /// <summary>
        /// Has no DataMember attribute, so the data-contract serializer leaves it out of messages.
        /// </summary>
        public Dictionary<string, object> AdapterSettings { get; set; }

        public CxsWcfCaseInformation()
        {
        }
    }
}
