/*
 * Event data for validating a change to a time span, holding both the original and the current
 * start and end times. The original times are read-only after construction, while the current ones
 * have setters, so a handler can replace the proposed span.
 */
using System;

namespace Belnelia.BELRELIO.Windows.Controls
{
    /// <summary>
    /// Summary description for TimeChangeValidateEventArgs.
    /// </summary>
    public class TimeChangeValidateEventArgs : EventArgs
    {
        private DateTime originalStartTime;
        private DateTime originalEndTime;
        private DateTime currentStartTime;
        private DateTime currentEndTime;
        public TimeChangeValidateEventArgs(DateTime oriStart, DateTime oriEnd, DateTime curStart, DateTime curEnd)
        {
            this.originalStartTime = oriStart;
            this.originalEndTime = oriEnd;
            this.currentStartTime = curStart;
            this.currentEndTime = curEnd;
        }

        /// <summary>
        /// Supplies only the current times. The original times stay at default(DateTime), which
        /// equals DateTime.MinValue, so a reader cannot tell them apart from a real minimum value.
        /// </summary>
        public TimeChangeValidateEventArgs(DateTime curStart, DateTime curEnd)
        {
            this.currentStartTime = curStart;
            this.currentEndTime = curEnd;
        }


        public DateTime OriginalStartTime
        {
            get
            {
                return originalStartTime;
            }
        }

        public DateTime OriginalEndTime
        {
            get
            {
                return originalEndTime;
            }
        }

        public DateTime CurrentStartTime
        {
            get 
            {
                return currentStartTime;
            }
            set
            {
                currentStartTime = value;
            }
        }

        public DateTime CurrentEndTime
        {
            get
            {
                return currentEndTime;
            }
            set
            {
                currentEndTime = value;
            }
        }
    }
}
