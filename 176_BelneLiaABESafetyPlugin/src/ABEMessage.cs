/*
 * Carries a message type plus optional service type and method, storing null service values as
 * empty strings, and formats them together with the current Windows user name.
 */
using System.Security.Principal;

namespace BelneLia.ABE.SafetyPlugin
{
    public class ABEMessage
    {
        private readonly string _messageType;
        private readonly string _serviceType = string.Empty;
        private readonly string _serviceMethod = string.Empty;

        public ABEMessage(string messageType, string serviceType = null, string serviceMethod = null)
        {
            _messageType = messageType;
            _serviceType = serviceType ?? string.Empty;
            _serviceMethod = serviceMethod ?? string.Empty;
        }

        public string MessageType => _messageType;
        /// <summary>
        /// Read on each access rather than stored, so it reports the Windows identity current at
        /// the moment of formatting, not at construction.
        /// </summary>
        public string Username => WindowsIdentity.GetCurrent().Name;
        public string ServiceType => _serviceType;
        public string ServiceMethod => _serviceMethod;

        public override string ToString() => $"{MessageType} for {Username} - Type = '{ServiceType}', Method = '{ServiceMethod}'";

    }
}
