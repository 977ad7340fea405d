using System.Windows;
using System.Windows.Markup;

namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// A <see cref="NavigatorView"/> that handle the display of its content via the <see cref="Content"/> property
    /// and the default control template.
    /// </summary>
    [ContentProperty("Content")]
    public class ContentNavigatorView : NavigatorView
    {
        /// <summary>
        /// Content is the XAML content property, so an element written inside the tag is assigned
        /// to this property.
        /// </summary>
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(object), typeof(NavigatorView));

        static ContentNavigatorView()
        {
            // Makes the control look up its own theme style and default template instead of the
            // one for its base type.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ContentNavigatorView), new FrameworkPropertyMetadata(typeof(ContentNavigatorView)));
        }

        public ContentNavigatorView()
            : base()
        {
        }

        public object Content
        {
            get { return this.GetValue(ContentProperty) as object; }
            set { this.SetValue(ContentProperty, value); }
        }
    }
}
