using System.Collections;
using System.Windows.Media;

namespace BelneLia.RensaVex.EOGridData
{
    /// <summary>
    /// One cell of an EO sheet as the wrapper hands it to the grid. Transparent colours mean the
    /// engine sets no colour.
    /// </summary>
    public class EOVariableCellValue
    {
        public EOVariableCellValue()
        {
            BackgroundColor = Colors.Transparent;
            ForegroundColor = Colors.Transparent;
        }

        public object Value { get; set; }

        public bool IsReadOnly { get; set; }

        public bool IsManuallyChanged { get; set; }

        public bool IsComboBox { get; set; }

        public IEnumerable ItemsSource { get; set; }

        public Color BackgroundColor { get; set; }

        public Color ForegroundColor { get; set; }

        public string TopRightWarningTooltip { get; set; }

        public string BottomRightWarningTooltip { get; set; }
    }
}
