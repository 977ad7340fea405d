namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Input masks for CxvAdvCollectionProperty.CreateNewInputMask, as the compressor performance curve forms name them.
    /// </summary>
    public static class CreateNewInputMask
    {
        /// <summary>Numbers, the curve numbers being entered as numbers.</summary>
        public const int NumberCommaSeparated = CxvInputMaskType.Numeric;
    }
}
