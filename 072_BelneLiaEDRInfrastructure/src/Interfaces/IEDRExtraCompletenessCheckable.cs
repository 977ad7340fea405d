/*
 * Contract for an extra completeness check of a form, identified by its node key and answered as a
 * bool.
 */
namespace BelneLia.EDR.Infrastructure.Interfaces
{
    public interface IEDRExtraCompletenessCheckable
    {
        bool CheckFormKeyForExtraCompleteness(string formNodeKey);
    }
}
