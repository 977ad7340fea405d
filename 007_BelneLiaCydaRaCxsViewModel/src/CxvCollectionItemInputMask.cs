namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Input masks for CxvAdvCollectionProperty.CreateNewInputMask, as the compressor curve data forms name them.
    /// </summary>
    public static class CxvCollectionItemInputMask
    {
        public const int Numeric = CxvInputMaskType.Numeric;
    }
}
