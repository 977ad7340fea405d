namespace BelneLia.LanroVex.MMForms.Components
{
    /// <summary>
    /// Product codes the engine reports as Top.appModelV8 product_code (MMViewModel.GetProductCode).
    /// </summary>
    public enum CXMODLANROVEX
    {
        /// <summary>
        /// The product runs in guest mode; option frames a guest may not use are hidden.
        /// </summary>
        GUEST_MODE = 2
    }
}
