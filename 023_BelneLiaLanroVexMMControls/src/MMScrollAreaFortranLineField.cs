using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A column of Fortran statement lines.
    /// </summary>
    public class MMScrollAreaFortranLineField : MMScrollAreaValueField
    {
    }
}
