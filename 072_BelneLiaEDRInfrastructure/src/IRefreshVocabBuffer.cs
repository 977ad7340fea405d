/*
 * Contract for objects that reload their vocabulary buffer on request.
 */
namespace BelneLia.EDR.Infrastructure
{
    public interface IRefreshVocabBuffer
    {
        void RefreshVocabBuffer();
    }
}
