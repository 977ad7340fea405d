// Stand-in for the FieldLayoutSettings styles of a record's cell area and of the header label area.
using System.Windows;

namespace Infragistics.Windows.DataPresenter
{
    public partial class FieldLayoutSettings
    {
        public Style DataRecordCellAreaStyle { get; set; }

        public Style HeaderLabelAreaStyle { get; set; }
    }
}
