/*
 * Acts as the bindable model for a news feed: it holds the feed address, the fetched items,
 * credential fields and a status message, and raises PropertyChanged for each. Refreshes go
 * through RefreshFeedAction, which cancels any pending NewsFeedRequest, starts a new fetch and
 * applies the result back on the caller's synchronization context. Results from cancelled requests
 * are dropped. StartFeedUpdateTimer repeats the refresh on a DispatcherTimer, and changing
 * FeedUpdateFrequency restarts a running timer. Link opening goes to OpenNewsLinkAction when one
 * is set; otherwise only absolute http and https URIs are launched.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Security;
using System.Threading.Tasks;
using System.Windows.Threading;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.NewsFeedControl
{
    public class NewsFeed : INotifyPropertyChanged
    {
        private Uri _newsUri;
        private ObservableCollection<NewsFeedItem> _feedItems;
        private bool _canEditNews;
        /// <summary>
        /// The value is in milliseconds and StartFeedUpdateTimer reads it; zero or a negative value
        /// keeps the timer from starting.
        /// </summary>
        private double _feedUpdateFrequency = 600000d; // 10 minutes
        private bool _credentialsInputRequired;
        private string _credentialsUserName;
        private SecureString _credentialsPassword;
        private string _statusMessage;
        /// <summary>
        /// Set by the first refresh. Until then, assigning NewsUri only updates the status and does
        /// not start a fetch.
        /// </summary>
        private bool _initialRefreshCalled;
        /// <summary>
        /// Holds the fetch in flight. Each refresh replaces it, and completion clears it only if no
        /// newer request has taken its place.
        /// </summary>
        private NewsFeedRequest _currentRequest;
        private DispatcherTimer _feedUpdateTimer;
        /// <summary>
        /// Stores the dispatcher passed to StartFeedUpdateTimer, so a frequency change restarts on
        /// the same one and ticks can check their thread.
        /// </summary>
        private Dispatcher _updateDispatcher;

        public NewsFeed()
        {
            InitializeAction();
            StatusMessage = Resource.ResourceLoader.LoadString(@"FeedStatus_NoFeedSpecified");
        }

        private void InitializeAction()
        {
            RefreshFeedAction = () =>
            {
                ExecuteRefreshFeedAction();
            };
        }

        public Uri NewsUri
        {
            get
            {
                return _newsUri;
            }

            set
            {
                if (_newsUri != value)
                {
                    _newsUri = value;
                    if (FeedItems != null)
                    {
                        // Empties the current collection in place, so old items disappear at once
                        // while the new address has not yet been fetched.
                        FeedItems.Clear();
                    }
                    OnPropertyChanged(@"NewsUri");
                    if (_newsUri != null)
                    {
                        StatusMessage = Resource.ResourceLoader.LoadString(@"FeedStatus_WaitingForData");

                        if (_initialRefreshCalled)
                        {
                            RefreshFeedAction();
                        }
                    }
                    else
                    {
                        StatusMessage = Resource.ResourceLoader.LoadString(@"FeedStatus_NoFeedSpecified");
                    }
                }
            }
        }

        public ObservableCollection<NewsFeedItem> FeedItems
        {
            get
            {
                return _feedItems;
            }

            // A completed refresh replaces the whole collection rather than filling it, so raising
            // the change is what makes bindings show new items.
            private set
            {
                _feedItems = value;
                OnPropertyChanged(@"FeedItems");
            }
        }

        public bool CanEditNews
        {
            get
            {
                return _canEditNews;
            }

            set
            {
                _canEditNews = value;
                OnPropertyChanged(@"CanEditNews");
            }
        }

        public double FeedUpdateFrequency
        {
            get
            {
                return _feedUpdateFrequency;
            }

            set
            {
                if (_feedUpdateFrequency != value)
                {
                    _feedUpdateFrequency = value;
                    OnFeedUpdateFrequencyChanged();
                }
            }
        }

        private void OnFeedUpdateFrequencyChanged()
        {
            OnPropertyChanged(@"FeedUpdateFrequency");
            // Only a running timer is restarted, which applies the new interval. If the new
            // frequency is zero or less, StartFeedUpdateTimer returns early and the timer stays
            // stopped.
            if (_feedUpdateTimer != null)
            {
                StopFeedUpdateTimer();
                StartFeedUpdateTimer(_updateDispatcher);
            }
        }

        public bool CredentialsInputRequired
        {
            get
            {
                return _credentialsInputRequired;
            }
            set
            {
                if (_credentialsInputRequired != value)
                {
                    _credentialsInputRequired = value;
                    OnPropertyChanged(@"CredentialsInputRequired");
                }
            }
        }

        public string CredentialsUserName
        {
            set 
            {
                if (value != _credentialsUserName)
                {
                    _credentialsUserName = value;
                    OnPropertyChanged(@"CredentialsUserName");
                }
            }

            get
            {
                return _credentialsUserName;
            }
        }

        public SecureString CredentialsPassword
        {
            set
            {
                if (value != _credentialsPassword)
                {
                    _credentialsPassword = value;
                    OnPropertyChanged(@"CredentialsPassword");
                }
            }

            get
            {
                return _credentialsPassword;
            }
        }

        public string StatusMessage
        {
            get
            {
                return _statusMessage;
            }

            set
            {
                if (_statusMessage != value)
                {
                    _statusMessage = value;
                    OnPropertyChanged(@"StatusMessage");
                }
            }
        }

        /// <summary>
        /// Assigned once in the constructor. The timer and NewsUri changes invoke it, as can any
        /// external caller.
        /// </summary>
        public Action RefreshFeedAction
        {
            get;
            private set;
        }

        private void ExecuteRefreshFeedAction()
        {
            _initialRefreshCalled = true;
            // Cancelling marks the old request, so RefreshFeedAsyncComplete discards its result
            // even if it finishes later.
            if (_currentRequest != null)
            {
                _currentRequest.Cancel();
                _currentRequest = null;
            }

            // Clears any earlier credentials prompt; a 401 on this fetch sets it again.
            CredentialsInputRequired = false;

            if (NewsUri == null)
            {
                StatusMessage = Resource.ResourceLoader.LoadString(@"FeedStatus_NoFeedSpecified");
                return;
            }

            // "Waiting" is shown only when nothing is displayed; during a background refresh the
            // existing items and status stay visible.
            if (FeedItems == null || FeedItems.Count == 0)
            {
                StatusMessage = Resource.ResourceLoader.LoadString(@"FeedStatus_WaitingForData");
            }

            var request = new NewsFeedRequest() { Feed = this };
            _currentRequest = request;
            // TaskScheduler.FromCurrentSynchronizationContext throws InvalidOperationException
            // when the calling thread has no synchronization context, so refreshes must start from
            // such a thread, such as the UI thread.
            request.FetchNewsFeedItemsAsync()
                .ContinueWith(
                    t => RefreshFeedAsyncComplete(t, request),
                    TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void RefreshFeedAsyncComplete(Task task, NewsFeedRequest request)
        {
            // A newer refresh may already have replaced this request, so the field is cleared only
            // when it still points here.
            if (request == _currentRequest)
            {
                _currentRequest = null;
            }

            Exception ex = null;
            if (task.IsFaulted)
            {
                ex = task.Exception;
            }

            // A cancelled request's outcome, success or failure, never touches the items or
            // status.
            if (request.IsCancellationRequested)
            {
                return;
            }

            if (ex == null)
            {
                StatusMessage = string.Empty;
                FeedItems = request.FeedItems;
            }
            else
            {
                IEnumerable<Exception> exceptions = null;
                var aggregateException = ex as AggregateException;
                if (aggregateException != null)
                {
                    // Flatten unwraps nested AggregateExceptions, so a WebException buried at any
                    // depth is still examined.
                    exceptions = aggregateException.Flatten().InnerExceptions;
                }
                else
                {
                    exceptions = new[] { ex };
                }

                // Each exception's message overwrites the previous one, so the last one wins. A
                // 401 response clears the message and stops the loop: for [IOException, 401] the
                // result is an empty status with the credentials prompt raised.
                foreach (var currentException in exceptions)
                {
                    var webException = currentException as WebException;
                    if (webException != null)
                    {
                        var response = webException.Response as HttpWebResponse;
                        if (response != null && response.StatusCode == HttpStatusCode.Unauthorized)
                        {
                            StatusMessage = string.Empty;
                            CredentialsInputRequired = true;
                            break;
                        }
                    }

                    StatusMessage = currentException.Message;
                }
            }
        }

        public Action<Uri> OpenNewsLinkAction
        {
            get;
            set;
        }
        
        /// <summary>
        /// Takes object so it can serve as a command target; a parameter that is not a Uri is
        /// ignored.
        /// </summary>
        public void OpenNewsLinkExcute(object param)
        {
            var uri = param as Uri;
            if (uri == null)
            {
                return;
            }

            if (OpenNewsLinkAction != null)
            {
                OpenNewsLinkAction(uri);
            }
            else
            {
                // The fallback drops relative URIs and any scheme other than http or https, such
                // as file or mailto.
                if (!uri.IsAbsoluteUri ||
                    (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                {
                    return;
                }

                Process.Start(uri.AbsoluteUri);
            }
        }

        public void StartFeedUpdateTimer(Dispatcher dispatcher)
        {
            // Calling it again while it runs does nothing, even with a different dispatcher.
            if (_feedUpdateTimer != null)
            {
                return;
            }

            var frequency = FeedUpdateFrequency;
            if (frequency <= 0)
            {
                return;
            }

            _updateDispatcher = dispatcher;
            // This constructor binds the timer to the calling thread's dispatcher, not to the one
            // passed in. ApplicationIdle ticks run only once that dispatcher is idle.
            _feedUpdateTimer = new DispatcherTimer(DispatcherPriority.ApplicationIdle);
            _feedUpdateTimer.Interval = TimeSpan.FromMilliseconds(frequency);
            _feedUpdateTimer.Tick += new EventHandler(_feedUpdateTimer_Tick);
            _feedUpdateTimer.Start();

            // An immediate refresh happens only when no items have been fetched yet. It is queued
            // at idle priority on the given dispatcher, or run synchronously when none was passed.
            if (FeedItems == null)
            {
                if (_updateDispatcher != null)
                {
                    _updateDispatcher.BeginInvoke(
                        DispatcherPriority.ApplicationIdle,
                        (EventHandler)_feedUpdateTimer_Tick,
                        _feedUpdateTimer,
                        new object[] { EventArgs.Empty });
                }
                else
                {
                    this._feedUpdateTimer_Tick(_feedUpdateTimer, EventArgs.Empty);
                }
            }
        }

        public void StopFeedUpdateTimer()
        {
            if (_feedUpdateTimer == null)
            {
                return;
            }

            _feedUpdateTimer.Stop();
            // Clearing the field lets StartFeedUpdateTimer build a fresh timer; the stopped one no
            // longer ticks.
            _feedUpdateTimer = null;
        }

        void _feedUpdateTimer_Tick(object sender, EventArgs args)
        {
            if (_updateDispatcher != null)
            {
                // Throws InvalidOperationException if the tick arrives on a thread other than the
                // dispatcher's.
                _updateDispatcher.VerifyAccess();
            }

            RefreshFeedAction();
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Does nothing when there are no subscribers.
        /// </summary>
        private void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
    }
}
