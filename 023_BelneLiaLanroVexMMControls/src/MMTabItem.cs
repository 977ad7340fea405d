using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// One tab of an <see cref="MMTabStrip"/>; tells the strip when its visibility changes. Its page is made when the
    /// tab is first selected (or asked for), from ContentType or from the form ProgId in ContentProgId. Accessible and
    /// Complete, bound to the view model, drive the strip's navigation to the next incomplete tab.
    /// </summary>
    public partial class MMTabItem : HeaderedContentControl, IFormSettings
    {
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register("IsSelected", typeof(bool), typeof(MMTabItem),
                new FrameworkPropertyMetadata(false, (d, e) => { if ((bool)e.NewValue) ((MMTabItem)d).ForceGetContent(); }));
        public static readonly DependencyProperty AccessibleProperty =
            DependencyProperty.Register("Accessible", typeof(bool?), typeof(MMTabItem), new FrameworkPropertyMetadata(null));
        public static readonly DependencyProperty CompleteProperty =
            DependencyProperty.Register("Complete", typeof(bool?), typeof(MMTabItem), new FrameworkPropertyMetadata(null));
        public static readonly DependencyProperty CompletionMessagesProperty =
            DependencyProperty.Register("CompletionMessages", typeof(string), typeof(MMTabItem), new FrameworkPropertyMetadata(null));
        public static readonly DependencyProperty DisabledPromptProperty =
            DependencyProperty.Register("DisabledPrompt", typeof(string), typeof(MMTabItem), new FrameworkPropertyMetadata(null));
        public static readonly DependencyProperty TabDisabledProperty =
            DependencyProperty.Register("TabDisabled", typeof(bool), typeof(MMTabItem), new FrameworkPropertyMetadata(false));

        /// <summary>Whether the tab that holds a page is accessible; pages inherit it.</summary>
        public static readonly DependencyProperty IsOuterTabItemAccessibleProperty =
            DependencyProperty.RegisterAttached("IsOuterTabItemAccessible", typeof(bool), typeof(MMTabItem),
                new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.Inherits));

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        /// <summary>Null: the tab is accessible without a check; false: it cannot be visited.</summary>
        public bool? Accessible
        {
            get { return (bool?)GetValue(AccessibleProperty); }
            set { SetValue(AccessibleProperty, value); }
        }

        /// <summary>Null: no completion check; false: the tab's input is incomplete (see CompletionMessages).</summary>
        public bool? Complete
        {
            get { return (bool?)GetValue(CompleteProperty); }
            set { SetValue(CompleteProperty, value); }
        }

        public string CompletionMessages
        {
            get { return (string)GetValue(CompletionMessagesProperty); }
            set { SetValue(CompletionMessagesProperty, value); }
        }

        public string DisabledPrompt
        {
            get { return (string)GetValue(DisabledPromptProperty); }
            set { SetValue(DisabledPromptProperty, value); }
        }

        public bool TabDisabled
        {
            get { return (bool)GetValue(TabDisabledProperty); }
            set { SetValue(TabDisabledProperty, value); }
        }

        public static bool GetIsOuterTabItemAccessible(DependencyObject d)
        {
            return (bool)d.GetValue(IsOuterTabItemAccessibleProperty);
        }

        public static void SetIsOuterTabItemAccessible(DependencyObject d, bool value)
        {
            d.SetValue(IsOuterTabItemAccessibleProperty, value);
        }

        /// <summary>The form (by ProgId) the tab shows.</summary>
        public string ContentProgId { get; set; }

        /// <summary>The page type the tab shows.</summary>
        public Type ContentType { get; set; }

        [Dependency]
        public IUnityContainer UnityContainer { get; set; }

        public string ContextualRibbonHeader
        {
            get { var ribbon = Content as IShellContextualRibbonEnabled; return ribbon == null ? null : ribbon.ContextualRibbonHeader; }
        }

        public ObservableCollection<RibbonTabItem> ContextualRibbonTabs
        {
            get { var ribbon = Content as IShellContextualRibbonEnabled; return ribbon == null ? null : ribbon.ContextualRibbonTabs; }
        }

        /// <summary>The tab's page, made now if the tab has not shown it yet.</summary>
        public object ForceGetContent()
        {
            if (Content == null)
            {
                Type type = ContentType;
                if (type == null && !string.IsNullOrEmpty(ContentProgId) && UnityContainer != null)
                {
                    type = UnityContainer.Resolve<MMFormsCatalog>().LookupControlType(ContentProgId);
                }
                if (type != null)
                {
                    Content = UnityContainer != null ? UnityContainer.Resolve(type) : Activator.CreateInstance(type);
                }
            }
            return Content;
        }

        public string SaveFormSettings()
        {
            var settings = Content as IFormSettings;
            return settings == null ? null : settings.SaveFormSettings();
        }

        public void RestoreFormSettings(string settings)
        {
            var formSettings = ForceGetContent() as IFormSettings;
            if (formSettings != null)
            {
                formSettings.RestoreFormSettings(settings);
            }
        }

        /// <summary>The tab is closed with its form: its page is closed too.</summary>
        public void OnClosed()
        {
            var page = Content as MMViewModelContainer;
            if (page != null)
            {
                page.OnClosed();
            }
        }

        public static readonly RoutedEvent VisibilityChangedEvent =
            EventManager.RegisterRoutedEvent("VisibilityChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<Visibility>), typeof(MMTabItem));

        static MMTabItem()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMTabItem), new FrameworkPropertyMetadata(typeof(MMTabItem)));
            VisibilityProperty.OverrideMetadata(typeof(MMTabItem), new FrameworkPropertyMetadata(Visibility.Visible, OnVisibilityPropertyChanged));
        }

        private static void OnVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((MMTabItem)d).RaiseEvent(new RoutedPropertyChangedEventArgs<Visibility>((Visibility)e.OldValue, (Visibility)e.NewValue, VisibilityChangedEvent));
        }
    }
}
