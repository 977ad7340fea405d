namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Input masks for CxvAdvCollectionProperty.CreateNewInputMask, beside InputMasks.GlobalId (2).
    /// </summary>
    public static class CxvAdvCollectionInputMaskOptions
    {
        /// <summary>
        /// A new item is entered as a real number (for example a temperature).
        /// </summary>
        public const int RealNumber = 3;
    }
}
