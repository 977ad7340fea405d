using System.Windows;
using System.Windows.Controls;

namespace BelneLia.Visualisation.Controls.StartPage
{
    /// <summary>
    /// A product's start page: its title, sidebar views stacked on the left (each with its row height) and one tab per
    /// RSS feed on the right.
    /// </summary>
    public class StartPage : UserControl
    {
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(string), typeof(StartPage), new PropertyMetadata(string.Empty));

        private readonly Grid _Sidebar = new Grid();
        private readonly TabControl _TabControl = new TabControl();

        public StartPage()
        {
            var title = new TextBlock { FontSize = 20, FontWeight = FontWeights.Bold, Margin = new Thickness(8) };
            title.SetBinding(TextBlock.TextProperty, new System.Windows.Data.Binding("Title") { Source = this });

            var layout = new Grid();
            layout.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            layout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            layout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            layout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            Grid.SetColumnSpan(title, 2);
            Grid.SetRow(_Sidebar, 1);
            Grid.SetRow(_TabControl, 1);
            Grid.SetColumn(_TabControl, 1);
            layout.Children.Add(title);
            layout.Children.Add(_Sidebar);
            layout.Children.Add(_TabControl);
            Content = layout;
        }

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        /// <summary>The feed tabs.</summary>
        public TabControl TabControl
        {
            get { return _TabControl; }
        }

        /// <summary>Adds the view below the sidebar's others, in a row of the height.</summary>
        public void AddSidebarView(GridLength height, UIElement view)
        {
            _Sidebar.RowDefinitions.Add(new RowDefinition { Height = height });
            Grid.SetRow(view, _Sidebar.RowDefinitions.Count - 1);
            _Sidebar.Children.Add(view);
        }

        /// <summary>Adds a tab showing the feed, headed by its title.</summary>
        public void AddRssFeed(RssFeed feed)
        {
            _TabControl.Items.Add(new TabItem { Header = feed.Title, Content = new RssFeedView(feed) });
        }
    }
}
