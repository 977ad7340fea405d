using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace belnelia.Enterprise.Integration.Logging.Service
{
#pragma warning disable
    /// <summary>
    /// Criteria object used for searching the Enterprise Logging Server.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [DataContractAttribute(Name = "SearchCriteria", Namespace = "http://Belnelia/Enterprise/Integration/Logging/Service")]
    public partial class SearchCriteria : IExtensibleDataObject
    {
        [DataMemberAttribute()]
        public string AppGroup { get; set; }
        [DataMemberAttribute()]
        public string AppInstance { get; set; }
        [DataMemberAttribute()]
        public string AppMachine { get; set; }
        [DataMemberAttribute()]
        public string AppName { get; set; }
        [DataMemberAttribute()]
        public string AppType { get; set; }
        [DataMemberAttribute()]
        public System.DateTime BeginTime { get; set; }
        [DataMemberAttribute()]
        public System.DateTime EndTime { get; set; }
        [DataMemberAttribute()]
        public string Headline { get; set; }
        [DataMemberAttribute()]
        public System.Guid Identifier { get; set; }
        [DataMemberAttribute()]
        public string Language { get; set; }
        [DataMemberAttribute()]
        public string LogServerMachine { get; set; }
        [DataMemberAttribute()]
        public int MaximumResults { get; set; }
        [DataMemberAttribute()]
        public string MessageCategory { get; set; }
        [DataMemberAttribute()]
        public string MessageCode { get; set; }
        [DataMemberAttribute()]
        public Belnelia.Enterprise.Integration.Logging.SearchOrder SearchPriority { get; set; }
        [DataMemberAttribute()]
        public bool SearchPriorityIsAscending { get; set; }
        [DataMemberAttribute()]
        public Belnelia.Enterprise.Integration.Logging.SeverityLevel Severity { get; set; }
        [DataMemberAttribute()]
        public bool UseSeverityLevel { get; set; }

        public ExtensionDataObject ExtensionData
        {
            get;
            set;
        }
    }

}
