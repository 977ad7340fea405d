// Stand-in for Prism 2's DispatcherEventSubscription and BackgroundEventSubscription: deliver on the UI thread or the thread pool.
using System;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using Microsoft.Practices.Composite.Events;

namespace Microsoft.Practices.Composite.Presentation.Events
{
    /// <summary>
    /// Delivers on the application's UI dispatcher; without a WPF application, on the synchronisation
    /// context of the subscribing thread, else on the publisher's thread.
    /// </summary>
    public class DispatcherEventSubscription<TPayload> : EventSubscription<TPayload>
    {
        private readonly SynchronizationContext _context = SynchronizationContext.Current;

        public DispatcherEventSubscription(IDelegateReference actionReference, IDelegateReference filterReference)
            : base(actionReference, filterReference)
        {
        }

        public override void InvokeAction(Action<TPayload> action, TPayload argument)
        {
            Dispatcher dispatcher = Application.Current != null ? Application.Current.Dispatcher : null;
            if (dispatcher != null)
                dispatcher.BeginInvoke(action, argument);
            else if (_context != null)
                _context.Post(state => action((TPayload)state), argument);
            else
                action(argument);
        }
    }

    public class BackgroundEventSubscription<TPayload> : EventSubscription<TPayload>
    {
        public BackgroundEventSubscription(IDelegateReference actionReference, IDelegateReference filterReference)
            : base(actionReference, filterReference)
        {
        }

        public override void InvokeAction(Action<TPayload> action, TPayload argument)
        {
            ThreadPool.QueueUserWorkItem(state => action((TPayload)state), argument);
        }
    }
}
