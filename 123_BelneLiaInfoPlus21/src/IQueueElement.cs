/*
 * Message source whose GetElement bytes QueueSession.Write puts on the queue.
 */
namespace BelneLia.InfoPlus21
{
    public interface IQueueElement
    {
        int ElementSize { get; }
        byte[] GetElement();
    }
}
