/*
 * Queues an Action on a Dispatcher at most once while an earlier queued call of the same delegate
 * is still pending, tracking pending calls in a static dictionary keyed by the delegate. The entry
 * is removed after the action runs, so a later call queues it again. Keys use delegate equality
 * (same target and method), so two delegate instances for the same method on the same object count
 * as one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Threading;

namespace BelneLia.Engineering.GridControls
{
    public static class DispatcherExtensions
    {
        private readonly static Dictionary<Action, DispatcherOperation> _operations = new Dictionary<Action, DispatcherOperation>();

        public static void BeginInvokeOnce(this Dispatcher dispatcher, Action action)
        {
            if (dispatcher == null)
                throw new ArgumentNullException("dispatcher");
            if (action == null)
                throw new ArgumentNullException("action");

            // Uses Normal priority.
            dispatcher.BeginInvokeOnce(action, DispatcherPriority.Normal);
        }

        public static void BeginInvokeOnce(this Dispatcher dispatcher, Action action, DispatcherPriority priority)
        {
            if (dispatcher == null)
                throw new ArgumentNullException("dispatcher");
            if (action == null)
                throw new ArgumentNullException("action");

            // A repeat call while pending returns at once, and its priority is ignored.
            if (_operations.ContainsKey(action))
                return;

            // The action is passed as the argument so the wrapper removes exactly its own key. The
            // entry is removed only after act returns, so a call for the same action made from
            // inside act is dropped.
            _operations[action] = dispatcher.BeginInvoke(new Action<Action>(act =>
            {
                act();
                if (_operations.ContainsKey(act))
                    _operations.Remove(act);
            }), priority, action);
        }
    }
}
