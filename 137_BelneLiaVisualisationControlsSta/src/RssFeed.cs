using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Security;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Windows.Threading;
using BelneLia.Visualisation.Controls.Support.Commands;

namespace BelneLia.Visualisation.Controls.StartPage
{
    /// <summary>
    /// An rss or atom feed shown by an RssFeedView: where it is read from, with which credentials,
    /// and the items last read.
    /// </summary>
    public class RssFeed : INotifyPropertyChanged
    {
        private static readonly TimeSpan FeedUpdateInterval = TimeSpan.FromMinutes(30);

        private Uri _feedUri;
        private ObservableCollection<RssFeedItem> _feedItems = new ObservableCollection<RssFeedItem>();
        private RssFeedRequest _request;
        private DispatcherTimer _updateTimer;

        public RssFeed()
        {
            RefreshFeedCommand = new ActionCommand(RefreshFeed);
            OpenRssLinkCommand = new ActionCommand<Uri>(OpenRssLink);
        }

        public string Title { get; set; }

        public bool CanEditFeed { get; set; }

        public Uri FeedUri
        {
            get { return _feedUri; }
            set { _feedUri = value; OnPropertyChanged("FeedUri"); }
        }

        /// <summary>
        /// "domain\user" or "user"; empty sends the current user's default credentials.
        /// </summary>
        public string CredentialsUserName { get; set; }

        public SecureString CredentialsPassword { get; set; }

        /// <summary>
        /// Called with a feed item's link when the user clicks it.
        /// </summary>
        public Action<Uri> OpenRssLinkAction { get; set; }

        public ObservableCollection<RssFeedItem> FeedItems
        {
            get { return _feedItems; }
            private set { _feedItems = value; OnPropertyChanged("FeedItems"); }
        }

        public ICommand RefreshFeedCommand { get; private set; }

        public ICommand OpenRssLinkCommand { get; private set; }

        /// <summary>
        /// Reads the feed now and again every update interval, on the given dispatcher.
        /// </summary>
        public void StartFeedUpdateTimer(Dispatcher dispatcher)
        {
            StopFeedUpdateTimer();
            _updateTimer = new DispatcherTimer(FeedUpdateInterval, DispatcherPriority.Background, (s, e) => RefreshFeed(), dispatcher);
            RefreshFeed();
        }

        public void StopFeedUpdateTimer()
        {
            if (_updateTimer != null)
            {
                _updateTimer.Stop();
                _updateTimer = null;
            }
        }

        /// <summary>
        /// Cancels a request still running and starts a new one; its items replace the shown ones
        /// once it succeeds.
        /// </summary>
        private void RefreshFeed()
        {
            if (_request != null)
            {
                _request.Cancel();
            }
            if (FeedUri == null)
            {
                return;
            }
            var request = new RssFeedRequest { Feed = this };
            _request = request;
            request.FetchRssFeedItemsAsync().ContinueWith(t =>
            {
                if (t.Status == TaskStatus.RanToCompletion && !request.IsCancellationRequested && request.FeedItems != null)
                {
                    FeedItems = request.FeedItems;
                }
            });
        }

        private void OpenRssLink(Uri link)
        {
            if (OpenRssLinkAction != null)
            {
                OpenRssLinkAction(link);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
