/*
 * List of weakly held PropertyChanged handlers, managed through static helpers that take the
 * current collection and return the one the caller should store. A null collection stands for no
 * handlers. Combine creates one on the first subscription, and Remove and RemoveDeadReferences
 * return null once the list empties, which is how CxvObservableObject keeps its field null when
 * unused. Each entry's Target is null once its subscriber has been collected. Exceptions are shown
 * in a message box with the routine name instead of propagating.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using Microsoft.Practices.Composite.Events;

namespace BelneLia.AlbeDex.Infrastructure
{
    public class CxvWeakPropertyChangedCollection : Collection<DelegateReference>
    {
        public static CxvWeakPropertyChangedCollection Combine(CxvWeakPropertyChangedCollection handlers, PropertyChangedEventHandler value)
        {
            var exceptionMessage = string.Empty;
            try
            {
                // A null handler is ignored, and the collection is returned unchanged even when it
                // is still null.
                if (value == null)
                {
                    return handlers;
                }
                if (handlers == null)
                {
                    handlers = new CxvWeakPropertyChangedCollection();
                }

                // The false argument asks DelegateReference not to keep the subscriber alive.
                // Duplicates are not checked, so subscribing the same handler twice adds two
                // entries, and that handler is then called twice per notification.
                handlers.Add(new DelegateReference(value, false));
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
            return handlers;
        }

        public static CxvWeakPropertyChangedCollection Remove(CxvWeakPropertyChangedCollection handlers, PropertyChangedEventHandler value)
        {
            var exceptionMessage = string.Empty;
            try
            {
                if (handlers == null)
                {
                    return handlers;
                }

                // Walking backwards keeps RemoveAt from shifting the indexes not yet visited.
                // Every entry equal to value is removed, not just the first, so a handler added
                // twice goes in one call; dead entries are swept along the way.
                for (var i = handlers.Count - 1; i >= 0; i--)
                {
                    var handler = handlers[i].Target;
                    if (handler == null)
                    {
                        handlers.RemoveAt(i);
                    }
                    // The == operator on delegates compares method and target rather than the
                    // delegate object.
                    if (handler == value)
                    {
                        handlers.RemoveAt(i);
                    }
                }

                // Returning null for an empty list lets the caller drop the collection altogether.
                if (handlers.Count == 0)
                {
                    handlers = null;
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
            return handlers;
        }

        /// <summary>
        /// Only dead entries are removed: for entries A, dead, B the result is A, B. A list holding
        /// only dead entries becomes null.
        /// </summary>
        public static CxvWeakPropertyChangedCollection RemoveDeadReferences(CxvWeakPropertyChangedCollection handlers)
        {
            var exceptionMessage = string.Empty;
            try
            {
                if (handlers == null)
                {
                    return handlers;
                }

                for (var i = handlers.Count - 1; i >= 0; i--)
                {
                    if (handlers[i].Target == null)
                    {
                        handlers.RemoveAt(i);
                    }
                }

                if (handlers.Count == 0)
                {
                    handlers = null;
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
            return handlers;
        }

        public static void Notify(CxvWeakPropertyChangedCollection handlers, object sender, string propertyName)
        {
            var exceptionMessage = string.Empty;
            try
            {
                // A null propertyName is passed on as it is; WPF bindings read null as a change of
                // all properties.
                if (handlers != null)
                {
                    Notify(handlers, sender, new PropertyChangedEventArgs(propertyName));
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

        public static void Notify(CxvWeakPropertyChangedCollection handlers, object sender, PropertyChangedEventArgs args)
        {
            var exceptionMessage = string.Empty;
            try
            {
                if (handlers == null || handlers.Count == 0)
                {
                    return;
                }

                // All targets are resolved into an array before any handler runs. A handler that
                // subscribes or unsubscribes during the notification therefore does not change who
                // is called this time. Dead entries leave a null slot that the second loop skips.
                var count = handlers.Count;

                var currentInvocationList = new Delegate[count];
                for (var i = count - 1; i >= 0; i--)
                {
                    var handler = handlers[i].Target as PropertyChangedEventHandler;
                    if (handler != null)
                    {
                        currentInvocationList[i] = handler;
                    }
                }

                // Handlers run in subscription order. If one throws, the rest are not called, and
                // the exception ends in the catch below.
                for (var i = 0; i < count; i++)
                {
                    var propertyChangedEventHandler = currentInvocationList[i];

                    if (propertyChangedEventHandler != null)
                    {
                        ((PropertyChangedEventHandler)propertyChangedEventHandler)(sender, args);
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
    }
}
