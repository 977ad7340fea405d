/*
 * Sets up a ribbon contextual tab. The constructor fills the captions, screen-tip headers and
 * tooltip texts of its groups and buttons from resource strings. When a product communication
 * object is passed in, the tab reads an optional list of names from it by reflection and collapses
 * the matching groups and buttons. The same object drives the enabled state of most buttons
 * through a shared one-way binding. Badge adorners are attached to the announcements and events
 * buttons, and the filters check box handlers forward its state changes as fade events to
 * subscribers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Shapes;
using System.Reflection;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.Resource;
using Infragistics.Windows.Ribbon;

namespace BelneLia.Exchange.RibbonUI
{
    /// <summary>
    /// Interaction logic for ContextualTab.xaml
    /// </summary>
    public partial class ContextualTab : XamRibbon
    {
        /// <summary>
        /// Only the two filters events are raised in this class; note the inversion: checking the
        /// filters box raises FiltersFadeOutClick and unchecking it raises FiltersFadeInClick.
        /// </summary>
        public event RoutedEventHandler FiltersFadeInClick;
        public event RoutedEventHandler FiltersFadeOutClick;
        public event RoutedEventHandler HistoryFadeInClick;
        public event RoutedEventHandler HistoryFadeOutClick;

        #region Public Property

        /// <summary>
        /// Returns the named trainingButton element, whose caption comes from the "LearnAbout"
        /// resource and which is hidden by the "LearnAbout" entry in the list of hidden buttons.
        /// </summary>
        public MenuTool ELearningDropdownButton
        {
            get
            {
                return trainingButton;
            }
        }

        /// <summary>
        /// Returns featureButton, the button captioned from the "RelatedFeatures" resource.
        /// </summary>
        public MenuTool RelatedFeatruesButton
        {
            get
            {
                return featureButton;
            }
        }

        /// <summary>
        /// Returns the screen tip of trainingButton, so callers can change the header that LoadText
        /// set.
        /// </summary>
        public XamRibbonScreenTip ELearningDropdownButtonTooltip
        {
            get
            {
                return trainingButtonScreenTip;
            }
        }
        #endregion

        /// <summary>
        /// InitializeComponent must run first, because the named elements that LoadText writes to
        /// are only created by it.
        /// </summary>
        public ContextualTab()
        {
            InitializeComponent();

            LoadText();
        }

        /// <summary>
        /// Each button receives the same string for its Caption and its screen-tip Header, while
        /// its tooltip Text comes from a separate key.
        /// </summary>
        private void LoadText()
        {
            // The "SearchResults" string becomes the context caption of the whole ribbon through a
            // static helper, while the tab item itself gets the "Options" header below.
            BelneLia.Visualisation.Controls.Support.ContextualRibbon.SetRibbonContextCaption(this, ResourceLoader.LoadString("SearchResults"));
            calveRia_SearchContextualTabItem.Header = ResourceLoader.LoadString("Options");
            browseRibbonGroup.Caption = ResourceLoader.LoadString("BrowseByCategory");
            groupCourse.Caption = ResourceLoader.LoadString("ELearning");
            backButton.Caption = ResourceLoader.LoadString("NavigateBackward");
            backButtonScreenTip.Header = ResourceLoader.LoadString("NavigateBackward");
            backButtonTooltip.Text = ResourceLoader.LoadString("Tooltip_NavigateBackward");
            forwardButton.Caption = ResourceLoader.LoadString("NavigateForward");
            forwardButtonScreenTip.Header = ResourceLoader.LoadString("NavigateForward");
            forwardButtonTooltip.Text = ResourceLoader.LoadString("Tooltip_NavigateForward");
            trainingButton.Caption = ResourceLoader.LoadString("LearnAbout");
            trainingButtonScreenTip.Header = ResourceLoader.LoadString("LearnAbout");
            trainingButtonTooltip.Text = ResourceLoader.LoadString("CourseGroupTip");
            exchangeButton.Caption = ResourceLoader.LoadString("Histories");
            exchangeButtonScreenTip.Header = ResourceLoader.LoadString("Histories");
            exchangeButtonTooltip.Text = ResourceLoader.LoadString("HistoriesTooltip");
            featureButton.Caption = ResourceLoader.LoadString("RelatedFeatures");
            featureButtonScreenTip.Header = ResourceLoader.LoadString("RelatedFeatures");
            featureButtonTooltip.Text = ResourceLoader.LoadString("ReleatedString");
            trainingsButton.Caption = ResourceLoader.LoadString("Training");
            trainingsButtonScreenTip.Header = ResourceLoader.LoadString("Training");
            trainingsButtonTooltip.Text = ResourceLoader.LoadString("TrainingTooltip");
            documentButton.Caption = ResourceLoader.LoadString("Documentation");
            documentButtonScreenTip.Header = ResourceLoader.LoadString("Documentation");
            documentButtonTooltip.Text = ResourceLoader.LoadString("DocumentationTooltip");
            modelsButton.Caption = ResourceLoader.LoadString("Models");
            modelsButtonScreenTip.Header = ResourceLoader.LoadString("Models");
            modelsButtonTooltip.Text = ResourceLoader.LoadString("ModelsTooltip");
            toolsButton.Caption = ResourceLoader.LoadString("Tools");
            toolsButtonScreenTip.Header = ResourceLoader.LoadString("Tools");
            toolsButtonTooltip.Text = ResourceLoader.LoadString("ToolsTooltip");
            literatureButton.Caption = ResourceLoader.LoadString("Literature");
            literatureButtonScreenTip.Header = ResourceLoader.LoadString("Literature");
            literatureButtonTooltip.Text = ResourceLoader.LoadString("LiteratureTooltip");
            eventsButton.Caption = ResourceLoader.LoadString("Events");
            eventsButtonScreenTip.Header = ResourceLoader.LoadString("Events");
            eventsButtonTooltip.Text = ResourceLoader.LoadString("EventsTooltip");
            discussButton.Caption = ResourceLoader.LoadString("DiscussAndBlog");
            discussButtonScreenTip.Header = ResourceLoader.LoadString("DiscussAndBlog");
            discussButtonTooltip.Text = ResourceLoader.LoadString("DiscussAndBlogTooltip");
            productupdateButton.Caption = ResourceLoader.LoadString("Announcements");
            productupdateButtonScreenTip.Header = ResourceLoader.LoadString("Announcements");
            productupdateButtonTooltip.Text = ResourceLoader.LoadString("AnnouncementsTooltip");
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the localized text is already set before
        /// buttons are hidden or bound.
        /// </summary>
        public ContextualTab(IProductCommunication pCommu)
            : this()
        {
            // With a null object, nothing is hidden, but the binding and adorner steps below still
            // run.
            if (null != pCommu)
            {
                List<string> noRibbonButtons = null;
                // The property is looked up by name on the runtime type, so it works for any
                // implementation that exposes a public property called NoRibbonButtons, even one
                // the interface does not declare.
                Type type = pCommu.GetType();
                PropertyInfo[] propertyInfos = type.GetProperties();
                foreach (PropertyInfo propertyInfo in propertyInfos)
                {
                    if (propertyInfo.Name == "NoRibbonButtons")
                    {
                        object obj = propertyInfo.GetValue(pCommu);
                        // If the property holds something other than a List<string>, for example a
                        // string array, the cast yields null and no element is hidden.
                        noRibbonButtons = obj as List<string>;
                        break;
                    }
                }
                // Matching uses List.Contains with ordinal, case-sensitive string equality, and
                // each entry collapses one element. For example, ["Models", "Back"] collapses
                // modelsButton and backButton and leaves all others visible. "ItemOptions" and
                // "MyExchange" hide whole groups (buttonsGroup, groupExchange), and those keys
                // differ from any caption key.
                if (null != noRibbonButtons)
                {
                    if (noRibbonButtons.Contains("ItemOptions"))
                        buttonsGroup.Visibility = Visibility.Collapsed;
                    if (noRibbonButtons.Contains("MyExchange"))
                        groupExchange.Visibility = Visibility.Collapsed;
                    if (noRibbonButtons.Contains("BrowseByCategory"))
                        browseRibbonGroup.Visibility = Visibility.Collapsed;
                    if (noRibbonButtons.Contains("ELearning"))
                        groupCourse.Visibility = Visibility.Collapsed;
                    if (noRibbonButtons.Contains("LearnAbout"))
                        trainingButton.Visibility = Visibility.Collapsed;
                    if (noRibbonButtons.Contains("Models"))
                        modelsButton.Visibility = Visibility.Collapsed;
                    if (noRibbonButtons.Contains("Tools"))
                        toolsButton.Visibility = Visibility.Collapsed;
                    if (noRibbonButtons.Contains("Literature"))
                        literatureButton.Visibility = Visibility.Collapsed;
                    if (noRibbonButtons.Contains("Events"))
                        eventsButton.Visibility = Visibility.Collapsed;
                    if (noRibbonButtons.Contains("DiscussAndBlog"))
                        discussButton.Visibility = Visibility.Collapsed;
                    if (noRibbonButtons.Contains("Announcements"))
                        productupdateButton.Visibility = Visibility.Collapsed;
                    if (noRibbonButtons.Contains("Training"))
                        trainingsButton.Visibility = Visibility.Collapsed;
                    if (noRibbonButtons.Contains("RelatedFeatures"))
                        featureButton.Visibility = Visibility.Collapsed;
                    if (noRibbonButtons.Contains("Back"))
                        backButton.Visibility = Visibility.Collapsed;
                    if (noRibbonButtons.Contains("Forward"))
                        forwardButton.Visibility = Visibility.Collapsed;
                    if (noRibbonButtons.Contains("Documentation"))
                        documentButton.Visibility = Visibility.Collapsed;
                }
            }

            // One Binding instance is shared by all twelve buttons, so their IsEnabled values
            // follow the source's IsLoadingDataCompleted property together. OneWay means changes
            // flow only from source to button, and only when the source raises change
            // notifications.
            Binding graphicBrowserButtonBinding = new Binding();
            graphicBrowserButtonBinding.Source = pCommu;
            graphicBrowserButtonBinding.Path = new PropertyPath("IsLoadingDataCompleted");
            graphicBrowserButtonBinding.Mode = BindingMode.OneWay;

            BindingOperations.SetBinding(trainingButton, IsEnabledProperty, graphicBrowserButtonBinding);
            BindingOperations.SetBinding(modelsButton, IsEnabledProperty, graphicBrowserButtonBinding);
            BindingOperations.SetBinding(toolsButton, IsEnabledProperty, graphicBrowserButtonBinding);
            BindingOperations.SetBinding(literatureButton, IsEnabledProperty, graphicBrowserButtonBinding);
            BindingOperations.SetBinding(eventsButton, IsEnabledProperty, graphicBrowserButtonBinding);
            BindingOperations.SetBinding(discussButton, IsEnabledProperty, graphicBrowserButtonBinding);
            BindingOperations.SetBinding(productupdateButton, IsEnabledProperty, graphicBrowserButtonBinding);
            BindingOperations.SetBinding(trainingsButton, IsEnabledProperty, graphicBrowserButtonBinding);
            BindingOperations.SetBinding(featureButton, IsEnabledProperty, graphicBrowserButtonBinding);
            BindingOperations.SetBinding(backButton, IsEnabledProperty, graphicBrowserButtonBinding);
            BindingOperations.SetBinding(forwardButton, IsEnabledProperty, graphicBrowserButtonBinding);
            BindingOperations.SetBinding(documentButton, IsEnabledProperty, graphicBrowserButtonBinding);

            // The badge adorners track the announcements and events buttons with their matching
            // icon and button type.
            BadgeIconAdorner pNewsBadger = new BadgeIconAdorner(productupdateButton, ProductUpdatesIcon.Current, RibbonButtonType.ProductUpdates);
            // GetAdornerLayer returns null when no ancestor supplies an adorner layer, for
            // instance before the control sits in a visual tree. In that case the badge is
            // silently not attached.
            AdornerLayer pNewsLayer = AdornerLayer.GetAdornerLayer(productupdateButton);
            if (null != pNewsLayer)
            {
                pNewsLayer.Add(pNewsBadger);
            }

            BadgeIconAdorner eventBadger = new BadgeIconAdorner(eventsButton, EventsIcon.Current, RibbonButtonType.Events);
            AdornerLayer eventLayer = AdornerLayer.GetAdornerLayer(eventsButton);
            if (null != eventLayer)
            {
                eventLayer.Add(eventBadger);
            }
        }

        /// <summary>
        /// Reads and writes the tab item's DataContext rather than the ribbon's own. This property
        /// is declared on this class, so code holding the object as a XamRibbon or FrameworkElement
        /// reaches the base DataContext instead.
        /// </summary>
        public object DataContext
        {
            get
            {
                return calveRia_SearchContextualTabItem.DataContext;
            }
            set
            {
                calveRia_SearchContextualTabItem.DataContext = value;
            }

        }
        private void LauncherShow_Click(object sender, RoutedEventArgs e)
        {

        }
        /// <summary>
        /// Skips raising the event when no handler is subscribed, so toggling the box without
        /// subscribers does nothing.
        /// </summary>
        private void filtersDisplayCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            if (null != FiltersFadeOutClick)
                FiltersFadeOutClick(sender, e);
        }

        /// <summary>
        /// Mirror of the Checked handler: unchecking raises the fade-in event with the original
        /// sender and arguments.
        /// </summary>
        private void filtersDisplayCheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            if (null != FiltersFadeInClick)
                FiltersFadeInClick(sender, e);
        }

        #region Public Method
        public void CheckFiltersCheckBox()
        {


        }
        public void UnCheckFiltersCheckBox()
        {


        }

        /// <summary>
        /// In WPF, setting a local value on a property with a OneWay binding removes that binding.
        /// After this call, backButton no longer follows IsLoadingDataCompleted and keeps the value
        /// given here.
        /// </summary>
        public void SetBackButton(bool isEnbled)
        {
            backButton.IsEnabled = isEnbled;
        }
        /// <summary>
        /// Same effect as SetBackButton: the local IsEnabled value replaces the forward button's
        /// binding to IsLoadingDataCompleted.
        /// </summary>
        public void SetForwardButton(bool isEnbled)
        {
            forwardButton.IsEnabled = isEnbled;
        }
        #endregion

        private void browseRibbonGroup_Loaded(object sender, RoutedEventArgs e)
        {
        }


    }
}
