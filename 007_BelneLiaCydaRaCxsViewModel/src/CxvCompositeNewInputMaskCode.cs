namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Input masks for CxvAdvCollectionProperty.CreateNewInputMask, as the pump forms name them.
    /// </summary>
    public static class CxvCompositeNewInputMaskCode
    {
        /// <summary>Whole numbers only (the controls' integer mask).</summary>
        public const int Integer = 1;
    }
}
