/*
 * Hosts a dockable, hideable document screen that shows a start page with a recent-files sidebar,
 * a getting-started sidebar of links, and several RSS feed tabs. The constructor builds the page,
 * binds zoom, sets the header, creates the refresh command and registers the tools contextual tab,
 * then publishes a creation message. The static AddContextualTabs builds the ribbon tab whose
 * Refresh button reaches the active screen's RefreshFeedsCommand through a binding, and that
 * command runs each feed view's own refresh. Link clicks from the sidebars and feeds go through
 * OpenLink, which asks the shell for a browser screen and falls back to an external browser.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Shapes;
using BelneLia.AlbeDex.Infrastructure;
using BelneLia.Visualisation.CommonImages;
using BelneLia.Visualisation.CommonShell;
using BelneLia.Visualisation.Controls.StartPage;
using BelneLia.Visualisation.Controls.Support.Commands;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Composite.Events;

namespace BelneLia.AlbeDex.Modules.GeneralScreens
{
    public class StartPageScreen : ScreenDocumentControl
    {
        public static string FactoryKey { get { return AOLwnScreenFactoryKeys.StartPageScreenFactory; } }

        public static string ToolsContextualTabKey { get { return "StartPageTools"; } }
        /// <summary>
        /// Changes the defaults for every StartPageScreen so it may be docked and hidden unless an
        /// instance sets these properties itself.
        /// </summary>
        static StartPageScreen()
        {
            AllowDockingProperty.OverrideMetadata(typeof(StartPageScreen),
                new PropertyMetadata(true));
            AllowHidingProperty.OverrideMetadata(typeof(StartPageScreen),
                new PropertyMetadata(true));
        }
        private IEventAggregator _eventAggregator;
        /// <summary>
        /// CreateStartPage runs first and assigns Content, so by the time the constructor ends,
        /// Content is a StartPage; ExecuteRefreshFeedsCommand casts Content on that assumption.
        /// </summary>
        public StartPageScreen(IEventAggregator eventAggregator)
        {
            _eventAggregator = eventAggregator;

            CreateStartPage();

            // Handle zoom
            this.BindScreenZoomToScaleTransform();

            this.Header = "Start_Page";
            this.HeaderImage = CommonImages.Instance.FilterActive_9;
            this.RefreshFeedsCommand = new ActionCommand(ExecuteRefreshFeedsCommand);

            // tell the shell to switch to to the StartPageTools contextual tab when this one is activated
            RequiredContextualTabs.Add(ToolsContextualTabKey);
            // Published only after setup is complete, so listeners see a fully configured screen.
            eventAggregator.GetEvent<MessageEvent>().Publish(new MessageEventArgs()
            {
                Message = "Start Page created"
            });
        }
        #region Refresh Feeds Command
        /// <summary>
        /// Assigned once in the constructor; the ribbon button finds it by the binding path
        /// ActiveDocumentScreen.RefreshFeedsCommand, so renaming this property breaks that button.
        /// </summary>
        public System.Windows.Input.ICommand RefreshFeedsCommand { get; private set; }

        /// <summary>
        /// Walks every tab of the start page's tab control; tabs whose content is not an
        /// RssFeedView are skipped, and each feed's command gets a null parameter.
        /// </summary>
        private void ExecuteRefreshFeedsCommand()
        {
            // refresh all the feeds
            foreach (TabItem tab in (Content as StartPage).TabControl.Items)
            {
                RssFeedView feedView = tab.Content as RssFeedView;
                if (feedView != null)
                {
                    feedView.RssFeed.RefreshFeedCommand.Execute(null);
                }
            }
        }
        #endregion

        #region Static Functions
        public override bool CanReplaceScreen()
        {
            // Start Page screens can never be replaced
            return false;
        }
        #endregion
        #region Start Page

        /// <summary>
        /// Add the Ribbon Tab for the Start Screen
        /// </summary>
        /// <param name="window"></param>
        /// <param name="ribbon"></param>
        internal static void AddContextualTabs(IShellMainWindow window, XamRibbon ribbon)
        {
            // The Key equals ToolsContextualTabKey, the same key the constructor adds to
            // RequiredContextualTabs, which ties this group to start page screens.
            ContextualTabGroup startScreenToolsContextualTabGroup = new ContextualTabGroup()
            {
                Caption = "Start Tools",
                Key = ToolsContextualTabKey,
            };
            ribbon.ContextualTabGroups.Add(startScreenToolsContextualTabGroup);

            RibbonTabItem startPageToolsTab = new RibbonTabItem()
            {
                Name = "startPageToolsTab",
                Header = "Tools",
            };
            startScreenToolsContextualTabGroup.Tabs.Add(startPageToolsTab);

            RibbonGroup startPageToolsGroup = new RibbonGroup()
            {
                Id = "startPageTools",
                Caption = "Tools",
            };
            startPageToolsTab.RibbonGroups.Add(startPageToolsGroup);

            // The button's command is not fixed at build time; the binding below resolves it from
            // whichever document screen is active, and resolves to null when that screen has no
            // such property.
            var refreshFeedButton = new ButtonTool()
            {
                Id = "startPageTools:refreshFeed",
                Caption = "Refresh feeds",

            };
            // need to set item command explicitly here because a direct binding to the window
            // will cause a memory leak
            BindingOperations.SetBinding(refreshFeedButton, ButtonTool.CommandProperty,
                new Binding()
                {
                    Source = window,
                    Path = new PropertyPath("ActiveDocumentScreen.RefreshFeedsCommand"),
                    Mode = BindingMode.OneWay
                });
            startPageToolsGroup.Items.Add(refreshFeedButton);

        }
        /// <summary>
        /// Shows the message in blue on the status bar; the placeholder sidebar commands use it
        /// instead of real actions.
        /// </summary>
        private void ShowStatusMessage(string message)
        {
            EventAggregator.GetEvent<UpdateStatusTextEvent>().Publish(new UpdateStatusTextEventArgs()
            {
                Text = message,
                TextForeground = Brushes.Blue
            });
        }
        /// <summary>
        /// Asks the shell to open the link in a browser screen; the fallback below runs only when
        /// that publish throws.
        /// </summary>
        private void OpenLink(Uri link)
        {
            try
            {
                _eventAggregator.GetEvent<ShowScreenEvent>().Publish(new ShowScreenEventArgs()
                {
                    ScreenFactoryKey = BrowserScreen.FactoryKey,
                    ScreenSubject = new AOLBrowserScreenSubject()
                    {
                        Uri = link
                    }
                });
            }
            catch (Exception)
            {
                // If the embedded internet explorer fails, launch the external web browser
                if (link != null && link.IsAbsoluteUri
                    && (link.Scheme == Uri.UriSchemeHttp || link.Scheme == Uri.UriSchemeHttps))
                {
                    // Relative links, null links and schemes other than http or https are dropped
                    // without notice; an exception from Process.Start is not caught here.
                    Process.Start(link.ToString());
                }
            }
        }
        /// <summary>
        /// The first sidebar gets a star height and so takes the space left over, while the second
        /// is sized to its content; the link commands capture the local Uri values.
        /// </summary>
        private void CreateStartPage()
        {
            StartPage startPage = new StartPage()
            {
                Title = AOLUtils.AppUtils.ProductName
            };

            Uri tutorialsUri = new Uri("http://support.vendor.example/AllFrameFile.asp?/supportpublicasp/ProductPublic.asp?id1=4&id2=Aspen%20Plus&id3=all&id4=23.0");
            Uri trainingUri = new Uri("http://support.vendor.example/AllFrameFile.asp?/supportpublicasp/ProductPublic.asp?id1=4&id2=Aspen%20Plus&id3=all&id4=23.0");
            Uri supportUri = new Uri("http://support.vendor.example/AllFrameFile.asp?/supportpublicasp/ProductPublic.asp?id1=4&id2=Aspen%20Plus&id3=all&id4=23.0");
            Uri documentationUri = new Uri("http://support.vendor.example/webteamasp/Documentsearch_list.asp?PrevVer=no&at2_division='PDO'&at2_product_id=4");
            startPage.AddSidebarView(new GridLength(1, GridUnitType.Star),
                  new MRUSidebar()
                  {
                      NewFileCommand = new ActionCommand(() => ShowStatusMessage("New File")),
                      OpenOtherFileCommand = new ActionCommand(() => ShowStatusMessage("Open Other File")),
                      MRUFiles =
                      {
                          new MRUFile()
                          {
                              // A fixed list of two entries; opening one only reports its path on
                              // the status bar.
                              FilePath = @"C:\users\sampleuser\My Documents\testprob.bkp"
                          },
                          new MRUFile()
                          {
                              FilePath = @"C:\users\sampleuser\My Documents\pfdtut.bkp"
                          },
                      },
                      DefaultOpenAction = (file) => ShowStatusMessage("Open file: " + file.FilePath),
                  });
            startPage.AddSidebarView(GridLength.Auto,
                  new GetStartedSidebar()
                  {
                      WhatsNewImage = CommonImages.Instance.New_16,
                      WhatsNewCommand = new ActionCommand(() => ShowStatusMessage("Whats New")),
                      SearchCommand = new ActionCommand(() => ShowStatusMessage("Oops, no search supported")),
                      TutorialsCommand = new ActionCommand(() => OpenLink(tutorialsUri)),
                      TrainingCommand = new ActionCommand(() => OpenLink(trainingUri)),
                      DocumentationCommand = new ActionCommand(() => OpenLink(documentationUri)),
                      CustomerSupportCommand = new ActionCommand(() => OpenLink(supportUri)),
                  });

            // One delegate shared by every feed, so any feed's link opens through OpenLink.
            Action<Uri> openRssLink = OpenLink;
            startPage.AddRssFeed(new RssFeed()
            {
                Title = "Product News",
                FeedUri = new Uri(@"http://www.vendor.example/rss/news.xml"),
                OpenRssLinkAction = openRssLink,
            });
            startPage.AddRssFeed(new RssFeed()
            {
                Title = "LanroVex",
                FeedUri = new Uri(@"http://www.vendor.example/rss/lanrovex.xml"),
                OpenRssLinkAction = openRssLink,
            });
            startPage.AddRssFeed(new RssFeed()
            {
                Title = "Hysys",
                FeedUri = new Uri(@"http://www.vendor.example/rss/hysys.xml"),
                OpenRssLinkAction = openRssLink,
            });
            startPage.AddRssFeed(new RssFeed()
            {
                Title = "Events",
                FeedUri = new Uri(@"http://www.vendor.example/rss/events.xml"),
                OpenRssLinkAction = openRssLink,
            });

            // The only feed created with CanEditFeed set to true.
            startPage.AddRssFeed(new RssFeed()
            {
                Title = "My News",
                FeedUri = new Uri(@"http://go.microsoft.com/fwlink/?linkid=87676&clcid=409"),
                CanEditFeed = true,
                OpenRssLinkAction = openRssLink,
            });

            // set the content after configuring all the sdebars 
            Content = startPage;
        }
        #endregion
    }


}
