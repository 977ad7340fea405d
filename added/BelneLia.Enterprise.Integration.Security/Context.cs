using System;
using System.Security.Principal;

namespace BelneLia.Enterprise.Integration.Security
{
    /// <summary>
    /// The accounts under which this machine's services reach a database server: the network
    /// service account on the server's own machine, the machine account from elsewhere.
    /// </summary>
    public static class Context
    {
        /// <summary>
        /// True when the server name ("host", "host\instance" or "host,port") names this machine.
        /// </summary>
        public static bool IsServerLocalHost(string serverName)
        {
            string host = serverName.Trim().Split('\\', ',')[0];
            return host == "." || host.Equals("(local)", StringComparison.OrdinalIgnoreCase)
                || host.Equals("localhost", StringComparison.OrdinalIgnoreCase)
                || host == "127.0.0.1"
                || host.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The network service account's name in this system's language (e.g. NT AUTHORITY\NETWORK SERVICE).</summary>
        public static string GetNetworkServiceNtName()
        {
            return new SecurityIdentifier(WellKnownSidType.NetworkServiceSid, null).Translate(typeof(NTAccount)).Value;
        }

        /// <summary>This machine's account in its domain (DOMAIN\MACHINE$).</summary>
        public static string GetMachineLoginName()
        {
            return Environment.UserDomainName + "\\" + Environment.MachineName + "$";
        }
    }
}
