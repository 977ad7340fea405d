using BelneLia.CydaRa;

namespace BelneLia.Data
{
    /// <summary>
    /// Engine messages the forms react to.
    /// </summary>
    public static class Messages
    {
        /// <summary>
        /// Message types of the engine's own (plus) messages; they reach the case as custom messages.
        /// </summary>
        public static class AspenCxsMessageTypes
        {
            public const CxsMessageType PLUS_TYPE9 = CxsMessageType.Custom;
        }
    }
}
