using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;
using System.Threading;
using System.Windows.Threading;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    /// <summary>
    /// Interaction logic for ThreadLoading.xaml
    /// </summary>
    public partial class ThreadLoading : UserControl
    {
        private bool _Loaded = false;
        // Create our own Dispatcher and run it on a new thread

        private Dispatcher _anotherDispatcher;
        private string _contentText = string.Empty;
        private LoadAnimation _loadCtrl = null;
        private VisualPresentationSource _visualTargetPS = null;

        public ThreadLoading(string contentText)
        {
            InitializeComponent();

            _contentText = contentText;
        }

        public void Stop()
        {
            // First detach the HostVisual on the UI thread, which owns it.
            HostVisual hostVisual = Loader1.Child as System.Windows.Media.HostVisual;
            if (hostVisual != null && hostVisual.Children != null)
            {
                hostVisual.Children.Clear();
            }
            Loader1.Child = null;

            // If the worker never built the element, there is nothing to stop on its thread.
            if (_anotherDispatcher != null && _loadCtrl != null)
            {
                // The animation and the source belong to the worker's dispatcher, so they are
                // stopped and disposed there. Invoke blocks until that is done.
                _anotherDispatcher.Invoke(
                    System.Windows.Threading.DispatcherPriority.Normal,
                    new System.Action(() =>
                    {
                        _loadCtrl.Stop();

                        if (_visualTargetPS != null)
                        {
                            try
                            {
                                _visualTargetPS.Dispose();
                            }
                            catch
                            {
                            }
                        }
                    }));

                // Shutting down ends Dispatcher.Run in LoadingWorkerThread, which lets the worker
                // thread exit.
                _anotherDispatcher.InvokeShutdown();
            }
        }

        private void UserControl_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Loaded can fire again when the control is re-added to the tree. The flag keeps it to
            // one worker thread per instance.
            if (!_Loaded)
            {
                _Loaded = true;
                Loader1.Child = CreateLoadingElementOnWorkerThread();
            }
        }

        /// <summary>
        /// creates the element that will be displayed -- runs on the creating thread
        /// 
        /// this method will do whatever work is needed to create the element but instead
        /// of returning the element, it returns a HostVisual that is the "container"
        /// for the element
        /// </summary>
        private HostVisual CreateLoadingElementOnWorkerThread()
        {
            HostVisual hostVisual = new HostVisual();

            // create a background thread
            Thread backgroundThread = new Thread(LoadingWorkerThread);
            // WPF elements need an STA thread. IsBackground stops this thread from keeping the
            // process alive.
            backgroundThread.SetApartmentState(ApartmentState.STA);
            backgroundThread.IsBackground = true;

            // pass the hostVisual as a parameter to the background thread
            backgroundThread.Start(hostVisual);

            // wait for the background thread to start the element
            _event.WaitOne();

            // By now the worker has either hooked a VisualPresentationSource to this HostVisual or
            // failed. Either way it has signalled _event, which the caller waited on above.
            return hostVisual;
        }

        /// <summary>
        /// creates the element that will be displayed
        /// 
        /// Note:  This method is called on the new thread.  The element that is returned must not
        /// have been previously constructed -- ctor must be run on the new thread.  Also, this class must
        /// operate independant of the normal context (no access to app or inherited resources) and must construct
        /// it's needed resources directly.
        /// </summary>
        private FrameworkElement CreateLoadingElement()
        {
            //this thread is used by LoadingWorkerThread -- hold onto the dispatcher so that we can shut
            //it down when the background work has finished
            _anotherDispatcher = Dispatcher.CurrentDispatcher;

            _loadCtrl = new LoadAnimation();
            _loadCtrl.IsRunInTread = true;

            _loadCtrl.ToolTip = _contentText;

            return _loadCtrl;
        }

        /// <summary>
        /// this method is running on the background thread
        /// it creates the element that will be displayed and points the hostVisual
        /// at the new element and then runs the thread's dispatcher
        /// </summary>
        /// <param name="arg">The arg.</param>
        private void LoadingWorkerThread(object arg)
        {
            // cast our "argument" to a host visual -- we will point this at
            // the element we are going to create
            bool visualCreated = false;

            try
            {
                HostVisual hostVisual = (HostVisual)arg;
                // create our "target"
                _visualTargetPS = new VisualPresentationSource(hostVisual);  //avoid GC
                // let the main thread know that we've hooked everything up
                _event.Set();

                // flag set
                visualCreated = true;

                // CreateLoadingElement returns the element that is the visual -- point the source at the loading element
                _visualTargetPS.RootVisual = CreateLoadingElement();

                // run the dispatcher - gives the element a chance to work
                System.Windows.Threading.Dispatcher.Run();
            }
            catch (System.Exception)
            {
                // If creation fails before the signal, signal anyway so the UI thread is not left
                // waiting. If it had already signalled, a second Set would leave the event set,
                // and the next instance's wait would pass at once.
                if (!visualCreated)
                {
                    _event.Set();
                }
            }
        }

        /// <summary>
        /// Static, so it is shared by all instances. Each WaitOne consumes exactly one Set.
        /// </summary>
        private static AutoResetEvent _event = new AutoResetEvent(false);
    }
}
