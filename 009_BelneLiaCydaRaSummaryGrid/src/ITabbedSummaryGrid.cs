namespace BelneLia.CydaRa.SummaryGrid
{
    /// <summary>
    /// What a host sees of a tabbed summary grid: the running case it shows and the current selection.
    /// </summary>
    public interface ITabbedSummaryGrid
    {
        object RunningCase { get; set; }

        string SelectedTab { get; }

        int SelectedTabIndex { get; }

        string[] GetTabNames();

        string[] SelectedRows { get; }

        string[] SelectedCells { get; }

        void CopyToClipboard();

        void PasteFromClipboard();
    }
}
