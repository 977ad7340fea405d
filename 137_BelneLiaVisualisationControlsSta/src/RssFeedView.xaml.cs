using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace BelneLia.Visualisation.Controls.StartPage
{
    /// <summary>
    /// Interaction logic for RssFeedView.xaml
    /// </summary>
    public partial class RssFeedView
    {
        /// <summary>
        /// The rss feed property for this view instance.
        /// </summary>
        public static readonly DependencyProperty RssFeedProperty =
           DependencyProperty.Register("RssFeed", typeof(RssFeed), typeof(RssFeedView),
               new PropertyMetadata(null, OnRssFeedPropertyChanged));

        /// <summary>
        /// Default constructor.
        /// </summary>
        public RssFeedView()
        {
            RssFeed = new RssFeed();
            InitializeComponent();
            ExtraInitialize();
        }
        
        /// <summary>
        /// Constructor w feed
        /// </summary>
        /// <param name="feed"></param>
        public RssFeedView(RssFeed feed)
        {
            // A null argument is replaced with an empty feed, just as in the default constructor.
            RssFeed = feed ?? new RssFeed();
            InitializeComponent();
            ExtraInitialize();
        }
        
        /// <summary>
        /// Do common handling for constructors.
        /// </summary>
        private void ExtraInitialize()
        {
            // Register for Loaded and Unloaded events so we can enable/disable the update timer
            // appropriately
            Loaded += RssFeedView_Loaded;
            Unloaded += RssFeedView_Unloaded;
            _txtBoxPassword.PasswordChanged += _txtBoxPassword_PasswordChanged;
            _feedUriTextBox.KeyDown += _feedUriTextBox_KeyDown;
        }

        /// <summary>
        /// Handle enter key event within the feed uri text box.
        /// </summary>
        private void _feedUriTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // The Text binding updates its source on focus loss by default. Pushing it here
                // makes FeedUri hold the typed text before the refresh runs.
                var bindingExpression = _feedUriTextBox.GetBindingExpression(TextBox.TextProperty);
                if (bindingExpression != null)
                {
                    bindingExpression.UpdateSource();
                }
                if (RssFeed != null)
                {
                    RssFeed.RefreshFeedCommand.Execute(null);
                }
                // Marking Return as handled keeps it from reaching parent elements.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Handles the control 'loaded' event.
        /// </summary>
        private void RssFeedView_Loaded(object sender, RoutedEventArgs e)
        {
            if (RssFeed != null)
            {
                // The update timer runs only while the view is loaded and is given this view's
                // Dispatcher.
                RssFeed.StartFeedUpdateTimer(Dispatcher);
            }
        }
        
        /// <summary>
        /// Handles the control 'unloaded' event.
        /// </summary>
        private void RssFeedView_Unloaded(object sender, RoutedEventArgs e)
        {
            if (RssFeed != null)
            {
                // The timer is stopped on unload, so a view removed from the tree triggers no
                // further refreshes.
                RssFeed.StopFeedUpdateTimer();
            }
        }

        /// <summary>
        /// Password box changed event. Password boxes don't support binding.
        /// So we update the RssFeed model directly that a user provided.
        /// </summary>
        private void _txtBoxPassword_PasswordChanged(object sender, RoutedEventArgs e)
        {
            if (RssFeed != null)
            {
                // The password is passed as a SecureString; this handler never reads the
                // plain-text Password property.
                RssFeed.CredentialsPassword = _txtBoxPassword.SecurePassword;
            }
        }

        /// <summary>
        /// The rss feed shown by this view.
        /// </summary>
        public RssFeed RssFeed
        {
            get { return GetValue(RssFeedProperty) as RssFeed; }
            set { SetValue(RssFeedProperty, value); }
        }

        /// <summary>
        /// Handles setting a new rss feed value.
        /// </summary>
        private static void OnRssFeedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            RssFeedView propertyOwner = d as RssFeedView;
            if (propertyOwner != null)
            {
                // Values that are not an RssFeed arrive here as null.
                propertyOwner.OnRssFeedChanged(args.OldValue as RssFeed, args.NewValue as RssFeed);
            }
        }

        /// <summary>
        /// Virtual method for automatic handling of RssFeed property changes.
        /// Can be overridden to customize ui behavior.
        /// </summary>
        protected virtual void OnRssFeedChanged(RssFeed oldValue, RssFeed newValue)
        {
        }

        /// <summary>
        /// Handles the user clicking a feed link.
        /// </summary>
        private void RssLink_Click(object sender, RoutedEventArgs e)
        {
            Hyperlink rssLink = sender as Hyperlink;
            // The link is taken from the Hyperlink's NavigateUri, which is bound to the item's
            // Link.
            RssFeed.OpenRssLinkCommand.Execute(rssLink.NavigateUri);
        }
    }
}
