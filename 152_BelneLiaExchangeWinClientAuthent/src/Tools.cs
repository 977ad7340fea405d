using System;
using System.Net;
using System.Net.NetworkInformation;

namespace BelneLia.Exchange.WinClientAuthenticationUtil
{
    /// <summary>
    /// Machine facts used where no login is stored.
    /// </summary>
    public static class Tools
    {
        /// <summary>
        /// Fully qualified name of this computer: host name plus domain, or the machine name.
        /// </summary>
        public static string GetFQDN()
        {
            string domainName = IPGlobalProperties.GetIPGlobalProperties().DomainName;
            string hostName = Dns.GetHostName();
            if (string.IsNullOrEmpty(domainName) || hostName.EndsWith("." + domainName, StringComparison.OrdinalIgnoreCase))
            {
                return string.IsNullOrEmpty(hostName) ? Environment.MachineName : hostName;
            }
            return hostName + "." + domainName;
        }
    }
}
