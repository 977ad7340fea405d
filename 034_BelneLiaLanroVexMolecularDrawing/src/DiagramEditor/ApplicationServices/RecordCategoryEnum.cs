namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.ApplicationServices
{
    /// <summary>
    /// What a transaction records: changes to the document, or GUI previews that keep no history.
    /// </summary>
    public enum RecordCategoryEnum
    {
        Document,
        GUI
    }
}
