using System.Windows;
using System.Windows.Controls;

namespace BelneLia.AVCA.Infrastructure
{
    /// <summary>
    /// Interaction logic for NavButtonStripped.xaml.
    /// </summary>
    public partial class NavButtonStripped : Button
    {
        /// <summary>
        /// The dependency property for whether this is the current screen or not.
        /// </summary>
        public static readonly DependencyProperty ScreenProperty =
                                                      DependencyProperty.Register(
                                                          "Screen",
                                                          typeof(UIScreens),
                                                          typeof(NavButtonStripped));

        /// <summary>
        /// Constructor.
        /// </summary>
        public NavButtonStripped()
        {
            // Builds the Label TextBlock declared in the XAML.
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets whether this is the current screen or not.
        /// </summary>
        public UIScreens Screen
        {
            // The stored value is boxed as UIScreens; the registration gives no default metadata,
            // so the enum's default value is used.
            get { return (UIScreens)this.GetValue(ScreenProperty); }
            set { this.SetValue(ScreenProperty, value); }
        }
    }
}
