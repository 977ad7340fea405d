/*
 * Event data asking for the active date to be changed. The requester supplies a nullable new date
 * and, optionally, the window making the request, and a handler can set ActiveDateChanged to
 * report whether the change took place. All three values stay readable and writable after
 * construction.
 */
using System;
using System.Windows.Forms;

namespace Belnelia.BELRELIO.Windows.Controls
{
    public class RequestChangeActiveDateEventArgs : EventArgs
    {
        #region Private Declarations

        private DateTime? newActiveDate;
        /// <summary>
        /// No constructor sets this, so it starts false and only becomes true when a handler sets
        /// it.
        /// </summary>
        private bool activeDateChanged;
        private IWin32Window requestingWindow;

        #endregion

        #region RequestChangeActiveDateEventArgs Constructors

        public RequestChangeActiveDateEventArgs(DateTime? newActiveDate) : base()
        {
            this.newActiveDate = newActiveDate;
        }
        public RequestChangeActiveDateEventArgs(DateTime? newActiveDate, IWin32Window requestingWindow) : base()
        {
            this.newActiveDate = newActiveDate;
            this.requestingWindow = requestingWindow;
        }

        #endregion

        #region Public Properties

        public DateTime? NewActiveDate
        {
            get { return this.newActiveDate; }
            set { this.newActiveDate = value; }
        }
        public bool ActiveDateChanged
        {
            get { return this.activeDateChanged; }
            set { this.activeDateChanged = value; }
        }
        public IWin32Window RequestingWindow
        {
            get { return this.requestingWindow; }
            set { this.requestingWindow = value; }
        }

        #endregion
    }
}
