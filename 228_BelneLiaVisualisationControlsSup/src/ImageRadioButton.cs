/*
 * Radio button that carries extra settings for its template to bind to: an image source, a
 * caption, how the image is stretched, the margin around the image and the border's corner radius.
 * The class draws nothing itself. Each value is a plain dependency property with no metadata, so
 * it has no change callback and starts at its type's default until it is set. The constructor
 * points the default style key at this type, so the theme style written for ImageRadioButton
 * replaces the one inherited from RadioButton.
 */
namespace BelneLia.Visualisation.Controls.Support
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// A radio button with image and a label
    /// </summary>
    public class ImageRadioButton : RadioButton
    {
        #region Dependency Properties
        /// <summary>
        /// The ImageSource dependency property
        /// </summary>
        public static readonly DependencyProperty ImageSourceProperty = DependencyProperty.Register("ImageSource", typeof(ImageSource), typeof(ImageRadioButton), null);

        /// <summary>
        /// The Caption dependency property
        /// </summary>
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register("Caption", typeof(string), typeof(ImageRadioButton), null);

        /// <summary>
        /// The ImageStretch dependency property
        /// </summary>
        public static readonly DependencyProperty ImageStretchProperty = DependencyProperty.Register("ImageStretch", typeof(Stretch), typeof(ImageRadioButton), null);

        /// <summary>
        /// The ImageMargin dependency property
        /// </summary>
        public static readonly DependencyProperty ImageMarginProperty = DependencyProperty.Register("ImageMargin", typeof(Thickness), typeof(ImageRadioButton), null);

        /// <summary>
        /// The BorderRadius dependency property
        /// </summary>
        public static readonly DependencyProperty BorderRadiusProperty = DependencyProperty.Register("BorderRadius", typeof(CornerRadius), typeof(ImageRadioButton), null);
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the ImageRadioButton class
        /// </summary>
        public ImageRadioButton()
        {
            // Without this line the control would pick up the plain RadioButton style, and the
            // template that uses these properties would never be applied.
            DefaultStyleKey = typeof(ImageRadioButton);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the ImageSource
        /// </summary>
        public ImageSource ImageSource
        {
            // XAML and bindings call GetValue and SetValue directly and skip these wrappers, so
            // any extra logic placed here would not run for them.
            get { return (ImageSource)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }

        /// <summary>
        /// Gets or sets the Caption
        /// </summary>
        public string Caption
        {
            get { return (string)GetValue(CaptionProperty); }
            set { SetValue(CaptionProperty, value); }
        }

        /// <summary>
        /// Gets or sets the image stretch option
        /// </summary>
        public Stretch ImageStretch
        {
            get { return (Stretch)GetValue(ImageStretchProperty); }
            set { SetValue(ImageStretchProperty, value); }
        }

        /// <summary>
        /// Gets or sets the margin round the image
        /// </summary>
        public Thickness ImageMargin
        {
            get { return (Thickness)GetValue(ImageMarginProperty); }
            set { SetValue(ImageMarginProperty, value); }
        }

        /// <summary>
        /// Gets or sets the border corner radius
        /// </summary>
        public CornerRadius BorderRadius
        {
            get { return (CornerRadius)GetValue(BorderRadiusProperty); }
            set { SetValue(BorderRadiusProperty, value); }
        }
        #endregion
    }
}
