using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.MarketplaceControlWpf.Management;
using BelneLia.Exchange.Resource;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;

namespace BelneLia.Exchange.MarketplaceControlWpf.Screens
{
    /// <summary>
    /// The marketplace tab: the cached marketplace control of the parameters ShellHelper registered under
    /// ExchangeParameterKey, else a new one; its header is the subject's TabHeader.
    /// </summary>
    public class MarketplaceScreen : ScreenContentControl
    {
        public MarketplaceScreen()
        {
            ScreenFactoryKey = ShellHelper.MarketplaceScreenFactoryKey;
        }

        protected MarketplaceControlWpf MainControl { get; private set; }

        public override void InitializeScreen(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            base.InitializeScreen(container, screenSubject, screenState);
            var subject = screenSubject as MarketplaceScreenSubject;
            if (subject != null && !string.IsNullOrEmpty(subject.TabHeader))
                Header = subject.TabHeader;

            var param = container.Resolve<IParameter>(ShellHelper.ExchangeParameterKey) as MarketplaceParameter;
            if (param != null && param.MarketplaceCtlCached != null)
            {
                MainControl = param.MarketplaceCtlCached.Content as MarketplaceControlWpf;
                Content = param.MarketplaceCtlCached;
                return;
            }
            MainControl = new MarketplaceControlWpf { Eventaggregator = EventAggregator };
            Content = new SelfScrollViewer { Content = MainControl };
        }
    }

    /// <summary>The exchange front page: the marketplace control, whose state turns to results returned when a search completes.</summary>
    public class ExchangeFrontPageScreen : MarketplaceScreen, IExchangeFrontPage
    {
        private ExchangeFrontPageState _State = ExchangeFrontPageState.ConnectingToServiceBus;

        public ExchangeFrontPageScreen()
        {
            ScreenFactoryKey = ShellHelper.ExchangeFrontPageScreenFactoryKey;
        }

        public event FrontPageStatusChangedHandler OnFrontPageStatusChangedEvent;

        public ExchangeFrontPageState State
        {
            get { return _State; }
        }

        public ScreenContentControl TheUI
        {
            get { return this; }
        }

        public override void InitializeScreen(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            base.InitializeScreen(container, screenSubject, screenState);
            if (MainControl != null)
                MainControl.EventHandlerSearchCompeted += (sender, e) => SetState(ExchangeFrontPageState.ResultReturnedNoIssue);
        }

        private void SetState(ExchangeFrontPageState newState)
        {
            ExchangeFrontPageState oldState = _State;
            _State = newState;
            if (oldState != newState && OnFrontPageStatusChangedEvent != null)
                OnFrontPageStatusChangedEvent(oldState, newState);
        }
    }

    /// <summary>The news pane: one tab per news feed of the container's INewsFeed.</summary>
    public class NewsScreen : ScreenContentControl
    {
        private readonly NewsViewer _Viewer = new NewsViewer();

        public NewsScreen()
        {
            ScreenFactoryKey = ShellHelper.NewsScreenFactoryKey;
            Content = _Viewer;
        }

        public override void InitializeScreen(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            base.InitializeScreen(container, screenSubject, screenState);
            var subject = screenSubject as MarketplaceScreenSubject;
            Header = subject != null && !string.IsNullOrEmpty(subject.TabHeader) ? subject.TabHeader : ResourceLoader.LoadString("Title_News");
            foreach (NewsInformation newsInfo in container.Resolve<INewsFeed>().GetNewsInfo())
                _Viewer.AddNewsFeedView(newsInfo);
        }
    }

    /// <summary>The recent files list; a double click hands the file to DefaultOpenAction.</summary>
    public class RecentListScreen : ScreenContentControl, IRecentList
    {
        private readonly RecentListViewer _Viewer = new RecentListViewer { IsActivedBefore = true };

        public RecentListScreen()
        {
            ScreenFactoryKey = ShellHelper.RecentListScreenFactoryKey;
            Content = _Viewer;
            _Viewer.DefaultOpenEvent += (sender, e) => { if (DefaultOpenAction != null) DefaultOpenAction(sender as RecentItem); };
            _Viewer.Reload();
        }

        public Action<RecentItem> DefaultOpenAction { get; set; }

        public ScreenContentControl TheUI
        {
            get { return this; }
        }

        public void SetRecentList(List<RecentItem> recentList)
        {
            _Viewer.SetRecentList(new ObservableCollection<RecentItem>(recentList));
        }
    }

    /// <summary>The search box, for the product of the parameters registered under SearchBoxParameterKey and the container's exchange host.</summary>
    public class SearchBoxScreen : ScreenContentControl
    {
        public SearchBoxScreen()
        {
            ScreenFactoryKey = ShellHelper.SearchBoxScreenFactoryKey;
        }

        public override void InitializeScreen(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            base.InitializeScreen(container, screenSubject, screenState);
            IParameter param = container.Resolve<IParameter>(ShellHelper.SearchBoxParameterKey);
            Content = new SearchBoxViewer(param.ProductInfo, container.Resolve<IExchangeHost>());
        }
    }

    /// <summary>The content item selection, for the product of the marketplace parameters the container holds.</summary>
    public class ContentSelectionScreen : ScreenContentControl, ISelectedContentItem
    {
        private ContentItemSelectionCtl _Selection;

        public ContentSelectionScreen()
        {
            ScreenFactoryKey = ShellHelper.ContentSelectionScreenFactoryKey;
        }

        public DocItem SelectedItem
        {
            get { return _Selection == null ? null : _Selection.SelectedDocumentSetInfoUIx; }
        }

        public ScreenContentControl TheScreen
        {
            get { return this; }
        }

        public override void InitializeScreen(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            base.InitializeScreen(container, screenSubject, screenState);
            _Selection = new ContentItemSelectionCtl(container.Resolve<IParameter>(ShellHelper.ExchangeParameterKey));
            Content = _Selection;
        }
    }
}
