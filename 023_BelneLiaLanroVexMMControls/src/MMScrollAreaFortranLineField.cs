using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A column of Fortran statement lines.
    /// </summary>
    public class MMScrollAreaFortranLineField : MMScrollAreaValueField
    {
        /// <summary>The cells offer the lines of a Fortran file to choose from.</summary>
        public bool NeedItemsSource { get; set; }
    }
}
