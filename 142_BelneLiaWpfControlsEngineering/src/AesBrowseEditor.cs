using System.Windows;
using System.Windows.Input;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Combination of <see cref="AesValueEdit"/> and a browse button.
    /// </summary>
    public class AesBrowseEditor : AesValueEdit
    {
        /// <summary>
        /// Identifies the <see cref="BrowseVisibility"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty BrowseVisibilityProperty = DependencyProperty.Register(
            "BrowseVisibility",
            typeof(Visibility),
            typeof(AesBrowseEditor),
            new FrameworkPropertyMetadata(Visibility.Visible));

        /// <summary>
        /// Identifies the <see cref="BrowseCommand"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty BrowseCommandProperty = DependencyProperty.Register(
            "BrowseCommand",
            typeof(ICommand),
            typeof(AesBrowseEditor));

        /// <summary>
        /// Initializes static members of the <see cref="AesBrowseEditor"/> class.
        /// </summary>
        static AesBrowseEditor()
        {
            // Gives the browse editor its own default style key, so it picks up a template that
            // can host the browse button instead of the plain value editor's template.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AesBrowseEditor), new FrameworkPropertyMetadata(typeof(AesBrowseEditor)));
        }

        /// <summary>
        /// Gets or sets the Visibility of browse button.
        /// </summary>
        public Visibility BrowseVisibility
        {
            // Defaults to Visible, so the button shows unless a caller hides it.
            get { return (Visibility)GetValue(BrowseVisibilityProperty); }
            set { SetValue(BrowseVisibilityProperty, value); }
        }

        /// <summary>
        /// Gets or sets the Command to open a browse dialog.
        /// </summary>
        public ICommand BrowseCommand
        {
            // No default is registered, so the command is null until bound and the button then has
            // no command to run.
            get { return (ICommand)GetValue(BrowseCommandProperty); }
            set { SetValue(BrowseCommandProperty, value); }
        }
    }
}
