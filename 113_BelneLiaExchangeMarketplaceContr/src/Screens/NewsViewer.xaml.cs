/*
 * Shows news feeds as tabs: each call to AddNewsFeedView copies a NewsInformation's address, edit
 * flag and link-opening action into a NewsFeed, wraps it in a NewsFeedControl, and adds a TabItem
 * titled from the same record.
 */
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.MarketplaceControlWpf.Controls.NewsFeedControl;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelneLia.Exchange.MarketplaceControlWpf.Screens
{
    public partial class NewsViewer : UserControl, IDisposable
    {
        public NewsViewer()
        {
            InitializeComponent();
        }

        public void NavigateFromMainUI(Transform screenTransform)
        {

        }

        public void AddNewsFeedView(NewsInformation newsInfo)
        {
            NewsFeed _newsFeed = new NewsFeed()
            {
                NewsUri = newsInfo.NewsUri,
                CanEditNews = newsInfo.CanEditNews,
                OpenNewsLinkAction = newsInfo.OpenNewsLinkAction
            };
            NewsFeedControl _newsFeedControl = new NewsFeedControl(_newsFeed);
            TabItem _tabItem = new TabItem() { Content = _newsFeedControl };
            _tabItem.Header = newsInfo.Title;
            // Tabs are appended in call order, and nothing here removes them or merges duplicates,
            // so adding the same record twice gives two tabs.
            _tabControl.Items.Add(_tabItem);
        }

        public void Dispose()
        {
        }
    }
}
