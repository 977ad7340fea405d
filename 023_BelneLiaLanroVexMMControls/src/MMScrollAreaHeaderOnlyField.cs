using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A header spanning its sub-fields (MMFields), with no cells of its own.
    /// </summary>
    public class MMScrollAreaHeaderOnlyField : MMScrollAreaField
    {
    }
}
