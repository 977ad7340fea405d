namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Input masks of the create-new prompt under the names the property estimation forms use:
    /// an alphanumeric id takes any text.
    /// </summary>
    public static class CxvNewCollectionItemCode
    {
        public const int Alphanumeric = CxvCreateNewEditMask.None;
    }
}
