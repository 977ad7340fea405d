// Stand-in for the Infragistics.Windows.DataPresenter presenter members the MM scroll areas read: a cell
// presenter's grid and selection state, a label shown in the field chooser, the field layout of a record selector
// or header prefix area, the field chooser's order and window, the editor of a cell entering edit mode.
using Infragistics.Windows.Controls;
using Infragistics.Windows.Editors;

namespace Infragistics.Windows.DataPresenter
{
    public partial class CellValuePresenter
    {
        public DataPresenterBase DataPresenter { get { return Record != null ? Record.DataPresenter : null; } }

        public bool IsSelected
        {
            get { return Cell != null && Cell.IsSelected; }
            set { if (Cell != null) Cell.IsSelected = value; }
        }

        public bool IsFieldSelected { get { return Field != null && Field.IsSelected; } }

        public bool IsRecordSelected { get { return Record != null && Record.IsSelected; } }
    }

    public partial class LabelPresenter
    {
        public bool IsInFieldChooser { get; set; }
    }

    public partial class RecordSelector
    {
        public FieldLayout FieldLayout { get { return Record != null ? Record.FieldLayout : null; } }
    }

    public partial class HeaderPrefixArea
    {
        public FieldLayout FieldLayout { get; set; }
    }

    public partial class FieldChooser
    {
        public FieldChooserDisplayOrder FieldDisplayOrder { get; set; }
    }
}

namespace Infragistics.Windows.DataPresenter.Events
{
    public partial class FieldChooserOpeningEventArgs
    {
        public ToolWindow ToolWindow { get; } = new ToolWindow();
    }

    public partial class EditModeStartingEventArgs
    {
        public ValueEditor Editor { get; set; }
    }
}
