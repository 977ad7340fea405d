using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A column that shows an image chosen by the cell value.
    /// </summary>
    public class MMScrollAreaImageField : MMScrollAreaField
    {
    }
}
