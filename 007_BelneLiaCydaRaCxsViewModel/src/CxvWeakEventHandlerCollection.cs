using System;
using System.Collections.ObjectModel;
using Microsoft.Practices.Composite.Events;

namespace BelneLia.CydaRa.CxsViewModel
{
	/// <summary>
	/// Collection class to hold weak event references of EventHandlers.
	/// </summary>
	public class CxvWeakEventHandlerCollection: Collection<DelegateReference>
	{ 
		/// <summary>
		/// Adds a new EventHandler to a collection of weak EventHandlers.
		/// </summary>
		/// <param name="handlers">A collection of weak EventHandlers to which the handler will be added.</param>
		/// <param name="value">A new handler to be added to the collection.
		/// If value is null then the method does nothing.</param>
		/// <returns>If handlers is null then the method creates a new collection 
		/// and returns it. Otherwise it returns the handlers collection.</returns>
		public static CxvWeakEventHandlerCollection Combine( CxvWeakEventHandlerCollection handlers, System.EventHandler value )
		{
			if( value == null )
			{
				return handlers;
			}

			if( handlers == null )
			{
				handlers = new CxvWeakEventHandlerCollection();
			}

			// False means the reference does not keep the delegate alive; a handler built from a
			// lambda with no other strong reference can be collected and stop firing.
			handlers.Add( new DelegateReference( value, false ) );
			return handlers;
		}

		/// <summary>
		/// Removes an EventHandler from a collection of weak EventHandlers.
		/// </summary>
		/// <param name="handlers">Collection of weak EventHandlers from which the given
		/// handler will be removed.</param>
		/// <param name="value">The handler to be removed.</param>
		/// <returns>The collection of weak EventHandlers with the given handler
		/// removed. If the original collection is empty after removing the given
		/// handler, the method returns null.
		/// </returns>
		/// <remarks>This method iterates through the entire collection and looks for dead references
		/// and removes them as well.
		/// </remarks>
		public static CxvWeakEventHandlerCollection Remove( CxvWeakEventHandlerCollection handlers, System.EventHandler value )		
		{
			if( handlers == null )
			{
				return handlers;
			}

			// Iterates backwards so RemoveAt does not shift entries still to be visited. Every
			// matching entry is removed, not just the first.
			for( int i = handlers.Count - 1; i >= 0 ; i-- )
			{
				var ed = handlers[ i ].Target;
				if( ed == null )
				{
					handlers.RemoveAt( i );
				}
				else if( ed == value )
				{
					handlers.RemoveAt( i );
				}
			}

			// An empty collection is replaced by null, so callers must store the returned value.
			if( handlers.Count == 0 )
			{
				handlers = null;
			}
			return handlers;
		}

		/// <summary>
		/// Removes all dead references from a collection of weak EventHandlers.
		/// </summary>
		/// <param name="handlers">The collection of weak EventHandlers from which to remove
		/// dead references.</param>
		/// <returns>Returns handlers collection of weak EventHandlers with the dead references 
		/// removed. If the resulting collection is empty, the method returns null.</returns>
		public static CxvWeakEventHandlerCollection RemoveDeadReferences( CxvWeakEventHandlerCollection handlers )
		{
			if( handlers == null )
			{
				return handlers;
			}

			for( int i = handlers.Count - 1; i >= 0; i-- )
			{
				var ed = handlers[ i ].Target;
				if( ed == null )
				{
					handlers.RemoveAt( i );
				}
			}

			if( handlers.Count == 0 )
			{
				handlers = null;
			}
			return handlers;
		}

		/// <summary>
		/// Calls the Invoke method on every referenced object contained in the given collection
		/// of weak EventHandlers.
		/// </summary>
		/// <param name="handlers">One or more EventHandlers to call.</param>
		/// <param name="sender">Source of the event to send to the EventHandlers.</param>
		/// <param name="args">The <see cref="EventArgs"/> object to send to the EventHandlers.
		/// </param>
		public static void Notify(  CxvWeakEventHandlerCollection handlers, object sender, EventArgs args )
		{
			if( handlers == null || handlers.Count == 0 )
			{
				return;
			}

			// get a strong refernece to every handler
			var count = handlers.Count;
			EventHandler[] copy = new EventHandler[ count ];
			for( int i = count - 1 ; i >= 0 ; i-- )
			{
				var handler = handlers[i].Target as EventHandler;
				if( handler != null )
				{
					copy[ i ] = handler;
				}
			}

			// now invoke
			for( int i = 0 ; i < count ; i++ )
			{
				var handler = copy[ i ];
				if( handler != null )
				{
					handler(sender, args);
				}
			}
		}
	}
}
