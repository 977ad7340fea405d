using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.NewsFeedControl
{
    /// <summary>
    /// Shows a news feed: its items (title as a link, date, description) and status, refreshed by the feed's timer
    /// while the control is loaded.
    /// </summary>
    public class NewsFeedControl : UserControl
    {
        private readonly NewsFeed _Feed;

        public NewsFeedControl(NewsFeed feed)
        {
            _Feed = feed;
            DataContext = feed;

            var status = new TextBlock { Margin = new Thickness(4) };
            status.SetBinding(TextBlock.TextProperty, new Binding("StatusMessage"));
            var items = new ItemsControl { ItemTemplate = CreateItemTemplate() };
            items.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("FeedItems"));

            var panel = new DockPanel();
            DockPanel.SetDock(status, Dock.Bottom);
            panel.Children.Add(status);
            panel.Children.Add(new ScrollViewer { Content = items, VerticalScrollBarVisibility = ScrollBarVisibility.Auto });
            Content = panel;

            Loaded += (s, e) => _Feed.StartFeedUpdateTimer(Dispatcher);
            Unloaded += (s, e) => _Feed.StopFeedUpdateTimer();
        }

        /// <summary>Opens the link of the clicked item.</summary>
        private void OnTitleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var item = ((FrameworkElement)sender).DataContext as NewsFeedItem;
            Uri link;
            if (item != null && Uri.TryCreate(item.Link, UriKind.Absolute, out link))
                _Feed.OpenNewsLinkExcute(link);
        }

        private DataTemplate CreateItemTemplate()
        {
            var panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.SetValue(FrameworkElement.MarginProperty, new Thickness(4));
            var title = new FrameworkElementFactory(typeof(TextBlock));
            title.SetBinding(TextBlock.TextProperty, new Binding("Title"));
            title.SetValue(TextBlock.FontWeightProperty, FontWeights.Bold);
            title.SetBinding(TextBlock.ToolTipProperty, new Binding("Link"));
            title.SetValue(TextBlock.CursorProperty, System.Windows.Input.Cursors.Hand);
            title.AddHandler(UIElement.MouseLeftButtonUpEvent, new System.Windows.Input.MouseButtonEventHandler(OnTitleClick));
            var date = new FrameworkElementFactory(typeof(TextBlock));
            date.SetBinding(TextBlock.TextProperty, new Binding("PubDate"));
            var description = new FrameworkElementFactory(typeof(TextBlock));
            description.SetBinding(TextBlock.TextProperty, new Binding("Description"));
            description.SetValue(TextBlock.TextWrappingProperty, TextWrapping.Wrap);
            panel.AppendChild(title);
            panel.AppendChild(date);
            panel.AppendChild(description);
            return new DataTemplate { VisualTree = panel };
        }
    }
}
