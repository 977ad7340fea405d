// Stand-in for FieldLayout's XAML content: fields written inside a FieldLayout element go to its Fields.
using System.Windows.Markup;

namespace Infragistics.Windows.DataPresenter
{
    [ContentProperty("Fields")]
    public partial class FieldLayout
    {
    }
}
