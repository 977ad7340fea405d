/*
 * Read-only queue settings that QueueSession hands to the memory-queue reader, writer and queue
 * objects.
 */
namespace BelneLia.InfoPlus21
{
    public interface IQueueConfig
    {
        string Name { get; }
        string Path { get; }
        int QueueSize { get; }
        int BufferSize { get; }
        bool Lock { get; }
    }
}
