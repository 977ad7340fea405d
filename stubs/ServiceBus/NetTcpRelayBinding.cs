// Stand-in for Microsoft.ServiceBus.NetTcpRelayBinding, the TCP binding that reaches a service through the
// Service Bus relay. Here it carries the same timeouts, quotas and transfer mode as a plain TCP binding.
using System.ServiceModel;

namespace Microsoft.ServiceBus
{
    public class NetTcpRelayBinding : NetTcpBinding
    {
        public NetTcpRelayBinding()
            : base(SecurityMode.None)
        {
        }
    }
}
