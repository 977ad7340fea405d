/*
 * Builds a message with the fixed type "ServerMessage" and a parameters object, using a new empty
 * object when null is given. The settable CID is shown in parentheses at the start of the
 * formatted text.
 */
namespace BelneLia.ABE.SafetyPlugin
{
    public class ServerMessage : ABEMessage
    {
        private readonly object _parameters;

        public ServerMessage(string serviceType, string serviceMethod, object parameters = null)
            : base("ServerMessage", serviceType, serviceMethod)
        {
            _parameters = parameters ?? new object();
        }

        public string CID { get; set; }
        public object Parameters => _parameters;

        public override string ToString()
        {
            return $"({CID}) {MessageType} for {Username} - Type = '{ServiceType}', Method = '{ServiceMethod}'";
        }
    }
}
