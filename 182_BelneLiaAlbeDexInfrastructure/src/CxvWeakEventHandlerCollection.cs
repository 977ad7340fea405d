using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using Microsoft.Practices.Composite.Events;

namespace BelneLia.AlbeDex.Infrastructure
{
    /// <summary>
    /// Holds event handlers as DelegateReference entries so subscribers can be collected; a null
    /// collection means no handlers, and the static methods return the collection to store back.
    /// </summary>
    public class CxvWeakEventHandlerCollection : Collection<DelegateReference>
    {
        /// <summary>
        /// Combine event handlers.
        /// </summary>
        /// <param name="handlers">The first event handler of collection.</param>
        /// <param name="value">The <see cref="EventHandler" /> event handler to combine.</param>
        /// <returns>
        /// The given <see cref="CxvWeakEventHandlerCollection"/> that combine together.
        /// </returns>
        /// <remarks>
        /// None.
        /// </remarks>
        public static CxvWeakEventHandlerCollection Combine(CxvWeakEventHandlerCollection handlers, EventHandler value)
        {
            // Each method below catches any exception, shows it with the routine name in a message
            // box, and returns what it has so far rather than throwing.
            string strErr = string.Empty;
            try
            {
                if (value == null)
                {
                    // no-source so return
                    return handlers;
                }

                if (handlers == null)
                {
                    // no handler, so create
                    handlers = new CxvWeakEventHandlerCollection();
                }

                // Passing false to DelegateReference makes it hold the handler weakly, so this
                // list does not keep the subscriber alive.
                handlers.Add(new DelegateReference(value, false));
            }
            catch (Exception ex)
            {
                strErr = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (strErr.Length > 0)
            {
                strErr = strErr + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
                MessageBox.Show(strErr);
            }
            // Callers must store the result, because a null input comes back as a new collection.
            return handlers;
        }

        /// <summary>
        /// Remove items from <see cref="CxvWeakEventHandlerCollection"/>
        /// based on the event handler given.
        /// </summary>
        /// <param name="handlers">The event handler collection to remove from.</param>
        /// <param name="value">The event handler of delegate type to remove.</param>
        /// <returns>
        /// Remaining <see cref="CxvWeakEventHandlerCollection"/>.
        /// </returns>
        /// <remarks>
        /// None.
        /// </remarks>
        public static CxvWeakEventHandlerCollection Remove(CxvWeakEventHandlerCollection handlers, EventHandler value)
        {
            string strErr = string.Empty;
            try
            {
                if (handlers == null)
                {
                    // no list, cannot do anything
                    return handlers;
                }

                // remove event and target
                for (int i = handlers.Count - 1; i >= 0; i--)
                {
                    // Reading Target once per entry keeps the null test and the match test on the
                    // same value.
                    Delegate target = handlers[i].Target;
                    if (target == null)
                    {
                        // if target is nothing then this occurred because at main time
                        // commit of list, the handlers are dead
                        // the remove can be ignored and let the normal cleanup take care of
                        // the issue
                        // remove the dead reference
                        handlers.RemoveAt(i);
                    }

                    // This check also runs after a dead entry was removed at i; when target is
                    // null and value is non-null it never matches, so no second RemoveAt happens.
                    if (target == value)
                    {
                        // remove since the delegate is referencing the given item
                        // don't break out because clean out all instances of item
                        // if found
                        handlers.RemoveAt(i);
                    }
                }

                // if no more items then set to nothing
                if (handlers.Count == 0)
                {
                    // Returning null for an empty list keeps the rule that null means no handlers.
                    handlers = null;
                }
            }
            catch (Exception ex)
            {
                strErr = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (strErr.Length > 0)
            {
                strErr = strErr + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
                MessageBox.Show(strErr);
            }
            return handlers;
        }

        /// <summary>
        /// Remove dead references from <see cref="CxvWeakEventHandlerCollection"/>.
        /// </summary>
        /// <param name="handlers">The event handler collection to remove from.</param>
        /// <returns>
        /// Remaining <see cref="CxvWeakEventHandlerCollection"/>.
        /// </returns>
        /// <remarks>
        /// None.
        /// </remarks>
        public static CxvWeakEventHandlerCollection RemoveDeadReferences(CxvWeakEventHandlerCollection handlers)
        {
            string strErr = string.Empty;
            try
            {
                if (handlers == null)
                {
                    // no list, cannot do anything
                    return handlers;
                }

                // remove dead items from list
                for (int i = handlers.Count - 1; i >= 0; i--)
                {
                    // do a scan to find the any unwanted items which referencing an EventHandler target instance
                    if (handlers[i].Target == null)
                    {
                        // Walking from the end keeps the unvisited indexes valid after RemoveAt.
                        handlers.RemoveAt(i);
                    }
                }

                // if no more items then set to nothing
                if (handlers.Count == 0)
                {
                    handlers = null;
                }
            }
            catch (Exception ex)
            {
                strErr = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (strErr.Length > 0)
            {
                strErr = strErr + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
                MessageBox.Show(strErr);
            }
            return handlers;
        }

        /// <summary>
        /// Notify the collection of event delegates the event occurred.
        /// </summary>
        /// <param name="handlers">The source event delegate.</param>
        /// <param name="sender">Indicates the source outcome of the message.</param>
        /// <param name="args">The data of the event.</param>
        /// <returns>
        /// None.
        /// </returns>
        /// <remarks>
        /// None.
        /// </remarks>
        public static void Notify(CxvWeakEventHandlerCollection handlers, object sender, EventArgs args)
        {
            string strErr = string.Empty;
            try
            {
                if ((handlers == null) || (handlers.Count == 0))
                {
                    // no list, cannot do anything
                    return;
                }
                // Callbacks are copied first so a handler that changes the collection while being
                // called does not upset the loop over it.
                int iCount = handlers.Count;
                EventHandler[] callbacks = new EventHandler[iCount];

                // collect the live callbacks in reverse order
                for (int i = iCount - 1; i >= 0; i--)
                {
                    EventHandler callback = handlers[i].Target as EventHandler;
                    if (callback != null)
                    {
                        // Each live handler keeps its own index, so handlers are called in the
                        // order they were added; dead entries stay null and are skipped, not
                        // removed.
                        callbacks[i] = callback;
                    }
                }

                for (int i = 0; i < iCount; i++)
                {
                    EventHandler callback = callbacks[i];
                    if (callback != null)
                    {
                        // If one handler throws, the later handlers are not called for this event.
                        callback(sender, args);
                    }
                }
            }
            catch (Exception ex)
            {
                strErr = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (strErr.Length > 0)
            {
                strErr = strErr + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
                MessageBox.Show(strErr);
            }
        }
    }
}
