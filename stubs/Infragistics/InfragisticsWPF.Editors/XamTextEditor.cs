// Stand-in for Infragistics.Windows.Editors.XamTextEditor and XamComboTextEditor: the text editors the data grid puts in its cells.
using System.Windows.Controls;

namespace Infragistics.Windows.Editors
{
    public partial class XamTextEditor : TextBox
    {
    }

    public class XamComboTextEditor : ComboBox
    {
    }
}
