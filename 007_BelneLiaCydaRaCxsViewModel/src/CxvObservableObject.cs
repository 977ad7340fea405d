using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace BelneLia.CydaRa.CxsViewModel
{
   /// <summary>
   /// Implements INotifyPropertyChanged (xref: System.ComponentModel.INotifyPropertyChanged)
   /// </summary>
   public class CxvObservableObject : INotifyPropertyChanged
   {
      #region PropertyChanged event and related methods

      /// <summary>
      /// Occurs when this instance's property value changes.
      /// </summary>
      /// <remarks>
      /// Can be called after a call to OnPropertyChanged (xref: BelneLia.CxsViewModel.CxvObservableObject.OnPropertyChanged)
      /// </remarks>
      public event PropertyChangedEventHandler PropertyChanged
      {
         // Handlers are kept in a weak collection, so a subscriber that is garbage collected
         // without unsubscribing is dropped on a later notification instead of being kept alive.
         add
         {
            _generalPropertyChangedHandlers = CxvWeakPropertyChangedCollection.Combine(_generalPropertyChangedHandlers, value);
         }
         remove
         {
            _generalPropertyChangedHandlers = CxvWeakPropertyChangedCollection.Remove(_generalPropertyChangedHandlers, value);
         }
      }
      /// <summary>
      /// Stays null while no general handler is registered, which lets OnPropertyChanged skip the
      /// general path with a null check.
      /// </summary>
      private CxvWeakPropertyChangedCollection _generalPropertyChangedHandlers;

      /// <summary>
      /// Adds a PropertyChanged event handler that is called only for specific properties of this object instance
      /// </summary>
      /// <param name="property">The name of the property for which changes are of interest</param>
      /// <param name="value">The event handler delegate</param>
      /// <remarks>
      /// Can be called after a call to OnPropertyChanged (xref: BelneLia.CxsViewModel.CxvObservableObject.OnPropertyChanged)
      /// </remarks>
      protected void AddSpecificPropertyEventHandler(string property, EventHandler value)
      {
         // The dictionary is created lazily, so the lookup runs only if it already exists.
         CxvWeakEventHandlerCollection specificHandlers = null;
         if (_specificPropertyChangedHandlers != null)
         {
            _specificPropertyChangedHandlers.TryGetValue(property, out specificHandlers);
         }
         CxvWeakEventHandlerCollection newSpecificHandlers =
            CxvWeakEventHandlerCollection.Combine(specificHandlers, value);
         // The dictionary is touched only when Combine returned a different collection. This
         // avoids allocating the dictionary when nothing changed.
         if (newSpecificHandlers != specificHandlers)
         {
            if (_specificPropertyChangedHandlers == null)
            {
               _specificPropertyChangedHandlers = new Dictionary<string, CxvWeakEventHandlerCollection>();
            }
            _specificPropertyChangedHandlers[property] = newSpecificHandlers;
         }
      }

      /// <summary>
      /// Removes a PropertyChanged event handler that was previously registered for specific properties of this object instance
      /// </summary>
      /// <param name="property">The name of the property for which changes that are no longer of interest</param>
      /// <param name="value">The event handler delegate</param>
      /// <remarks>
      /// Can be called after a call to OnPropertyChanged (xref: BelneLia.CxsViewModel.CxvObservableObject.OnPropertyChanged)
      /// </remarks>
      protected void RemoveSpecificPropertyEventHandler(string property, EventHandler value)
      {
         // Nothing was ever registered, so there is nothing to remove.
         if (_specificPropertyChangedHandlers == null)
         {
            return;
         }

         CxvWeakEventHandlerCollection specificHandlers = null;

         if (_specificPropertyChangedHandlers.TryGetValue(property, out specificHandlers))
         {
            specificHandlers = CxvWeakEventHandlerCollection.Remove(specificHandlers, value);
            // A null result means the last handler for this property is gone. The entry, and then
            // the whole dictionary, are dropped so that null keeps meaning "no specific handlers".
            if (specificHandlers == null)
            {
               _specificPropertyChangedHandlers.Remove(property);
               if (_specificPropertyChangedHandlers.Count == 0)
               {
                  _specificPropertyChangedHandlers = null;
               }
            }
         }
      }

      /// <summary>
      /// Notifies clients that a property value has changed.
      /// </summary>
      /// <param name="propertyName">The name of the property that changed.</param>
      protected virtual void OnPropertyChanged(string propertyName)
      {
         // If there are any interested parties in the specific
         // property changing...
         if (_specificPropertyChangedHandlers != null && propertyName != null)
         {
            // Get a pointer to the appropriate weak handler
            // collection (if any)..
            CxvWeakEventHandlerCollection specificHandlers = null;
            // A property with no specific handlers leaves specificHandlers null, and the cleanup
            // below then removes any stale key.
            _specificPropertyChangedHandlers.TryGetValue(propertyName, out specificHandlers);

            // Since that specific handler collection is interested in
            // notifications about a specific property, before notifying
            // anyone let's remove the handlers that point to dead object
            // instances where the object has been garbage collected without
            // the handler having been properly unregistered...
            specificHandlers = CxvWeakEventHandlerCollection.RemoveDeadReferences(specificHandlers);

            // If after removing the dead references the specific handlers
            // have become "empty" we can then remove the collection
            // from the dictionary completely (along with the dictionary if
            // it's everything of interest to that dictionary)...
            if (specificHandlers == null)
            {
               _specificPropertyChangedHandlers.Remove(propertyName);

               if (_specificPropertyChangedHandlers.Count == 0)
               {
                  // If our global dictionary of specific properties is now empty
                  // no need to keep it around any more - that way we can perform
                  // just a null check in this method to determine if any "specific"
                  // handlers exist...
                  _specificPropertyChangedHandlers = null;
               }
            }

            // On to notifying registered handlers now...
            CxvWeakEventHandlerCollection.Notify(specificHandlers, this, EventArgs.Empty);
         }


         // If there are any interested parties in any property changing...
         if (_generalPropertyChangedHandlers != null)
         {
            // Since at least one general handler has registered, before
            // jumping into the notification code we'll call static code
            // to remove any handlers that are now pointing to dead instances
            // that were not unregistered properly. We do this here one time
            // because otherwise every single time a registered handler is
            // notified we'd have to remove dead references and create a new
            // collection anyway. In this scenario we only perform one removal
            // and then the static notify method continues on its merry way...
            _generalPropertyChangedHandlers = CxvWeakPropertyChangedCollection.RemoveDeadReferences(_generalPropertyChangedHandlers);

            // Runs after the specific handlers, so handlers registered for one property are
            // notified before general PropertyChanged subscribers.
            CxvWeakPropertyChangedCollection.Notify(_generalPropertyChangedHandlers, this, propertyName);
         }
      }

      /// <summary>
      /// Store specific event handler collections in a dictionary - only instantiate if needed...
      /// </summary>
      private Dictionary<string, CxvWeakEventHandlerCollection> _specificPropertyChangedHandlers;

      #endregion PropertyChanged event and related methods


      /// <summary>
      /// Converts a SXS path to a SXS moniker.
      /// </summary>
      /// <param name="path">The SXS path.</param>
      /// <returns>The SXS moniker corresponding to path.</returns>
      /// <example>
      /// The first code sample converts t to m and assigns result to monikerValue:
      /// <code title="Example" description="" lang="CPP">
      /// string path = "appModel" ;
      /// string moniker = "cxs:Top.appModel" ;
      /// string monikerValue = CxsPathToMoniker( path ) ; // return moniker string
      /// 
      /// </code>
      /// </example>
      /// <exception cref="System.NullReferenceException" > Thrown when a null reference is assigned to path.
      /// </exception>
      public static string CxsPathToMoniker(string path)
      {
         // Since app data in SXF documents uses Top.appModelV8, need to map that string to Top.appModel
         if (!string.IsNullOrEmpty(path))
         {
            // The prefix is added before the replace, so a bare "appModelV8" path is also renamed.
            if (!path.StartsWith("Top."))
            {
               path = "Top." + path;
            }
            // Replace changes every occurrence of "Top.appModelV8", not only the leading one.
            path = path.Replace("Top.appModelV8", "Top.appModel");
         }
         return path != null ? ("cxs:" + path) : null;
      }
      
      /// <summary>
      /// Converts a collection of SXS path to a collection of SXS monikers.
      /// </summary>
      /// <param name="pathCollection">Collection of SXS paths.</param>
      /// <returns>Collection of SXS monikers.</returns>
      /// <example>
      /// The first code sample converts t to m and assigns result to monikerValue:
      /// <code title="Example" description="" lang="CPP">
      /// Collection&lt;string&gt; pathString ;
      /// Collection&lt;string&gt; monikerString ;
      /// Collection&lt;string&gt; monikerValue = CxsPathToMonikerCollection( monikerString ) ;
      /// </code>
      /// </example>
      /// <exception cref="System.NullReferenceException" > Thrown when a null reference is assigned to pathCollection.
      /// </exception>
      public static Collection<string> CxsPathToMonikerCollection(Collection<string> pathCollection)
      {
         Collection<string> monikerCollection = new Collection<string>();
         if(pathCollection!=null)
         {
            foreach(string path in pathCollection)
            {
               string updatedPath = path;

               // Entries are used without a null check, unlike the single-path version.
               if (!updatedPath.StartsWith("Top."))
               {
                  updatedPath = "Top." + updatedPath;
               }
               updatedPath = updatedPath.Replace("Top.appModelV8", "Top.appModel");
               monikerCollection.Add(string.Format("cxs:{0}", updatedPath));
            }
         }
         // Distinguishes a null input from an empty one. An empty monikerCollection is returned
         // only when the input was non-null.
         return pathCollection!=null?monikerCollection:null;
      }

      /// <summary>
      /// Raises the property change notification.
      /// </summary>
      /// <param name="propertyName">
      /// Name of the property which has been changed.
      /// </param>
      /// <remarks>
      /// Work-around to encapsulate name of property to be changed 
      /// within protected member of a base class
      /// </remarks>
      internal void RaisePropertyChanged(string propertyName)
      {
         OnPropertyChanged(propertyName);
      }
   }
}
