/*
 * SafeObservableCollection is an ObservableCollection that delivers each change notification on
 * the right thread for each subscriber. A handler whose target is a DispatcherObject owned by
 * another thread runs through that dispatcher; other handlers run directly on the thread that
 * changed the collection.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace BelneLia.LanroVex.WpfFindComponent
{
    public class SafeObservableCollection<T> : ObservableCollection<T>
    {
        /// <summary>
        /// The event is overridden so this class holds its own handler list, which
        /// OnCollectionChanged walks one by one.
        /// </summary>
        public override event NotifyCollectionChangedEventHandler CollectionChanged;

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // The reentrancy block stays held for the whole loop, including the blocking
            // cross-thread calls.
            using (this.BlockReentrancy())
            {
                NotifyCollectionChangedEventHandler eventHandler;
                eventHandler = this.CollectionChanged;
                if (eventHandler == null)
                {
                    return;
                }
                var delegates = eventHandler.GetInvocationList();
                // Walk thru invocation list
                foreach (NotifyCollectionChangedEventHandler handler in delegates)
                {
                    // Handlers on static methods or on objects that are not DispatcherObjects have
                    // no dispatcher to use, so they run on the current thread.
                    var dispatcherObject = handler.Target as DispatcherObject;

                    // If the subscriber is a DispatcherObject and different thread
                    if (dispatcherObject != null && dispatcherObject.CheckAccess() == false)
                    {
                        // Invoke handler in the target dispatcher's thread
                        dispatcherObject.Dispatcher.Invoke(DispatcherPriority.DataBind, handler, this, e);
                    }
                    else // Execute handler as is
                        handler(this, e);
                }
            }
        }
    }
}
