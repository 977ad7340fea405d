// Stand-in for Infragistics.Windows.DataPresenter.Cell's own editor style, which overrides its field's EditorStyle.
using System.Windows;

namespace Infragistics.Windows.DataPresenter
{
    public partial class Cell
    {
        public Style EditorStyle { get; set; }
    }
}
