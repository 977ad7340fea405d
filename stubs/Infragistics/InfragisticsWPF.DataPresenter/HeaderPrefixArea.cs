// Stand-in for Infragistics.Windows.DataPresenter.HeaderPrefixArea: the corner cell left of the field headers.
using System.Windows.Controls;

namespace Infragistics.Windows.DataPresenter
{
    public partial class HeaderPrefixArea : Control
    {
    }
}
