using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Threading;

namespace BelneLia.Exchange.MarketplaceControlWpf.InternalImpl
{
    /// <summary>
    /// Manages a locale pool of thread in a multi-threaded system to support a lightweighted 
    /// asynchronized communication approach when the Exchange APIs are running.
    /// </summary>
    public partial class BackgoundThreadContainer : Component
    {
        #region Instances Variable Declaration

        private System.Windows.Threading.Dispatcher _MainDispatcher;

        private IMainControl _IMainControl;

        #endregion Instances Variable Declaration


        #region Events Declaration

        private event WorkerDoWork _OnDoWork;

        /// <summary>
        /// Handlers run on a thread-pool thread, not the UI thread. They must not touch UI objects
        /// directly.
        /// </summary>
        public event WorkerDoWork DoWork
        {
            add
            {
                _OnDoWork += value;
            }
            remove
            {
                _OnDoWork -= value;
            }
        }

        public bool IsAnyBusy
        {
            get
            {

                // Counts login, search and the three history workers only. The user-info and
                // settings workers are not included.
                return backgroundWorkerSearch.IsBusy ||
                    backgroundWorkerLogin.IsBusy ||
                    backgroundWorkerHistory.IsBusy ||
                    backgroundWorkerAllHistory.IsBusy ||
                    backgroundWorkerBrowseHistory.IsBusy;
            }
        }

        public bool IsSearchBusy
        {
            get
            {
                // Only the search worker supports cancellation and abort.
                return backgroundWorkerSearch.IsBusy;
            }
        }

        private event WorkerDoWorkCompleted _OnWorkCompleted;

        /// <summary>
        /// Handlers are raised through each worker's RunWorkerCompleted, with WhichWorker naming
        /// the task that finished.
        /// </summary>
        public event WorkerDoWorkCompleted OnWorkCompleted
        {
            add
            {
                _OnWorkCompleted += value;
            }
            remove
            {
                _OnWorkCompleted -= value;
            }
        }

        #endregion Events Declaration


        #region Constructor

        /// <summary>
        /// Constructor to let Visual Studio Designer create the control
        /// </summary>
        private BackgoundThreadContainer()
        {
            // Must run first because it creates the worker fields that the handlers below attach
            // to.
            InitializeComponent();


            //	Set our DoWork event handler
            this.backgroundWorkerLogin.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);

            //	Set our OnWorkCompleted event handler
            this.backgroundWorkerLogin.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);


            //	Set our DoWork event handler
            this.backgroundWorkerSearch.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);

            //	Set our OnWorkCompleted event handler
            this.backgroundWorkerSearch.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);



            //	Set our DoWork event handler
            this.backgroundWorkerAllHistory.DoWork += new DoWorkEventHandler(BackgroundWorkers_DoWork);

            //	Set our OnWorkCompleted event handler
            this.backgroundWorkerAllHistory.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorkers_RunWorkerCompleted);




            //	Set our DoWork event handler
            this.backgroundWorkerHistory.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);

            //	Set our OnWorkCompleted event handler
            this.backgroundWorkerHistory.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);



            //	Set our DoWork event handler
            this.backgroundWorkerBrowseHistory.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);

            //	Set our OnWorkCompleted event handler
            this.backgroundWorkerBrowseHistory.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);





            //	Set our DoWork event handler
            this.backgroundWorkerUserInfo.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);

            //	Set our OnWorkCompleted event handler
            this.backgroundWorkerUserInfo.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);





            //	Set our DoWork event handler
            this.backgroundWorkerLoadSettings.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);

            //	Set our OnWorkCompleted event handler
            this.backgroundWorkerLoadSettings.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);

            // Detaches the handlers and disposes the workers when this container is disposed.
            this.Disposed += new EventHandler(BackgoundThreadContainer_Disposed);

        }

        void BackgoundThreadContainer_Disposed(object sender, EventArgs e)
        {
            //	Set our DoWork event handler
            this.backgroundWorkerLogin.DoWork -= new DoWorkEventHandler(BackgroundWorker_DoWork);

            //	Set our OnWorkCompleted event handler
            this.backgroundWorkerLogin.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);


            //	Set our DoWork event handler
            this.backgroundWorkerSearch.DoWork -= new DoWorkEventHandler(BackgroundWorker_DoWork);

            //	Set our OnWorkCompleted event handler
            this.backgroundWorkerSearch.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);



            //	Set our DoWork event handler
            this.backgroundWorkerAllHistory.DoWork -= new DoWorkEventHandler(BackgroundWorker_DoWork);

            //	Set our OnWorkCompleted event handler
            this.backgroundWorkerAllHistory.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);


            //	Set our DoWork event handler
            this.backgroundWorkerHistory.DoWork -= new DoWorkEventHandler(BackgroundWorker_DoWork);

            //	Set our OnWorkCompleted event handler
            this.backgroundWorkerHistory.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);



            //	Set our DoWork event handler
            this.backgroundWorkerBrowseHistory.DoWork -= new DoWorkEventHandler(BackgroundWorker_DoWork);

            //	Set our OnWorkCompleted event handler
            this.backgroundWorkerBrowseHistory.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);

            //	Set our DoWork event handler
            this.backgroundWorkerUserInfo.DoWork -= new DoWorkEventHandler(BackgroundWorker_DoWork);

            //	Set our OnWorkCompleted event handler
            this.backgroundWorkerUserInfo.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);

            //	Set our DoWork event handler
            this.backgroundWorkerLoadSettings.DoWork -= new DoWorkEventHandler(BackgroundWorker_DoWork);

            //	Set our OnWorkCompleted event handler
            this.backgroundWorkerLoadSettings.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);

            // Search is the only worker aborted here. Disposing a BackgroundWorker does not stop a
            // running task, so the others can still finish and raise their events.
            this.backgroundWorkerSearch.Abort();
            this.backgroundWorkerSearch.Dispose();
            this.backgroundWorkerLogin.Dispose();
            this.backgroundWorkerHistory.Dispose();
            this.backgroundWorkerBrowseHistory.Dispose();
            this.backgroundWorkerAllHistory.Dispose();
            this.backgroundWorkerUserInfo.Dispose();
            this.backgroundWorkerLoadSettings.Dispose();
        }

        /// <summary>
        /// Required for designer support - this constructor is not used
        /// </summary>
        private BackgoundThreadContainer(System.ComponentModel.IContainer container)
        {
            // Ties this component's lifetime to the designer container, so disposing the container
            // disposes this component.
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="mainUI">Reference to MainUI form. This parameter should be non-null; else exception will be thrown.</param>
        public BackgoundThreadContainer(IMainControl mainUI)
            : this()
        {
            // Checked before MainControl is dereferenced for its dispatcher.
            if (mainUI == null)
            {
                throw new ArgumentNullException("mainUI");
            }

            //	Keep track of the main form
            this._IMainControl = mainUI;

            //	Keep track of the main form's dispatcher thread
            this._MainDispatcher = mainUI.MainControl.Dispatcher;
        }

        #endregion Constructor


        #region   Working Thread Management

        /// <summary>
        /// This method actually starts an asynchronized work. If system is keeping 
        /// a single thread instead of a pool of threads. Then this method should block
        /// the calling thread till the previous working thread
        /// 
        /// For the current implementation, this method will directly return if the previous
        /// thread is still working
        /// </summary>
        /// <param name="worker2Run"></param>
        public void RunWorkerAsynchronized(WorkerName worker2Run, object argument)
        {
            // Returns null for a name that is not mapped to a worker.
            BackgroundWorker worker = this.GetWorker(worker2Run);
            // RunWorkerAsync throws when the worker is already busy. A request made while busy is
            // dropped, not queued, and an unmapped name does nothing.
            if (worker != null && !worker.IsBusy)
            {
                worker.RunWorkerAsync(argument);
            }
        }

        /// <summary>
        /// Reports whether the named worker is running.
        /// </summary>
        public Boolean IsBusy(WorkerName worker2Run)
        {
            BackgroundWorker worker = this.GetWorker(worker2Run);
            if (worker != null)
                return worker.IsBusy;
            else
            {
                // An unmapped name counts as busy, so callers never try to start or wait on a
                // worker that does not exist.
                return true;
            }
        }

        /// <summary>
        /// Get the worker based on the enum value
        /// </summary>
        /// <param name="worker2Wait"></param>
        /// <returns></returns>
        private BackgroundWorker GetWorker(WorkerName worker2Wait)
        {
            // Stays null for any name the switch below does not map.
            BackgroundWorker worker = null;

            switch (worker2Wait)
            {
                case WorkerName.BackgroundWorkerAllHistory:
                    worker = this.backgroundWorkerAllHistory;
                    break;
                case WorkerName.BackgroundWorkerBrowseHistory:
                    worker = this.backgroundWorkerBrowseHistory;
                    break;
                case WorkerName.BackgroundWorkerHistory:
                    worker = this.backgroundWorkerHistory;
                    break;
                case WorkerName.BackgroundWorkerLoadSettings:
                    worker = this.backgroundWorkerLoadSettings;
                    break;
                case WorkerName.BackgroundWorkerLogin:
                    worker = this.backgroundWorkerLogin;
                    break;
                case WorkerName.BackgroundWorkerSearch:
                    worker = this.backgroundWorkerSearch;
                    break;
                case WorkerName.BackgroundWorkerUserInfo:
                    worker = this.backgroundWorkerUserInfo;
                    break;
            }

            return worker;
        }


        private WorkerName GetWhicWorker(object sender)
        {

            //	Get the sender object
            BackgroundWorker whichWorker = sender as BackgroundWorker;

            // Workers are matched by reference. A sender that is not a BackgroundWorker becomes
            // null and matches none of them.
            if (whichWorker == this.backgroundWorkerAllHistory)
            {
                //	We have the worker based on the enum
                return WorkerName.BackgroundWorkerAllHistory;
            }
            else if (whichWorker == this.backgroundWorkerBrowseHistory)
            {
                //	We have the worker based on the enum
                return WorkerName.BackgroundWorkerBrowseHistory;
            }
            else if (whichWorker == this.backgroundWorkerHistory)
            {
                //	We have the worker based on the enum
                return WorkerName.BackgroundWorkerHistory;
            }
            else if (whichWorker == this.backgroundWorkerLoadSettings)
            {
                //	We have the worker based on the enum
                return WorkerName.BackgroundWorkerLoadSettings;
            }
            else if (whichWorker == this.backgroundWorkerLogin)
            {
                //	We have the worker based on the enum
                return WorkerName.BackgroundWorkerLogin;
            }
            else if (whichWorker == this.backgroundWorkerSearch)
            {
                //	We have the worker based on the enum
                return WorkerName.BackgroundWorkerSearch;
            }
            else if (whichWorker == this.backgroundWorkerUserInfo)
            {
                //	We have the worker based on the enum
                return WorkerName.BackgroundWorkerUserInfo;
            }

            // Any sender that is not one of the seven workers, including a non-BackgroundWorker
            // sender, is reported as AllHistory.
            return WorkerName.BackgroundWorkerAllHistory;
        }





        /// <summary>
        /// Waits until the given worker has completed
        /// </summary>
        /// <param name="worker2Wait"></param>
        public void WaitBackgroundWorkerCompleted(WorkerName worker2Wait)
        {
            // A null worker means an unmapped name, and the method returns at once.
            BackgroundWorker worker = this.GetWorker(worker2Wait);

            if (worker != null)
            {
                while (worker.IsBusy)
                {
                    // Each Invoke at SystemIdle returns only after the dispatcher has handled its
                    // pending higher-priority work, so input and rendering go on while this loop
                    // polls. A worker started on the UI thread clears IsBusy in the completion
                    // callback it posts back to that thread, so waiting on that thread without
                    // pumping would never end.
                    this._MainDispatcher.Invoke((Action)delegate
                    {
                    },
                             DispatcherPriority.SystemIdle,
                             new object[] { });
                }
            }
        }
        #endregion

        #region   BackgroundWorker Implementation

        /// <summary>
        /// App background thread worker.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            //	If we cannot call any event
            if (this._OnDoWork == null)
            {
                // With no subscriber the task ends at once with a null Result, and the completed
                // event is still raised.
                return;
            }



            //	We have the worker based on the enum
            WorkerName whichWorker = GetWhicWorker(sender);
            //	Create the argument for the event
            DoWorkEventArgsEx theEvent = new DoWorkEventArgsEx(e);

            // All workers raise the same DoWork event, so subscribers use WhichWorker to decide
            // which task to run.
            theEvent.WhichWorker = whichWorker;

            //	Do the work and wait it to finish.
            this._OnDoWork(theEvent);

            // Copy the subscriber's Result back so RunWorkerCompleted receives it. An exception
            // thrown by the subscriber skips this line and arrives as Error in the completed event
            // instead.
            e.Result = theEvent.Result;
        }


        /// <summary>
        /// Runs on the thread whose synchronization context was current when RunWorkerAsync was
        /// called, which is the UI thread when the task was started there.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //	If we cannot call any event
            if (this._OnWorkCompleted == null)
            {
                return;
            }



            //	We have the worker based on the enum
            WorkerName whichWorker = GetWhicWorker(sender);
            //	Create the argument for the event
            RunWorkerCompletedEventArgsEx theEvent = new RunWorkerCompletedEventArgsEx(e);

            theEvent.WhichWorker = whichWorker;



            //	Raise the completed event.
            this._OnWorkCompleted(theEvent);
        }



        /// <summary>
        /// Wired only to the AllHistory worker. It behaves the same as BackgroundWorker_DoWork.
        /// </summary>
        private void BackgroundWorkers_DoWork(object sender, DoWorkEventArgs e)
        {
            //	If we cannot call any event
            if (this._OnDoWork == null)
            {
                return;
            }


            //	We have the worker based on the enum
            WorkerName whichWorker = GetWhicWorker(sender);

            //	Create the argument for the event
            DoWorkEventArgsEx theEvent = new DoWorkEventArgsEx(e);

            theEvent.WhichWorker = whichWorker;

            //	Do the work and wait it to finish.
            
            
            this._OnDoWork(theEvent);
            e.Result = theEvent.Result;
        }


        /// <summary>
        /// Wired only to the AllHistory worker. It behaves the same as
        /// BackgroundWorker_RunWorkerCompleted.
        /// </summary>
        private void BackgroundWorkers_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //	If we cannot call any event
            if (this._OnWorkCompleted == null)
            {
                return;
            }



            //	We have the worker based on the enum
            WorkerName whichWorker = GetWhicWorker(sender);
            //	Create the argument for the event
            RunWorkerCompletedEventArgsEx theEvent = new RunWorkerCompletedEventArgsEx(e);

            theEvent.WhichWorker = whichWorker;



            //	Raise the completed event.
            this._OnWorkCompleted(theEvent);
        }

        #endregion   BackgroundWorker Implementation
    }
}
