namespace BelneLia.LanroVex.MMForms.Blocks.User.User2
{
    using BelneLia.LanroVex.MMControls.Dialogs;

    /// <summary>
    /// Input masks of the prompt that creates a new collection item (CreateNewInputMask).
    /// </summary>
    public static class InputMask
    {
        /// <summary>A number, such as the temperature of a new viscosity curve.</summary>
        public const int Quantity = (int)OneIdDialog.maskType.IS_REAL;
    }
}
