using System.Windows.Controls;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Picks the line style of a stream group's format (the third field of LINESTYLE).
    /// </summary>
    public class LineStylePicker : ComboBox
    {
    }
}
