/*
 * Defines a command button whose content defaults to a delete image, and keeps that default image
 * out of serialized output.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls.Internal;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    ///     Visual element representing a standard delete button.
    /// </summary>
    public class MMDeleteButton : MMCmdButton
    {
        /// <summary>
        ///     Initializes static members of the <see cref="MMDeleteButton" /> class.
        /// </summary>
        static MMDeleteButton()
        {
            // Makes themes look up a style keyed by this type, not the base button's style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMDeleteButton),
                new FrameworkPropertyMetadata(typeof(MMDeleteButton)));
        }
        /// <summary>
        /// Each button gets its own Image instance.
        /// </summary>
        private readonly Image _image = new Image
        {
            Source = ImageResources.Delete_16
        };
        public MMDeleteButton()
        {
            Content = _image;
        }
        protected override bool ShouldSerializeProperty(DependencyProperty dp)
        {
            // Content is skipped only while it is still the default image; any content a caller
            // assigns falls through to the base rule and is serialized.
            if (dp == ContentProperty && Content == _image)
            {
                return false;
            }

            return base.ShouldSerializeProperty(dp);
        }
    }
}
