using System;

namespace Belnelia.EnergyAnalysis.ClassLibrary
{
    /// <summary>
    /// One message for the energy analyser's back door: what it is (MessageType) and the value it
    /// carries (State), e.g. a rule's fields or "0"/"1" for an option.
    /// </summary>
    [Serializable]
    public class BackDoorMessage
    {
        public BackDoorMessageTypeEnum MessageType { get; set; }

        public object State { get; set; }
    }
}
