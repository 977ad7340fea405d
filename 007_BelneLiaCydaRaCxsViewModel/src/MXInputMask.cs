namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Input masks for CxvAdvCollectionProperty.CreateNewInputMask, as the compressor efficiency forms name them.
    /// </summary>
    public static class MXInputMask
    {
        public const int Int = CxvCompositeNewInputMaskCode.Integer;
    }
}
