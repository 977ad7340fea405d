/*
 * Shows a window with compounds and databanks tabs and hands AddedSuccessfully back as its dialog
 * result. On load it builds the compounds tab from the constructor arguments. It then creates a
 * child Unity container that shares the parent's case but has its own provider, parameters and
 * event aggregator, and resolves the databanks tab from it. Batch-set completions refresh the
 * provider cache and are forwarded to the parent aggregator. Under a running script, the search
 * text comes from the script arguments and the window closes itself as successful.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using Microsoft.Practices.Unity;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using Microsoft.Practices.Composite.Events;
using BelneLia.Visualisation.CommonShell;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls.Scripting;

namespace BelneLia.LanroVex.WpfFindComponent
{
    /// <summary>
    /// Interaction logic for FindComounds.xaml
    /// </summary>
    public partial class FindComounds : Window
    {
        private int _row;
        private string _root = "";
        private string _searchText = "";
        private IUnityContainer _container;

        public FindComounds(string root, int lRow, string searchText)
        {
            InitializeComponent();

            _root = root;
            _row = lRow;
            _searchText = searchText;
            Loaded += new RoutedEventHandler(FindComounds_Loaded);
            Unloaded += new RoutedEventHandler(FindComounds_Unloaded);
            Closing += new System.ComponentModel.CancelEventHandler(FindComounds_Closing);
        }

        private void FindComounds_Loaded(object sender, RoutedEventArgs e)
        {
            bool bscript = ScriptingSupport.Enabled && ScriptingSupport.ScriptRunning;
            if (bscript)
            {
                // A negative index means there is no SearchText argument, so the constructor's
                // text is kept; a value that is not a string gives null.
                int pos = ScriptingSupport.DialogArgs.Find("SearchText");
                if (pos >= 0)
                    _searchText = ScriptingSupport.DialogArgs[pos].Value as string;
            }

            tabCompounds.Content = new CompoundsTab(_root,_row, _searchText, this);

            _container = FindComponentModule.Container.CreateChildContainer();
            // The case is shared with the parent and registered as externally controlled, so
            // disposing this child does not dispose it. The container-controlled registrations
            // below are singletons of this child only.
            _container.RegisterInstance<CxsCase>(FindComponentModule.Container.Resolve<CxsCase>(), new ExternallyControlledLifetimeManager());
            _container.RegisterType(typeof(CxvSharedParameters), new ContainerControlledLifetimeManager());
            _container.RegisterType(typeof(CxsDataProvider), new ContainerControlledLifetimeManager());
            // A separate aggregator keeps this window's batch-set events apart from the parent's;
            // OnBatchSetCompleted forwards them.
            _container.RegisterType<IEventAggregator, RoutingEventAggregator>(new ContainerControlledLifetimeManager());
            var eventAggregator = _container.Resolve<IEventAggregator>();
            eventAggregator.GetEvent<BatchSetCompletedEvent>().Subscribe(this.OnBatchSetCompleted);

            tabDatabanks.Content = _container.Resolve<DatabanksTab>();

            if (bscript)
            {
                // Queued at Input priority so it runs after loading completes. The two-second
                // sleep runs on the UI thread and blocks the window before it closes with success.
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input, new Action(() =>
                {
                    this.AddedSuccessfully = true;
                    System.Threading.Thread.Sleep(2000);
                    this.Close();
                }));
            }
        }

        private void FindComounds_Unloaded(object sender, RoutedEventArgs e)
        {
            if (_container != null)
            {
                // Disposing also releases the container-controlled singletons. Setting the field
                // to null makes OnBatchSetCompleted skip the cache update afterwards.
                _container.Dispose();
                _container = null;
            }
        }

        public bool? AddedSuccessfully { get; set; }

        void FindComounds_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!(sender is FindComounds))
                return;

            // Passes AddedSuccessfully, possibly null, on as the dialog result. An exception from
            // setting it is shown in a message box instead of stopping the close.
            try
            {
                (sender as FindComounds).DialogResult = this.AddedSuccessfully;
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();

        }

        private void OnBatchSetCompleted(BatchSetCompletedEventArgs args)
        {
            //Update provider's data cache when batch set routing completed
            if (_container != null)
            {
                CxsDataProvider dataProvider = _container.Resolve<CxsDataProvider>();
                dataProvider.UpdateDataCache();
            }

            //get back to ElectrolyteExpert routing state
            IEventAggregator eventAggregator = FindComponentModule.Container.Resolve<IEventAggregator>();
            // Republishing on the parent container's aggregator lets listeners outside this window
            // see the completion. This handler is subscribed only on the child aggregator, so the
            // publish does not call it again.
            eventAggregator.GetEvent<BatchSetCompletedEvent>().Publish(args);
        }
    }
}
