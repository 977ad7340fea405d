/*
 * Command button that differs from its base only by looking up its default style under its own
 * type.
 */
using BelneLia.WpfControls.Engineering;
using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    public class MMCmdButton : AesCmdButton
    {
        #region Constructors
        static MMCmdButton()
        {
            // Lets the theme supply a style keyed by MMCmdButton.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMCmdButton), new FrameworkPropertyMetadata(typeof(MMCmdButton)));
        }
        public MMCmdButton()
        {
        }
        #endregion
    }
}
