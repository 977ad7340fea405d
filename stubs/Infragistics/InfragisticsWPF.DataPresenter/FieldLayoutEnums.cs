// Stand-in for the Infragistics.Windows.DataPresenter layout enumerations the MM scroll areas set.
using System;

namespace Infragistics.Windows.DataPresenter
{
    public enum FixedFieldLocation { Scrollable, FixedToNearEdge, FixedToFarEdge, None = Scrollable }

    public enum FieldLengthUnitType { Pixel, Star, Auto, InitialAuto }

    public enum AutoArrangeCells { Default, Never, LeftToRight, TopToBottom, Horizontal = LeftToRight, Vertical = TopToBottom }

    public enum FilterUIType { Default, FilterRecord, LabelIcons }

    public enum FixedFieldUIType { Default, None, Label, Splitter, ButtonAndSplitter }

    public enum FixedRecordSortOrder { Default, FixOrder, Sorted }

    public enum FixedRecordUIType { Default, None, Button, ContextMenu }

    public enum AllowFieldFixing { Default, No, Near, Far, NearOrFar }

    public enum AllowFieldHiding { Default, Never, ViaFieldChooserOnly, Always }

    public enum FieldChooserDisplayOrder { SameAsDataPresenter, Alphabetical }

    public enum RecordSelectorLocation { Default, None, LeftOfCellArea, AboveCellArea }

    [Flags]
    public enum FieldAutoSizeOptions { None = 0, Label = 1, DataCells = 2, All = Label | DataCells }
}
