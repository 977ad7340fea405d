using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace belnelia.Enterprise.Integration.Logging.Service
{
#pragma warning disable
    /// <summary>
    /// Search list object that is used to pass search results from the Enterprise Logging Server.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [CollectionDataContractAttribute(Name = "LogEntries", Namespace = "http://Belnelia/Enterprise/Integration/Logging/Service", ItemName = "LogEntry")]
    public partial class LogEntries : System.Collections.Generic.List<www.belnelia.com.Enterprise.Integration.Logging.LogEntry>
    {
    }

}
