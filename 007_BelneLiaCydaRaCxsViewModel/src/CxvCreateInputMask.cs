namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Input masks for CxvAdvCollectionProperty.CreateNewInputMask, as the multistage compressor forms name them.
    /// </summary>
    public static class CxvCreateInputMask
    {
        public const int None = CxvCreateNewEditMask.None;
    }
}
