namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// The button chosen in DeleteItemsDialog.
    /// </summary>
    public enum DeleteItemsResult
    {
        Cancel,
        Yes,
        YestoAll,
        No,
        NotoAll,
        Ok
    }
}
