/*
 * Run status screen that uses whatever RunStatusViewModel arrives through SetStatusViewModelEvent
 * as its data context. It subscribes in the constructor, drops the subscription when unloaded and
 * restores it when loaded again. On each load, it publishes GetStatusViewModelEvent to ask for a
 * view model. Once a view model is set, its message list is watched so the list view scrolls to
 * the newest entry. Closing the screen unsubscribes, detaches from the messages and runs the view
 * model's close command, which saves the close-after-run setting.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Resources.Localization;
using BelneLia.Visualisation.CommonShell;
using Infragistics.Windows.DockManager;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace BelneLia.EDR.Modules.GeneralScreens
{
    public partial class ScreenRunStatus : ScreenContentControl
    {
        /// <summary>
        /// Null until a subscription is made; Loaded uses it to tell whether the subscription is
        /// still live.
        /// </summary>
        SubscriptionToken SetStatusViewModelEventToken = null;

        static ScreenRunStatus()
        {
            AllowInDocumentHostProperty.OverrideMetadata(typeof(ScreenRunStatus),
                new PropertyMetadata(true));
        }

        public ScreenRunStatus(IUnityContainer unityContainer)
        {
            InitializeComponent();
            Header = "Run \nStatus";
            DataContextChanged += frmRunStatus_DataContextChanged;
            UnityContainer = unityContainer;
            if (UnityContainer != null)
            {
                var eventAggregator = UnityContainer.Resolve<IEventAggregator>();
                SetStatusViewModelEventToken = eventAggregator.GetEvent<SetStatusViewModelEvent>().Subscribe(OnSetStatusViewModelEvent);
            }

            Loaded += ScreenRunStatus_Loaded;
            Unloaded += ScreenRunStatus_Unloaded;
        }

        public static string FactoryKey
        {
            get
            {
                return EDRScreenFactoryKeys.RunStatusScreenFactory;
            }
        }

        private void ScreenRunStatus_Unloaded(object sender, RoutedEventArgs e)
        {
            if (UnityContainer != null)
            {
                var eventAggregator = UnityContainer.Resolve<IEventAggregator>();
                // Unsubscribes by handler while keeping the token, which is why Loaded checks
                // whether the token is still registered.
                eventAggregator.GetEvent<SetStatusViewModelEvent>().Unsubscribe(OnSetStatusViewModelEvent);
            }

        }

        private void ScreenRunStatus_Loaded(object sender, RoutedEventArgs e)
        {
            if (SetStatusViewModelEventToken != null)
            {
                var eventAggregator = UnityContainer.Resolve<IEventAggregator>();
                // After an unload the token is no longer contained, so the handler is subscribed
                // again with a new token.
                if (!eventAggregator.GetEvent<SetStatusViewModelEvent>().Contains(SetStatusViewModelEventToken))
                    SetStatusViewModelEventToken = eventAggregator.GetEvent<SetStatusViewModelEvent>().Subscribe(OnSetStatusViewModelEvent);
            }
            else
            {
                var eventAggregator = UnityContainer.Resolve<IEventAggregator>();
                SetStatusViewModelEventToken = eventAggregator.GetEvent<SetStatusViewModelEvent>().Subscribe(OnSetStatusViewModelEvent);
            }

            var vmEventAggregator = UnityContainer.Resolve<IEventAggregator>();
            // Asks for the current status view model each time the screen loads.
            vmEventAggregator.GetEvent<GetStatusViewModelEvent>().Publish(new GetStatusViewModelEventArgs());

            if (Parent is ContentPane)
            {
                ContentPane thisPane = Parent as ContentPane;
                // Closing the pane removes it rather than hiding it.
                if (thisPane != null)
                    thisPane.CloseAction = PaneCloseAction.RemovePane;
            }
        }

        private void OnSetStatusViewModelEvent(SetStatusViewModelEventArgs args)
        {
            // Invoke blocks the publishing thread until the data context is set on the UI thread,
            // since the event may be raised off that thread.
            Application.Current.Dispatcher.Invoke(() =>
            {
                DataContext = args.RSViewModel;
            });
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Without a view model, the screen closes without unsubscribing or running the close
            // command.
            if (DataContext == null)
                return;

            if (UnityContainer != null)
            {
                var eventAggregator = UnityContainer.Resolve<IEventAggregator>();
                eventAggregator.GetEvent<SetStatusViewModelEvent>().Unsubscribe(OnSetStatusViewModelEvent);
            }

            if (DataContext is RunStatusViewModel vm)
            {
                vm.Messages.CollectionChanged -= Messages_CollectionChanged;
                // Runs the view model's save of the close-after-run setting.
                vm.CloseCommand.Execute(null);
            }
        }

        private void frmRunStatus_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (DataContext == null)
                return;

            if (DataContext is RunStatusViewModel vm)
            {
                // Hooks the new view model's list, so each added or cleared message triggers a
                // scroll.
                vm.Messages.CollectionChanged += Messages_CollectionChanged;
            }
        }

        private void Messages_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            var workspace = UnityContainer.Resolve<IShellApplication>();
            if (workspace != null)
            {
                 // Queued at Loaded priority so the list view has generated the new item before
                 // scrolling; it scrolls only when the list has at least one item.
                 Dispatcher.BeginInvoke(DispatcherPriority.Loaded,
                            new Action(() =>
                            {
                                if (listView.Items.Count >= 1)
                                {
                                    listView.ScrollIntoView(listView.Items[listView.Items.Count - 1]);
                                }
                            }));
            }
        }

    }

}
