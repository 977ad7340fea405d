/*
 * Double slider that differs from its base only by looking up its default style under its own
 * type.
 */
using BelneLia.WpfControls.Engineering;
using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    public class MMDoubleSlider : AesDoubleSlider
    {
        #region Constructors
        static MMDoubleSlider()
        {
            // Lets the theme supply a style keyed by MMDoubleSlider.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMDoubleSlider), new FrameworkPropertyMetadata(typeof(MMDoubleSlider)));
        }

        public MMDoubleSlider()
        {
        }
        #endregion
    }
}
