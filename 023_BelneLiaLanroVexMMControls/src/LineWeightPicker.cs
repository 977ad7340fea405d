using System.Windows.Controls;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Picks the line weight of a stream group's format (the second field of LINESTYLE).
    /// </summary>
    public class LineWeightPicker : ComboBox
    {
    }
}
