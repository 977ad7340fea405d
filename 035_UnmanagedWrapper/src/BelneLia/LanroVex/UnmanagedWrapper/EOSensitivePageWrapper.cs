/*
 * Wraps a native helper for a sensitivity page. The constructor allocates and builds the helper
 * through Module1, then initializes it with the manager's grid-view helper and a null third
 * argument. CalculateData later passes both pointers back to Module1.
 */
namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public class EOSensitivePageWrapper : BasePageWrapper
    {
        public EOSensitivePageWrapperManager _wrapperManager;

        public unsafe EOSensitivePageHelper* _pEOSensitivePageHelper;

        public bool bHasData;

        public unsafe EOSensitivePageWrapper(EOSensitivePageWrapperManager wrapperManager) : base(wrapperManager)
        {
            _wrapperManager = wrapperManager;
            // If construction in place throws, the block is freed with the same size argument,
            // 544, and the exception is rethrown. If allocation returns null, helper stays null,
            // and that null is what gets stored and initialized.
            EOSensitivePageHelper* memory = (EOSensitivePageHelper*)Module1.@new(544ul);
            EOSensitivePageHelper* helper = null;
            try
            {
                if (memory != null)
                {
                    helper = Module1.ConstructEOSensitivePageHelper(memory);
                }
            }
            catch
            {
                Module1.delete(memory, 544ul);
                throw;
            }
            _pEOSensitivePageHelper = helper;
            Module1.InitializeEOSensitivePageHelper(helper, _wrapperManager._pBaseGridViewHelper, null);
        }

        public void EndGetData()
        {
        }

        public unsafe void CalculateData()
        {
            Module1.CalculateEOSensitivePageData(_pEOSensitivePageHelper, _wrapperManager._pBaseGridViewHelper);
        }
    }
}
