using System;
using System.Collections;
using System.Threading;
using System.Windows.Forms;


namespace Belnelia.ZALDETIA
{
    /* Used to parse out the reference event, and the event ID */
    struct ReferenceEventItem
    {
        /// <summary>
        /// Value type, so each queued item is boxed into the non-generic Queue and unboxed by
        /// Dispatch.
        /// </summary>
        public FIReference refer;
        public Int32 eventId;

        public ReferenceEventItem(FIReference refer, Int32 eventId)
        {
            this.refer = refer;
            this.eventId = eventId;
        }
    }

    /* Our own little event pumper! We fire the events on the UI thread with this */
    internal class ReferenceEventHandler : IDisposable
    {
        private System.Windows.Forms.Timer timer;
        private Queue pending; /* member variable to store event item in a queue until it is ready to be processed */
        private SynchronizationContext uiContext; /* context of the thread that created the handler */

        public ReferenceEventHandler()
        {
            pending = new Queue();
            uiContext = SynchronizationContext.Current;
            timer = new System.Windows.Forms.Timer();
            // Pending items are delivered at most one per 40 ms tick, so a burst of N adds takes
            // about N x 40 ms to drain.
            timer.Interval = 40;
            timer.Tick += new EventHandler(this.Dispatch);
        }

        public void Add(FIReference refer, Int32 eventId)
        {
            // Add may run on any thread, while Dispatch and the timer run on the UI thread; both
            // lock this instance.
            Monitor.Enter(this);

            try
            {
                /* save the event object in a queue */
                ReferenceEventItem item = new ReferenceEventItem(refer, eventId);
                pending.Enqueue(item);

                /* start and dispatch events that are pending in the queue */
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

        /// <summary>
        /// Only one item is taken per tick; the timer keeps ticking until the queue is empty.
        /// </summary>
        public void Dispatch(Object sender, EventArgs timerEventArgs)
        {        
            FIReference refer;
            Int32 eventId;
            ReferenceEventItem queueItem;

            Monitor.Enter(this);

            try
            {
                /* process events from the front of the queue */
                queueItem = (ReferenceEventItem)pending.Dequeue();
                refer = queueItem.refer;
                eventId = queueItem.eventId;

                /* if there are no more events, stop the timer to save on CPU time */
                if (pending.Count == 0)
                {
                    timer.Stop();
                }
            }
            finally
            {
                Monitor.Exit(this);
            }

            /* dispatch the stored event with the event arguments */
            if (refer != null)
            {
                // Called after the lock is released, so a handler that calls Add cannot deadlock.
                refer.HandleNotify(eventId);
            }
        }

        /* stops and releases the timer */
        public void Dispose()
        {
            if (timer != null)
            {
                // Unhooking first keeps a tick already queued from reaching Dispatch after
                // disposal.
                timer.Tick -= new EventHandler(this.Dispatch);
                timer.Stop();
                timer.Dispose();
                timer = null;
            }
        }
    }

}
