namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Input masks for CxvAdvCollectionProperty.CreateNewInputMask, by the kind of text entered.
    /// </summary>
    public static class CxsCreateNewInputMask
    {
        /// <summary>
        /// A new item is entered as free text.
        /// </summary>
        public const int Text = CxvCreateNewEditMask.None;
    }
}
