namespace BelneLia.InfoPlus21.CustomControls
{
    /// <summary>
    /// What a ReportProgress call of the search worker carries: a status text, or references for the grid.
    /// </summary>
    internal enum WorkerProgressOption
    {
        UpdateStatusString,
        UpdateGridView
    }
}
