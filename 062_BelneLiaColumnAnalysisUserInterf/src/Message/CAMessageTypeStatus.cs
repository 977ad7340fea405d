using System.Collections.Generic;
using System.Linq;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Message
{
    /// <summary>
    /// The worst message level of a stage: Normal when it has no warning or error.
    /// </summary>
    public enum CAMessageTypeStatus
    {
        Normal,
        Warning,
        Error
    }

    /// <summary>Works out the status of a set of messages.</summary>
    public static class CAMessageTypeStatusHelper
    {
        public static CAMessageTypeStatus GetStatus(IEnumerable<CAMessage> messages)
        {
            if (messages == null)
            {
                return CAMessageTypeStatus.Normal;
            }
            if (messages.Any(m => m.MessageType == MessageType.Error))
            {
                return CAMessageTypeStatus.Error;
            }
            return messages.Any(m => m.MessageType == MessageType.Warning) ? CAMessageTypeStatus.Warning : CAMessageTypeStatus.Normal;
        }
    }
}
