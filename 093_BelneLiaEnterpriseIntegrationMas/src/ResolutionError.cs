/*
 * Describes one lookup miss: the definition type, the value not found, and a message.
 */
namespace BelneLia.Enterprise.Integration.MasterData.Tools
{
    public struct ResolutionError
    {
        public string DefinitionType { get; internal set; }

        public string ItemName { get; internal set; }

        public string ErrorCode { get; internal set; }
    }
}
