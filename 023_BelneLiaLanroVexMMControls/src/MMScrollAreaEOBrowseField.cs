using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A value column browsed in the equation oriented variable browser.
    /// </summary>
    public class MMScrollAreaEOBrowseField : MMScrollAreaValueField
    {
    }
}
