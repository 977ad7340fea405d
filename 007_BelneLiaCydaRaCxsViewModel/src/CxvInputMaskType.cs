namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Input masks by kind for CxvAdvCollectionProperty.CreateNewInputMask.
    /// </summary>
    public static class CxvInputMaskType
    {
        /// <summary>
        /// A new item is entered as a number (for example a report number).
        /// </summary>
        public const int Numeric = CxvAdvCollectionInputMaskOptions.RealNumber;
    }
}
