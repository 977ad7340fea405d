using System;
using System.Collections;
using System.Threading;
using System.Windows.Forms;

namespace Belnelia.ZALDETIA
{
    /* Our own little event pumper for solvers: like ReferenceEventHandler, it fires the queued
       solver events on the UI thread. The messages are read when queued, since native code
       owns the FIMessages pointer only for the duration of the callback. */
    internal class SolverEventHandler : IDisposable
    {
        private System.Windows.Forms.Timer timer;
        private Queue pending;
        private SynchronizationContext uiContext; /* context of the thread that created the handler */

        public SolverEventHandler()
        {
            pending = new Queue();
            uiContext = SynchronizationContext.Current;
            timer = new System.Windows.Forms.Timer();
            timer.Interval = 40;
            timer.Tick += new EventHandler(this.Dispatch);
        }

        public void Add(FISolver solver, Int32 eventId, uint messages)
        {
            ASNMessageEventArgs args = messages == 0 ? new ASNMessageEventArgs()
                : (eventId == 2 ? solver.CreateMessage(messages) : solver.CreateMessages(messages));

            Monitor.Enter(this);
            try
            {
                pending.Enqueue(new SolverEventItem(solver, eventId, args));
                if (uiContext != null && SynchronizationContext.Current != uiContext)
                {
                    uiContext.Post(new SendOrPostCallback(this.StartTimer), null);
                }
                else
                {
                    timer.Start();
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /* starts the timer on the thread that created the handler */
        private void StartTimer(Object state)
        {
            Monitor.Enter(this);
            try
            {
                if (timer != null && pending.Count > 0)
                {
                    timer.Start();
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void Dispatch(Object sender, EventArgs timerEventArgs)
        {
            SolverEventItem queueItem;

            Monitor.Enter(this);
            try
            {
                queueItem = (SolverEventItem)pending.Dequeue();
                if (pending.Count == 0)
                {
                    timer.Stop();
                }
            }
            finally
            {
                Monitor.Exit(this);
            }

            if (queueItem.solver != null)
            {
                queueItem.solver.HandleNotify(queueItem.eventID, queueItem.eventargs);
            }
        }

        public void Dispose()
        {
            if (timer != null)
            {
                timer.Tick -= new EventHandler(this.Dispatch);
                timer.Stop();
                timer.Dispose();
                timer = null;
            }
        }
    }
}
