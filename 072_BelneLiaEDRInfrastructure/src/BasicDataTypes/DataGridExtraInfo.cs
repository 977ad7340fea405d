using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Infrastructure
{
    /// <summary>
    /// What the printing of a data grid needs besides the grid itself: its headers above the
    /// columns, frozen rows and columns, caption and how far the columns may be narrowed.
    /// </summary>
    public class DataGridExtraInfo
    {
        public string DataGridName { get; set; }
        public string Label { get; set; }
        public string FormViewModelName { get; set; }
        public FrozenInfo Frozen { get; set; }
        public Grid SuperHeaderGrid { get; set; }
        public Grid AppendHeaderGrid { get; set; }
        public bool HasNumberRecordsColumn { get; set; }
        public bool ExtremelyCompressColumnWidth { get; set; }
        public bool RigorouslyCompressColumnWidth { get; set; }
        public bool MechBOMCompressColumnWidth { get; set; }
        public EDRSeriesComboBoxViewModel EDRSeriesComboBoxViewModelInstance { get; set; }
        public string CurrentSeriesLabel { get; set; }
        public bool CopiedDataGrid { get; set; }
    }

    /// <summary>
    /// The rows and columns of a grid that stay in place on every printed page.
    /// </summary>
    public class FrozenInfo
    {
        public int FrozenRows { get; set; }
        public int FrozenColumns { get; set; }
    }

    /// <summary>
    /// One line of the printed warnings and messages table.
    /// </summary>
    public class WarningMessageRecord
    {
        public string HeaderIconPath { get; set; }
        public string HeaderCode { get; set; }
        public string HeaderTitle { get; set; }
        public string Description { get; set; }
        public double Height { get; set; }
    }
}
