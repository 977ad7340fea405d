using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A column of buttons that run a command for their record.
    /// </summary>
    public class MMScrollAreaButtonField : MMScrollAreaField
    {
    }
}
