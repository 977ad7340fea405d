using BelneLia.InfoPlus21.Replication.Contracts;

namespace BelneLia.InfoPlus21.Replication
{
    /// <summary>
    /// Callback delegate that is called when the <see cref="BelneLia.InfoPlus21.Replication.ReplicationMessageQueue">ReplicationMessageQueue</see>
    /// receives a queued message
    /// </summary>
    /// <param name="message">Recieved message</param>
    public delegate void ReceiveQueuedMessage(ByteArrayMessage message);
}
