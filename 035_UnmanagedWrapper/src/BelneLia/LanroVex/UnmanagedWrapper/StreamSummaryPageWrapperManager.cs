/*
 * Declares a manager with no members beyond those of BasePageWrapperManager.
 */
namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public class StreamSummaryPageWrapperManager : BasePageWrapperManager
    {
    }
}
