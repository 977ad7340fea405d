namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Input masks for CxvAdvCollectionProperty.CreateNewInputMask.
    /// </summary>
    public static class CxvInputMask
    {
        /// <summary>
        /// No mask: any text is accepted for a new item.
        /// </summary>
        public const int None = CxvCreateNewEditMask.None;
        public const int NoRestriction = None;
    }
}
