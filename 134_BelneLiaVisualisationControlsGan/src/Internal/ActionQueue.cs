/*
 * Coalesces requests to run one action on a WPF dispatcher, so that at most one deferred run is
 * pending at any time. A deferred request posts a wrapper to the dispatcher, at DispatcherPriority
 * when that is set. An immediate request runs the action at once and clears the pending flag, so a
 * wrapper that is already posted does nothing when it arrives.
 */
using System;
using System.Windows.Threading;

namespace BelneLia.Visualisation.Controls.Gantt.Internal
{
    internal class ActionQueue
    {
        /// <summary>
        /// True from the moment a deferred run is posted until the action has run, either through
        /// the wrapper or through an immediate Enqueue.
        /// </summary>
        private bool _queued;

        public DispatcherObject DispatcherObject { get; private set; }
        public Action Action { get; private set; }
        public DispatcherPriority? DispatcherPriority { get; set; }

        public ActionQueue(DispatcherObject dispatcherObject, Action action)
        {
            if (dispatcherObject == null)
            {
                throw new ArgumentNullException("dispatcherObject");
            }
            if (action == null)
            {
                throw new ArgumentNullException("action");
            }

            DispatcherObject = dispatcherObject;
            Action = action;
        }

        public void Enqueue(bool runImmediately)
        {
            // If there is no action then we don't need to enqueue anything.
            if (Action == null)
            {
                return;
            }

            if (runImmediately)
            {
                // Run the action and empty the queue
                Action();
                _queued = false;
            }
            else if (!_queued)
            {
                // If there is no queued action then add this action and start the queue.
                _queued = true;
                Action pendingAction = () =>
                {
                    // The flag is checked again because an immediate Enqueue may already have run
                    // the action and cleared it.
                    if (_queued)
                    {
                        Action();
                        _queued = false;
                    }
                };

                if (DispatcherPriority != null)
                {
                    DispatcherObject.Dispatcher.BeginInvoke(pendingAction, DispatcherPriority.Value);
                }
                else
                {
                    DispatcherObject.Dispatcher.BeginInvoke(pendingAction);
                }
            }
        }
    }
}
