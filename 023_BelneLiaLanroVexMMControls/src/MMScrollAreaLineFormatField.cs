using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A column that shows the line format (colour, style, symbol) of a plotted record.
    /// </summary>
    public class MMScrollAreaLineFormatField : MMScrollAreaField
    {
    }
}
