using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A value column edited by choosing from the variable's options.
    /// </summary>
    public class MMScrollAreaComboValueField : MMScrollAreaValueField
    {
    }
}
