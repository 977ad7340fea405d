/*
 * Contract that reports IsComplete and offers a ShowNextIncomplete call returning an int.
 */
namespace BelneLia.CydaRa.CxsViewModel
{
    public interface ICxvCompletableObject
    {
        bool IsComplete { get; }

        int ShowNextIncomplete();
    }
}
