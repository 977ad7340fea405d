/*
 * Base class for objects that raise property change notifications through weakly held handlers.
 * PropertyChanged subscribers live in a CxvWeakPropertyChangedCollection. Derived classes can also
 * register plain EventHandlers for one named property, in a lazily created dictionary keyed by
 * property name. OnPropertyChanged prunes collected subscribers, then notifies the property's own
 * handlers first and the general subscribers second. Both stores drop back to null once empty, and
 * each method reports an exception in a message box instead of passing it on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Reflection;
using System.Windows;

namespace BelneLia.AlbeDex.Infrastructure
{
    public class CxvObservableObject : INotifyPropertyChanged
    {
        /// <summary>
        /// This is null until the first subscriber. The static helpers return the instance to
        /// store, which is null when nothing is left.
        /// </summary>
        private CxvWeakPropertyChangedCollection _generalPropertyChangedHandlers;
        /// <summary>
        /// These are the per-property handlers; the field stays null while no property has any.
        /// </summary>
        private Dictionary<string, CxvWeakEventHandlerCollection> _specificPropertyChangedHandlers;

        public event PropertyChangedEventHandler PropertyChanged
        {
            // Combine wraps the handler in a DelegateReference that does not keep the subscriber
            // alive, so this object does not stop a subscriber from being collected.
            add { _generalPropertyChangedHandlers = CxvWeakPropertyChangedCollection.Combine(_generalPropertyChangedHandlers, value); }
            // Remove drops every entry equal to value, together with any dead ones.
            remove { _generalPropertyChangedHandlers = CxvWeakPropertyChangedCollection.Remove(_generalPropertyChangedHandlers, value); }
        }

        protected void AddSpecificPropertyEventHandler(string property, EventHandler value)
        {
            var exceptionMessage = string.Empty;
            try
            {
                CxvWeakEventHandlerCollection handlers = null;

                if (_specificPropertyChangedHandlers != null)
                {
                    _specificPropertyChangedHandlers.TryGetValue(property, out handlers);
                }
                var newHandlers = CxvWeakEventHandlerCollection.Combine(handlers, value);

                // The dictionary is written only when Combine hands back a different instance from
                // the one it was given, so an instance changed in place needs no write-back. The
                // dictionary itself is created on the first write.
                if (newHandlers != handlers)
                {
                    if (_specificPropertyChangedHandlers == null)
                    {
                        _specificPropertyChangedHandlers = new Dictionary<string, CxvWeakEventHandlerCollection>();
                    }
                    _specificPropertyChangedHandlers[property] = newHandlers;
                }
            }
            catch (System.Exception ex)
            {
                exceptionMessage = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (exceptionMessage.Length > 0)
            {
                exceptionMessage += "\r\nRoutine=" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().ToString();
                MessageBox.Show(exceptionMessage);
            }
        }

        protected void RemoveSpecificPropertyEventHandler(string property, EventHandler value)
        {
            var exceptionMessage = string.Empty;
            try
            {
                if (_specificPropertyChangedHandlers == null)
                {
                    return;
                }

                CxvWeakEventHandlerCollection handlers = null;
                if (_specificPropertyChangedHandlers.TryGetValue(property, out handlers))
                {
                    handlers = CxvWeakEventHandlerCollection.Remove(handlers, value);

                    // When the last handler goes, the key is removed, and an empty dictionary is
                    // released to null. This matches the state before any handler was added.
                    if (handlers == null)
                    {
                        _specificPropertyChangedHandlers.Remove(property);

                        if (_specificPropertyChangedHandlers.Count == 0)
                        {
                            _specificPropertyChangedHandlers = null;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                exceptionMessage = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (exceptionMessage.Length > 0)
            {
                exceptionMessage += "\r\nRoutine=" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().ToString();
                MessageBox.Show(exceptionMessage);
            }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            var exceptionMessage = string.Empty;
            try
            {
                // A null propertyName skips the per-property handlers entirely but still reaches
                // the general subscribers.
                if (_specificPropertyChangedHandlers != null && propertyName != null)
                {
                    CxvWeakEventHandlerCollection handlers = null;
                    _specificPropertyChangedHandlers.TryGetValue(propertyName, out handlers);
                    // Pruning before notifying lets a property whose handlers have all been
                    // collected lose its dictionary entry here rather than linger.
                    handlers = CxvWeakEventHandlerCollection.RemoveDeadReferences(handlers);

                    if (handlers == null)
                    {
                        _specificPropertyChangedHandlers.Remove(propertyName);

                        if (_specificPropertyChangedHandlers.Count == 0)
                        {
                            _specificPropertyChangedHandlers = null;
                        }
                    }

                    // Per-property handlers receive EventArgs.Empty rather than the property name,
                    // and they run before the general subscribers.
                    CxvWeakEventHandlerCollection.Notify(handlers, this, EventArgs.Empty);
                }

                if (_generalPropertyChangedHandlers != null)
                {
                    // The pruned result is stored back, so the field returns to null once every
                    // subscriber is gone.
                    _generalPropertyChangedHandlers = CxvWeakPropertyChangedCollection.RemoveDeadReferences(_generalPropertyChangedHandlers);
                    CxvWeakPropertyChangedCollection.Notify(_generalPropertyChangedHandlers, this, propertyName);
                }
            }
            catch (System.Exception ex)
            {
                exceptionMessage = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (exceptionMessage.Length > 0)
            {
                exceptionMessage += "\r\nRoutine=" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().ToString();
                MessageBox.Show(exceptionMessage);
            }
        }

        /// <summary>
        /// Turns a path into a moniker with the cxs: prefix after replacing every Top.appModelV8
        /// with Top.appModel. For example, "Top.appModelV8.Items" becomes "cxs:Top.appModel.Items".
        /// An empty path gives "cxs:", and null gives null.
        /// </summary>
        public static string CxsPathToMoniker(string path)
        {
            var exceptionMessage = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(path))
                {
                    path = path.Replace("Top.appModelV8", "Top.appModel");
                }
            }
            catch (System.Exception ex)
            {
                exceptionMessage = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (exceptionMessage.Length > 0)
            {
                exceptionMessage += "\r\nRoutine=" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().ToString();
                MessageBox.Show(exceptionMessage);
            }
            return path != null ? "cxs:" + path : null;
        }

        /// <summary>
        /// Lets other code in this assembly raise a notification on this object, going through the
        /// same virtual OnPropertyChanged.
        /// </summary>
        internal void RaisePropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }
    }
}
