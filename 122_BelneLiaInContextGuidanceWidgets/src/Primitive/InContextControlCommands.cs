using BelneLia.InContextGuidance.ExchangeIntegration;
using BelneLia.InContextGuidance.Widgets.Internals;
using System;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.InContextGuidance.Widgets.Primitive
{
    /// <summary>
    /// Encapsulates the <see cref="ICommand"/> instances issued by on-screen objects such as search fields, buttons and list-boxes.
    /// </summary>
    public class InContextControlCommands : DependencyObject
    {
        /// <summary>
        /// Backs the <see cref="Search"/> <see cref="DependencyProperty"/>.
        /// </summary>
        public static readonly DependencyProperty SearchProperty = DependencyProperty.Register(nameof(Search), typeof(ICommand), typeof(InContextControlCommands), new PropertyMetadata(OnSearchPropertyChanged));

        /// <summary>
        /// Backs the <see cref="ResolvedSearch"/> <see cref="DependencyProperty"/>.
        /// </summary>
        private static readonly DependencyPropertyKey ResolvedSearchPropertyKey = DependencyProperty.RegisterReadOnly(nameof(ResolvedSearch), typeof(ICommand), typeof(InContextControlCommands), new PropertyMetadata());

        /// <summary>
        /// Backs the <see cref="ResolvedSearch"/> <see cref="DependencyProperty"/>.
        /// </summary>
        public static readonly DependencyProperty ResolvedSearchProperty = ResolvedSearchPropertyKey.DependencyProperty;


        /// <summary>
        /// Backs the <see cref="ItemClicked"/> <see cref="DependencyProperty"/>.
        /// </summary>
        public static readonly DependencyProperty ItemClickedProperty = DependencyProperty.Register(nameof(ItemClicked), typeof(ICommand), typeof(InContextControlCommands), new PropertyMetadata(OnItemClickedPropertyChanged));

        /// <summary>
        /// Backs the <see cref="ResolvedItemClicked"/> <see cref="DependencyProperty"/>.
        /// </summary>
        private static readonly DependencyPropertyKey ResolvedItemClickedPropertyKey = DependencyProperty.RegisterReadOnly(nameof(ResolvedItemClicked), typeof(ICommand), typeof(InContextControlCommands), new PropertyMetadata());

        /// <summary>
        /// Backs the <see cref="ResolvedItemClicked"/> <see cref="DependencyProperty"/>.
        /// </summary>
        public static readonly DependencyProperty ResolvedItemClickedProperty = ResolvedItemClickedPropertyKey.DependencyProperty;


        /// <summary>
        /// Backs the <see cref="Feedback"/> <see cref="DependencyProperty"/>.
        /// </summary>
        public static readonly DependencyProperty FeedbackProperty = DependencyProperty.Register(nameof(Feedback), typeof(ICommand), typeof(InContextControlCommands), new PropertyMetadata(OnFeedbackPropertyChanged));

        /// <summary>
        /// Backs the <see cref="ResolvedFeedback"/> <see cref="DependencyProperty"/>.
        /// </summary>
        private static readonly DependencyPropertyKey ResolvedFeedbackPropertyKey = DependencyProperty.RegisterReadOnly(nameof(ResolvedFeedback), typeof(ICommand), typeof(InContextControlCommands), new PropertyMetadata());

        /// <summary>
        /// Backs the <see cref="ResolvedFeedback"/> <see cref="DependencyProperty"/>.
        /// </summary>
        public static readonly DependencyProperty ResolvedFeedbackProperty = ResolvedFeedbackPropertyKey.DependencyProperty;


        /// <summary>
        /// Optional <see cref="ICommand"/> for executing a custom search on manual entry of text into an on-screen search field.
        /// </summary>
        public ICommand Search
        {
            get => (ICommand)GetValue(SearchProperty);
            set => SetValue(SearchProperty, value);
        }

        /// <summary>
        /// The resolved <see cref="ICommand"/> for executing a custom search on manual entry of text into an on-screen search field.
        /// </summary>
        public ICommand ResolvedSearch
        {
            get => (ICommand)GetValue(ResolvedSearchProperty);
            private set => SetValue(ResolvedSearchPropertyKey, value);
        }

        /// <summary>
        /// Optional <see cref="ICommand"/> for hooking on-screen list-box item selection events.
        /// </summary>
        public ICommand ItemClicked
        {
            get => (ICommand)GetValue(ItemClickedProperty);
            set => SetValue(ItemClickedProperty, value);
        }

        /// <summary>
        /// The resolved <see cref="ICommand"/> for hooking on-screen list-box item selection events.
        /// </summary>
        public ICommand ResolvedItemClicked
        {
            get => (ICommand)GetValue(ResolvedItemClickedProperty);
            private set => SetValue(ResolvedItemClickedPropertyKey, value);
        }

        /// <summary>
        /// Optional <see cref="ICommand"/> for executing a custom action on clicking support feedback buttons.
        /// </summary>
        public ICommand Feedback
        {
            get => (ICommand)GetValue(FeedbackProperty);
            set => SetValue(FeedbackProperty, value);
        }

        /// <summary>
        /// The resolved <see cref="ICommand"/> for executing a custom action on clicking support feedback buttons.
        /// </summary>
        public ICommand ResolvedFeedback
        {
            get => (ICommand)GetValue(ResolvedFeedbackProperty);
            private set => SetValue(ResolvedFeedbackPropertyKey, value);
        }

        /// <summary>
        /// The on-screen object that owns the current set of commands.
        /// </summary>
        public InContextControlBase Owner { get; }

        /// <summary>
        /// Raised when the user executes a search.
        /// </summary>
        public event EventHandler<SearchEventArgs> SearchExecuted;

        /// <summary>
        /// Raised when the user clicks on an external item such as a news link, work-history entry, task entry, or a video link.
        /// </summary>
        public event EventHandler<UrlEventArgs> UrlOpened;

        /// <summary>
        /// Creates a new instance of <see cref="InContextControlCommands"/>.
        /// </summary>
        /// <param name="owner">The on-screen object that owns the current set of commands.</param>
        public InContextControlCommands(InContextControlBase owner)
        {
            // Owner is required because the default feedback url reads its context id.
            Owner = owner ?? throw new ArgumentNullException(nameof(owner));

            // Resolved commands are built once here because a property-changed callback only fires
            // on a change, and the defaults never change.
            RefreshResolvedSearch();
            RefreshResolvedItemClicked();
            RefreshResolvedFeedback();
        }

        private void RefreshResolvedSearch()
        {
            // A custom Search command replaces the default entirely, so the exchange search and
            // the SearchExecuted event are then skipped; a parameter that is not a string arrives
            // as null.
            ResolvedSearch = Search ?? new DelegateCommand(x => DoDefaultSearch(x as string), null);
        }

        private void RefreshResolvedItemClicked()
        {
            // A custom ItemClicked command bypasses OpenUrl, so UrlOpened is not raised for it.
            ResolvedItemClicked = ItemClicked ?? new DelegateCommand(x => DoDefaultItemClicked(x as string), null);
        }

        private void RefreshResolvedFeedback()
        {
            // A custom Feedback command bypasses url building and OpenUrl.
            ResolvedFeedback = Feedback ?? new DelegateCommand(x => DoDefaultFeedback(x as string), null);
        }

        private void DoDefaultSearch(string searchString)
        {
            ExchangeAdapter.Default.SearchExchange(searchString);
            // The event is raised only after the exchange call returns; if that call throws, the
            // event is not raised.
            SearchExecuted?.Invoke(this, new SearchEventArgs(searchString));
        }

        private void DoDefaultItemClicked(string url)
        {
            OpenUrl(url);
        }

        private void DoDefaultFeedback(string feedbackPrefix)
        {
            OpenUrl(CreateFeedbackUrl(feedbackPrefix));
        }

        private string CreateFeedbackUrl(string feedbackPrefix)
        {
            // A null or whitespace prefix is returned unchanged, with no ctxid appended.
            if (!string.IsNullOrWhiteSpace(feedbackPrefix))
            {
                // Add default context ID to the URI is necessary.
                var ctxId = WebUtility.UrlEncode(Owner.Context?.Id ?? Owner.ContextId);

                if (feedbackPrefix.Contains('?'))
                {
                    return $"{feedbackPrefix}&ctxid={ctxId}";
                }
                else
                {
                    return $"{feedbackPrefix}?ctxid={ctxId}";
                }
            }
            else
            {
                return feedbackPrefix;
            }
        }

        private void OpenUrl(string url)
        {
            // UrlOpened is raised after the browser call, so handlers see only urls that were
            // passed on without an exception.
            ExchangeAdapter.Default.OpenBrowser(url);
            UrlOpened?.Invoke(this, new UrlEventArgs(url));
        }

        private static void OnSearchPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as InContextControlCommands).RefreshResolvedSearch();
        }

        private static void OnItemClickedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as InContextControlCommands).RefreshResolvedItemClicked();
        }

        private static void OnFeedbackPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as InContextControlCommands).RefreshResolvedFeedback();
        }
    }
}
