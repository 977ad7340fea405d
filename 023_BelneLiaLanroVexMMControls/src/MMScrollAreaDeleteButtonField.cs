using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A column of buttons that delete their record.
    /// </summary>
    public class MMScrollAreaDeleteButtonField : MMScrollAreaButtonField
    {
    }
}
