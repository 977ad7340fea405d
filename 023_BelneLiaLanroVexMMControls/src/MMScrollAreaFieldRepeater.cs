using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A field that is expanded into one field per item of its data.
    /// </summary>
    public class MMScrollAreaFieldRepeater : MMScrollAreaField
    {
    }
}
