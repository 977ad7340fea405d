/*
 * Immutable value that pairs a message type with its text, with value equality over both fields so
 * that lists can find and remove messages by content.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    public struct CalculationMessage
    {
        public CalculationMessage(CalculationMessageType messageType, string message) : this()
        {
            Type = messageType;
            Message = message;
        }

        public CalculationMessageType Type { get; private set; }
        public string Message { get; private set; }

        public bool Equals(CalculationMessage other)
        {
            return Type == other.Type && string.Equals(Message, other.Message);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            return obj is CalculationMessage && Equals((CalculationMessage)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The type is multiplied by the prime 397 before the XOR to spread the two fields,
                // so type 1 with a null message hashes to 397; unchecked lets large products wrap
                // instead of throwing in a checked build.
                return ((int)Type * 397) ^ (Message != null ? Message.GetHashCode() : 0);
            }
        }

        public static bool operator ==(CalculationMessage lhs, CalculationMessage rhs)
        {
            // This agrees with Equals: string equality is ordinal, and two null messages count as
            // equal.
            return lhs.Type == rhs.Type && lhs.Message == rhs.Message;
        }

        public static bool operator !=(CalculationMessage lhs, CalculationMessage rhs)
        {
            return !(lhs == rhs);
        }
    }
}
