using System;
using System.Collections.ObjectModel;
using Microsoft.Practices.Composite.Events;
using System.ComponentModel;

namespace BelneLia.CydaRa.CxsViewModel
{
	/// <summary>
	/// Collection class to hold weak event references of delegates.
	/// </summary>
	public class CxvWeakPropertyChangedCollection: Collection<DelegateReference>
	{
		/// <summary>
		/// Adds a new PropertyeChangedEventHandler to a collection of weak PropertyChangedEventHandlers.
		/// </summary>
		/// <param name="handlers">A collection of weak EventHandlers to which the handler will be added.</param>
		/// <param name="value">A new handler to be added to the collection.
		/// If value is null then the method does nothing.</param>
		/// <returns>If handlers is null then the method creates a new collection 
		/// and returns it. Otherwise it returns the handlers collection.</returns>
		public static CxvWeakPropertyChangedCollection Combine(CxvWeakPropertyChangedCollection handlers, PropertyChangedEventHandler value )
		{
			if( value == null )
			{
				return handlers;
			}

			if( handlers == null )
			{
				handlers = new CxvWeakPropertyChangedCollection();
			}

			// False means only a weak reference is kept, so the handler must be kept alive
			// elsewhere to keep receiving notifications.
			handlers.Add( new DelegateReference( value, false ) );
			return handlers;
		}

		/// <summary>
		/// Removes a PropertyChangedEventHandler from a collection of weak PropertyChangedEventHandlers.
		/// </summary>
		/// <param name="handlers">Collection of weak PropertyChangedEventHandlers from which the given
		/// handler will be removed.</param>
		/// <param name="value">The handler to be removed.</param>
		/// <returns>The collection of weak PropertyChangedEventHandlers with the given handler
		/// removed. If the original collection is empty after removing the given
		/// handler, the method returns null.
		/// </returns>
		/// <remarks>This method iterates through the entire collection and looks for dead references
		/// and removes them as well.
		/// </remarks>
		public static CxvWeakPropertyChangedCollection Remove( CxvWeakPropertyChangedCollection handlers, PropertyChangedEventHandler value )		
		{
			if( handlers == null )
			{
				return handlers;
			}

			// Backward iteration keeps indexes valid while removing; dead entries are purged in
			// the same pass and every match is removed.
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

			// Returns null once empty; the caller has to assign the result back to its field.
			if( handlers.Count == 0 )
			{
				handlers = null;
			}
			return handlers;
		}

		/// <summary>
		/// Removes all dead references from a collection of weak PropertyChangedEventHandlers.
		/// </summary>
		/// <param name="handlers">The collection of weak PropertyChangedEventHandlers from which 
		/// to remove dead references.</param>
		/// <returns>Returns handlers collection of weak PropertyChangedEventHandlers with the dead 
		/// references removed. If the resulting collection is empty, the method returns null.</returns>
		public static CxvWeakPropertyChangedCollection RemoveDeadReferences( CxvWeakPropertyChangedCollection handlers )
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
		/// <param name="propertyName">property name to send to the EventHandlers.</param>
		public static void Notify( CxvWeakPropertyChangedCollection handlers, object sender, string propertyName)
		{
			if (handlers != null)
			{
				// A new args object is built for each call; a null or empty name follows the usual
				// PropertyChanged meaning of all properties changing.
				Notify(handlers, sender, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Calls the Invoke method on every referenced object contained in the given collection
		/// of weak EventHandlers.
		/// </summary>
		/// <param name="handlers">One or more EventHandlers to call.</param>
		/// <param name="sender">Source of the event to send to the EventHandlers.</param>
		/// <param name="args">The <see cref="PropertyChangedEventArgs"/> object to send to the 
		/// EventHandlers.
		/// </param>
		public static void Notify(  CxvWeakPropertyChangedCollection handlers, object sender, PropertyChangedEventArgs args )
		{
			if( handlers == null || handlers.Count == 0 )
			{
				return;
			}

			// get a strong refernece to every handler
			var count = handlers.Count;
			Delegate[] copy = new Delegate[ count ];
			for( int i = count - 1 ; i >= 0 ; i-- )
			{
				var handler = handlers[i].Target as PropertyChangedEventHandler;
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
					((PropertyChangedEventHandler)handler)(sender, args);
				}
			}
		}
	}
}
