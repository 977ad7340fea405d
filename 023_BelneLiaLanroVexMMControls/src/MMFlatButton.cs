using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Represents a flat button control which can have rounded corners.
    /// </summary>
    public class MMFlatButton : Button
    {
        /// <summary>
        /// Identifies the CornerRadius dependency property.
        /// </summary>
        public static readonly DependencyProperty CornerRadiusProperty;


        /// <summary>
        /// Gets or sets the corner radius of the flat button.
        /// </summary>
        /// <value>The corner radius.</value>
        public CornerRadius CornerRadius
        {
            get { return (CornerRadius)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }

        /// <summary>
        /// Initializes static members of the MMFlatButton class.
        /// </summary>
        static MMFlatButton()
        {
            // Registered in the static constructor so the field is set before any instance reads
            // it. The default radius of 0 gives square corners unless a style or caller sets one.
            CornerRadiusProperty =
                DependencyProperty.Register("CornerRadius",
                              typeof(CornerRadius),
                              typeof(MMFlatButton),
                              new PropertyMetadata(new CornerRadius(0.0)));

            // The theme must supply a style keyed on MMFlatButton for the button to get its
            // template.
            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(MMFlatButton),
                new FrameworkPropertyMetadata(typeof(MMFlatButton)));
        }

        /// <summary>
        /// Called when [apply template].
        /// </summary>
        /// <value>None.</value>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            return;
        }
    }
}
