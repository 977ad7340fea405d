using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace belnelia.Enterprise.Integration.Logging.Service
{
#pragma warning disable
    /// <summary>
    /// Collection of log entry details that is used to pass log entries to the Enterprise Logging Service.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [CollectionDataContractAttribute(Name = "LogEntryDetailsList", Namespace = "http://Belnelia/Enterprise/Integration/Logging/Service", ItemName = "LogEntryDetails")]
    public partial class LogEntryDetailsList : System.Collections.Generic.List<www.belnelia.com.Enterprise.Integration.Logging.LogEntryDetails>
    {
    }

}
