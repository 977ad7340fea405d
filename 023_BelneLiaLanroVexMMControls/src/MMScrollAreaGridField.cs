using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A column whose cells hold a grid of their own.
    /// </summary>
    public class MMScrollAreaGridField : MMScrollAreaField
    {
    }
}
