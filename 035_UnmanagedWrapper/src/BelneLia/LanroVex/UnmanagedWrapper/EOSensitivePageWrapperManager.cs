/*
 * Hands out a fresh EOSensitivePageWrapper, tied to this manager, on each call.
 */
namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public class EOSensitivePageWrapperManager : BasePageWrapperManager
    {
        public EOSensitivePageWrapper CreatePageWrapper()
        {
            return new EOSensitivePageWrapper(this);
        }
    }
}
