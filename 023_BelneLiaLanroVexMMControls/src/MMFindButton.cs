using System.Windows;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    ///     Visual element representing a standard search button.
    /// </summary>
    public class MMFindButton : MMCmdButton
    {
        /// <summary>
        ///     Initializes static members of the <see cref="MMFindButton" /> class.
        /// </summary>
        static MMFindButton()
        {
            // Without this key the control would pick up the MMCmdButton theme style rather than
            // its own.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMFindButton),
                new FrameworkPropertyMetadata(typeof(MMFindButton)));
        }
    }
}
