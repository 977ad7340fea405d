namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Edit masks for CxvAdvCollectionProperty.CreateNewInputMask when a new item is entered.
    /// </summary>
    public static class CxvCreateNewEditMask
    {
        /// <summary>
        /// Any text is accepted for a new item.
        /// </summary>
        public const int None = 0;
    }
}
