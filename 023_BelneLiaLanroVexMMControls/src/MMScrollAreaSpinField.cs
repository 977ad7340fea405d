using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A value column edited with a spin box.
    /// </summary>
    public class MMScrollAreaSpinField : MMScrollAreaValueField
    {
    }
}
