using System.Windows;
using System.Windows.Media;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    /// <summary>
    /// How one grid cell is drawn: font, colours, and whether the user may edit it.
    /// </summary>
    public class CellFontStruct
    {
        public bool IsReadOnly { get; set; }
        public FontStyle Style { get; set; }
        public FontWeight Weight { get; set; }
        public Brush Background { get; set; }
        public Brush Foreground { get; set; }
    }
}
