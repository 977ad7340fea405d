// Stand-in for the Infragistics data presenter's layout behaviour settings: what clicks on labels and
// cells do, field moving, record sizing, clipboard operations and the group-by area, plus the
// settings members that carry them.
using System;
using Infragistics.Windows.Controls;

namespace Infragistics.Windows.DataPresenter
{
    public enum LabelClickAction { Default, Nothing, SelectField, SortByOneFieldOnly, SortByMultipleFields }

    public enum CellClickAction { Default, EnterEditModeIfAllowed, SelectCell, SelectRecord }

    public enum AllowFieldMoving { Default, No, Yes, WithinLogicalRow, WithinLogicalColumn, NotAllowed = No }

    public enum DataRecordSizingMode { Default, Fixed, IndividuallySizable, SizedToContentAndFixed, SizedToContentAndIndividuallySizable }

    [Flags]
    public enum AllowClipboardOperations { None = 0, Copy = 1, Cut = 2, Paste = 4, ClearContents = 8, All = Copy | Cut | Paste | ClearContents }

    public enum GroupByAreaLocation { Default, AboveDataArea, BelowDataArea, None }

    public partial class FieldSettings
    {
        public LabelClickAction LabelClickAction { get; set; }

        public CellClickAction CellClickAction { get; set; }

        public bool? AllowEdit { get; set; }

        public bool? AllowResize { get; set; }
    }

    public partial class FieldLayoutSettings
    {
        public SelectionType SelectionTypeField { get; set; }

        public SelectionType SelectionTypeRecord { get; set; }

        public bool? AutoGenerateFields { get; set; }

        public AllowFieldMoving AllowFieldMoving { get; set; }

        public DataRecordSizingMode DataRecordSizingMode { get; set; }

        public AllowClipboardOperations AllowClipboardOperations { get; set; }
    }

    public partial class XamDataGrid
    {
        public GroupByAreaLocation GroupByAreaLocation { get; set; }
    }
}
