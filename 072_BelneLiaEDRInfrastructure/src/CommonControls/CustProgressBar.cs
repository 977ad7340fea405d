/*
 * Wraps a BackgroundWorker in a WPF ProgressBar so work can run off the UI thread while the bar
 * tracks it. Start launches the worker, whose DoWork raises DoBackgroundWork; during the run,
 * Refresh and Reset post reports that the ProgressChanged handler applies to Value, Minimum and
 * Maximum before relaying ProgressStatusChanged. Cancel only sets IsCancel, which each handler
 * reads: later reports are dropped, and on completion the bar returns to Minimum before
 * ProgressWorkCompleted fires.
 */
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
 

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    public class CustProgressBar : ProgressBar
    {
        #region members
        readonly BackgroundWorker m_bgBackWorker;
        #endregion
        #region constructor
        static CustProgressBar()
        {
            // Makes the control look up a theme style keyed by its own type instead of using the
            // ProgressBar style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(CustProgressBar), new FrameworkPropertyMetadata(typeof(CustProgressBar)));
        }
        public CustProgressBar()
        {
            m_bgBackWorker=new BackgroundWorker();
            m_bgBackWorker.DoWork+=new DoWorkEventHandler(m_bgBackWorker_DoWork);
            m_bgBackWorker.ProgressChanged+=new ProgressChangedEventHandler(m_bgBackWorker_ProgressChanged);
            m_bgBackWorker.RunWorkerCompleted+=new RunWorkerCompletedEventHandler(m_bgBackWorker_RunWorkerCompleted);
        }
        #endregion
        #region public instance properties
        /// <summary>
        /// Cleared by Start and set by Cancel; a DoBackgroundWork handler that is already running
        /// is not interrupted and must read this itself to stop early.
        /// </summary>
        public bool IsCancel { get; private set; }
        #endregion
        #region public instance events
        public event RunWorkerCompletedEventHandler ProgressWorkCompleted;
        public event ProgressChangedEventHandler ProgressStatusChanged;
        public event DoWorkEventHandler DoBackgroundWork;
        #endregion
        #region private instance EventHaldlers
        /// <summary>
        /// Subscribers get the worker's own sender and args, so an exception thrown in
        /// DoBackgroundWork reaches them in e.Error.
        /// </summary>
        void  m_bgBackWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
 	        if(IsCancel)
            {
                Value=Minimum;
            }
            if(ProgressWorkCompleted!=null)
            {
                ProgressWorkCompleted(sender,e);
            }
        }
        void m_bgBackWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
 	        if(!IsCancel)
            {
                // A value above the current Maximum is ignored unless it carries new limits, but
                // subscribers are still told.
                // New limits are applied after Value, e.g. Reset(10, 50) sets Value 10, then
                // Minimum 10, Maximum 50.
                if(e.ProgressPercentage<=Maximum||e.UserState!=null)
                {
                    Value=e.ProgressPercentage;
                    if(e.UserState!=null)
                    {
                        Minimum = ((System.Windows.Point) e.UserState).X;
                        Maximum = ((System.Windows.Point) e.UserState).Y;
                    }
                }
                if(ProgressStatusChanged!=null)
                {
                    ProgressStatusChanged(sender,e);
                }
            }
        }
        /// <summary>
        /// Runs on a worker thread, so DoBackgroundWork handlers must not touch the control
        /// directly; e.Argument is the object given to Start(object).
        /// </summary>
        void m_bgBackWorker_DoWork(object sender, DoWorkEventArgs e)
        {
 	         if(DoBackgroundWork!=null&&!IsCancel)
             {
                 DoBackgroundWork(sender,e);
             }
        }
        #endregion
        #region public instance Methods
        public void Start()
        {
            // A call made while a run is in progress is ignored, not queued.
            if (!m_bgBackWorker.IsBusy)
            {
                IsCancel = false;
                m_bgBackWorker.RunWorkerAsync();
            }
        }
        public void Start(object objParam)
        {
            if (!m_bgBackWorker.IsBusy)
            {                
                IsCancel = false;
                m_bgBackWorker.RunWorkerAsync(objParam);
            }
        }
        public void Refresh(int status)
        {
            if(m_bgBackWorker.IsBusy)
            {
                // Set just before reporting, because ReportProgress throws when
                // WorkerReportsProgress is false.
                m_bgBackWorker.WorkerReportsProgress = true;
                m_bgBackWorker.ReportProgress(status);
            }
        }
        public void Reset(double lLimit,double hLimit)
        {
            if(m_bgBackWorker.IsBusy)
            {
                m_bgBackWorker.WorkerReportsProgress = true;
                // The percentage is the lower limit truncated to int, e.g. Reset(2.9, 8) reports 2
                // with Point(2.9, 8).
                m_bgBackWorker.ReportProgress((int) lLimit, new Point(lLimit, hLimit));
            }
        }
        public void Cancel()
        {
            // The zero report is posted only while the worker is busy; the flag set after it is
            // what blocks every later report.
            Refresh(0);
            IsCancel=true;
        }
        #endregion        

    }
}
