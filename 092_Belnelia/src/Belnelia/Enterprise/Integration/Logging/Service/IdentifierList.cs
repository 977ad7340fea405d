using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace belnelia.Enterprise.Integration.Logging.Service
{
#pragma warning disable
    /// <summary>
    /// Used to pass lists of log entry identifiers to the Enterprise Logging Server.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [CollectionDataContractAttribute(Name = "IdentifierList", Namespace = "http://Belnelia/Enterprise/Integration/Logging/Service", ItemName = "guid")]
    public partial class IdentifierList : System.Collections.Generic.List<System.Guid>
    {
    }

}
