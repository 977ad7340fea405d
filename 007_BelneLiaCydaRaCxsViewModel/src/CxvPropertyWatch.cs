using System;
using System.Collections.Generic;
using System.Windows;
using System.ComponentModel;

namespace BelneLia.CydaRa.CxsViewModel
{
   /// <summary>
   /// Implements IWeakEventListener (xref: System.Windows.IWeakEventListener)
   /// </summary>
   public sealed class CxvPropertyWatch : IWeakEventListener
   {
      /// <summary>
      /// Gets or sets a plug-in specific 'tag' or name
      /// </summary>
      public object Tag { get; set; }

      #region public AddWatch variations and utility methods
      /// <summary>
      /// Sets up to watch for property changes in a given data source
      /// </summary>
      /// <param name="dataSource">The data source</param>
      /// <param name="property">The property on the data source that could change</param>
      /// <exception cref="System.NullReferenceException" > Thrown when a null reference is assigned to dataSource.
      /// </exception>
      public void AddWatch(
         object dataSource,
         PropertyDescriptor property)
      {
         if (property == null)
         {
            return;
         }

         INotifyPropertyChanged npc =
            dataSource as INotifyPropertyChanged;
         if (npc != null)
         {
            AddNotifyPropertyChangedWatch(npc, property.Name);
            return;
         }

         // if we aren't already watching this source and property
         foreach (WatchProperty watch in _watchedProperties)
         {
            // The same object and the identical descriptor instance are registered only once.
            if (watch._watchedObject == dataSource && ReferenceEquals(watch._watchedProperty, property) == true)
            {
               return;
            }
         }

         // if we are watching other sources, start to watch this one
         WatchProperty watchedProperty = new WatchProperty();
         watchedProperty._watchedObject = dataSource;
         watchedProperty._watchedProperty = property;
         _watchedProperties.Add(watchedProperty);

         // The callback is hooked only when someone listens to PropertyDependencyChanged.
         // Otherwise the add accessor hooks all stored watches when the first listener subscribes.
         if (_propertyDependencyChangedHandlers != null)
         {
            watchedProperty._watchedProperty.AddValueChanged(
               watchedProperty._watchedObject,
               watchedProperty_OnValueChangedHandler);
         }
      }

      /// <summary>
      /// Sets up to watch for property changes in a given data source
      /// </summary>
      /// <param name="dataSource">The data source</param>
      /// <param name="source">The source that could change</param>
      /// <exception cref="System.NullReferenceException" > Thrown when a null reference is assigned to dataSource.
      /// </exception>
      public void AddWatch(
         object dataSource,
         string dataMember)
      {
         //   if the data source knows how to get this information use that!
         PropertyDescriptor property =
            TypeDescriptor.GetProperties(dataSource).Find(dataMember, false);

         if (property != null)
         {
            AddWatch(dataSource, property);
            return;
         }

         AddNotifyPropertyChangedWatch(
            dataSource as INotifyPropertyChanged,
            dataMember);
      }

      /// <summary>
      /// Sets up to watch for property changes in a given object which implements INotifyPropertyChanged (xref: System.ComponentModel.INotifyPropertyChanged)
      /// </summary>
      /// <param name="dataSource">The data source</param>
      /// <param name="source">The source that could change</param>
      public void AddNotifyPropertyChangedWatch(
         INotifyPropertyChanged propChange,
         string dataMember)
      {
         if (propChange == null)
         {
            return;
         }

         // if we aren't already watching this source
         WatchItem item = null;
         foreach (WatchItem currentItem in _watchedItems)
         {
            if (object.ReferenceEquals(currentItem._watchedObject, propChange) == true)
            {
               item = currentItem;
               break;
            }
         }

         // if we are watching other sources, start to watch this one
         if (item == null)
         {
            item = new WatchItem();
            item._watchedObject = propChange;

            // if we're interested in property change notifications then
            // register appropriately - otherwise we're not waiting around
            // or hooking up/removing property change events/handlers...
            if (_propertyDependencyChangedHandlers != null)
            {
               // Listens for all property names through the weak event manager. Filtering by name
               // happens in watchedItem_OnPropertyChanged, and the weak listener does not keep
               // this watch alive from the source.
               PropertyChangedEventManager.AddListener(propChange, this, string.Empty);
            }

            _watchedItems.Add(item);
         }

         if (item._watchedProperties == null)
         {
            item._watchedProperties = new List<string>();
            item._watchedProperties.Add(dataMember);
         }
         else
         {
            // Duplicate names are skipped, so a name appears at most once per source.
            if (item._watchedProperties.Contains(dataMember) == false)
            {
               item._watchedProperties.Add(dataMember);
            }
         }
      }

      /// <summary>
      /// Sets up to watch for property changes in a given data source
      /// </summary>
      /// <param name="watch">The watch data source</param>
      public void AddWatch(ICxsDataWatch watch)
      {
         // Data watches report changes through their "Values" property.
         AddWatch(watch, "Values");
      }

      /// <summary>
      /// Sets up to watch for property changes in a given data source
      /// </summary>
      /// <param name="param">The parameter data source</param>
      public void AddWatch(CxvParameter param)
      {
         AddWatch(param, "Value");
      }

      /// <summary>
      /// Resolves a property path, using the specified start object as context.
      /// </summary>
      /// <param name="start">The object in which resolution starts.</param>
      /// <param name="propertyPath">A '.' separated property path, using property indexes given between '.' separators. (i.e.: "Node.Children.0.Name").</param>
      public object ResolvePropertyPath(object start, string propertyPath)
      {
         // The watch is passed to the resolver, so each segment read along the path can be
         // registered as a dependency.
         return CxvHelpers.ResolvePropertyPath(start, propertyPath, this);
      }

      /// <summary>
      /// Resolves a property path, using the specified start object as context.
      /// </summary>
      /// <param name="start">The object in which resolution starts.</param>
      /// <param name="propertyPath">A '.' separated property path, using property indexes given between '.' separators. (i.e.: "Node.Children.0.Name").</param>
      /// <seealso cref="BelneLia.CxsViewModel.CxvHelpers.ResolvePropertyPath"/>
      public string ResolveString(object start, string propertyPath)
      {
         object rrr = ResolvePropertyPath(start, propertyPath);
         return CxsConverter.ValueToString(rrr);
      }

      /// <summary>
      /// Resolves a property path, using the specified start object as context.
      /// </summary>
      /// <param name="start">The object in which resolution starts.</param>
      /// <param name="propertyPath">A '.' separated property path, using property indexes given between '.' separators. (i.e.: "Node.Children.0.Name").</param>
      /// <seealso cref="BelneLia.CxsViewModel.CxvHelpers.ResolvePropertyPath"/>
      public Nullable<bool> ResolveBoolean(object start, string propertyPath)
      {
         object rrr = ResolvePropertyPath(start, propertyPath);
         return CxsConverter.ValueToBoolean(rrr);
      }

      /// <summary>
      /// Resolves a property path, using the specified start object as context.
      /// </summary>
      /// <param name="start">The object in which resolution starts.</param>
      /// <param name="propertyPath">A '.' separated property path, using property indexes given between '.' separators. (i.e.: "Node.Children.0.Name").</param>
      /// <seealso cref="BelneLia.CxsViewModel.CxvHelpers.ResolvePropertyPath"/>
      public Nullable<int> ResolveInt32(object start, string propertyPath)
      {
         object rrr = ResolvePropertyPath(start, propertyPath);
         return CxsConverter.ValueToInt32(rrr);
      }

      /// <summary>
      /// Resolves a property path, using the specified start object as context.
      /// </summary>
      /// <param name="start">The object in which resolution starts.</param>
      /// <param name="propertyPath">A '.' separated property path, using property indexes given between '.' separators. (i.e.: "Node.Children.0.Name").</param>
      /// <seealso cref="BelneLia.CxsViewModel.CxvHelpers.ResolvePropertyPath"/>
      public Nullable<double> ResolveDouble(object start, string propertyPath)
      {
         object rrr = ResolvePropertyPath(start, propertyPath);
         return CxsConverter.ValueToDouble(rrr);
      }

      #endregion

      /// <summary>
      /// Indicates if any watch has been set up.
      /// </summary>
      public bool IsEmpty
      {
         // True when neither list has an entry, regardless of whether anyone listens.
         get
         {
            return ((_watchedItems == null || _watchedItems.Count == 0)
               && (_watchedProperties == null || _watchedProperties.Count == 0));
         }
      }

      /// <summary>
      /// Clears all watches
      /// </summary>
      public void Clear()
      {
         foreach (WatchItem item in _watchedItems)
         {
            if (item != null)
            {
               PropertyChangedEventManager.RemoveListener(item._watchedObject, this, string.Empty);
            }
         }
         _watchedItems.Clear();

         foreach (WatchProperty prop in _watchedProperties)
         {
            if (prop != null)
            {
               prop._watchedProperty.RemoveValueChanged(
                  prop._watchedObject,
                  watchedProperty_OnValueChangedHandler);
            }
         }
         _watchedProperties.Clear();
      }

      #region public PropertyDependencyChanged event and related methods
      /// <summary>
      /// An event which fires whenever one of the watched sources changes
      /// </summary>
      /// <exception cref="System.NullReferenceException" > Thrown when a null reference is assigned to value.
      /// </exception>
      public event EventHandler PropertyDependencyChanged
      {
         add
         {
            // Hooks only on the transition from no handlers to the first handler, matching the
            // deferred registration in AddWatch.
            if (_propertyDependencyChangedHandlers == null)
            {
               foreach (WatchItem item in _watchedItems)
               {
                  if (item != null)
                  {
                     PropertyChangedEventManager.AddListener(item._watchedObject, this, string.Empty);
                  }
               }

               foreach (WatchProperty prop in _watchedProperties)
               {
                  if (prop != null)
                  {
                     prop._watchedProperty.AddValueChanged(
                        prop._watchedObject,
                        watchedProperty_OnValueChangedHandler);
                  }
               }
            }

            _propertyDependencyChangedHandlers =
               CxvWeakEventHandlerCollection.Combine(_propertyDependencyChangedHandlers, value);
         }
         remove
         {
            _propertyDependencyChangedHandlers =
               CxvWeakEventHandlerCollection.Remove(_propertyDependencyChangedHandlers, value);

            // if we really did remove the last handler, stop 
            // monitoring the watch sources for changes
            if (_propertyDependencyChangedHandlers == null)
            {
               foreach (WatchItem item in _watchedItems)
               {
                  if (item != null && item._watchedObject != null)
                  {
                     PropertyChangedEventManager.RemoveListener(item._watchedObject, this, string.Empty);
                  }
               }
               foreach (WatchProperty prop in _watchedProperties)
               {
                  if (prop != null)
                  {
                     prop._watchedProperty.RemoveValueChanged(
                        prop._watchedObject,
                        watchedProperty_OnValueChangedHandler);
                  }
               }
            }
         }
      }
      private CxvWeakEventHandlerCollection _propertyDependencyChangedHandlers;

      /// <summary>
      /// The delegate is cached so that AddValueChanged and RemoveValueChanged receive the same
      /// instance and removal matches.
      /// </summary>
      EventHandler watchedProperty_OnValueChangedHandler
      {
         get
         {
            if (_watchedProperty_OnValueChangedHandler == null)
            {
               _watchedProperty_OnValueChangedHandler = new EventHandler(watchedProperty_OnValueChanged);
            }
            return _watchedProperty_OnValueChangedHandler;
         }
      }
      private EventHandler _watchedProperty_OnValueChangedHandler;

      private void watchedProperty_OnValueChanged(
         object sender,
         EventArgs args)
      {
         // Dead subscribers are pruned once before notifying, rather than during each callback.
         _propertyDependencyChangedHandlers = CxvWeakEventHandlerCollection.RemoveDeadReferences(_propertyDependencyChangedHandlers);

         CxvWeakEventHandlerCollection.Notify(_propertyDependencyChangedHandlers, this, args);
      }

      private PropertyChangedEventHandler watchedItem_OnPropertyChangedHandler
      {
         get
         {
            if (_watchedItem_OnPropertyChangedHandler != null)
            {
               _watchedItem_OnPropertyChangedHandler = new PropertyChangedEventHandler(watchedItem_OnPropertyChanged);
            }
            return _watchedItem_OnPropertyChangedHandler;
         }
      }
      private PropertyChangedEventHandler _watchedItem_OnPropertyChangedHandler;

      /// <summary>
      /// Only PropertyChangedEventManager events are handled. Returning false for any other manager
      /// reports the event as not handled.
      /// </summary>
      bool IWeakEventListener.ReceiveWeakEvent(Type managerType, object sender, EventArgs args)
      {
         if (managerType == typeof(PropertyChangedEventManager))
         {
            watchedItem_OnPropertyChanged(sender, (PropertyChangedEventArgs)args);
         }
         else
         {
            return false;
         }
         return true;
      }

      private void watchedItem_OnPropertyChanged(
         object sender,
         PropertyChangedEventArgs args)
      {
         // if we haven't already been disposed
         if (_propertyDependencyChangedHandlers == null)
         {
            return;
         }

         foreach (WatchItem item in _watchedItems)
         {
            if (object.ReferenceEquals(item._watchedObject, sender) == true)
            {
               // A change to a property name that was not registered for this source is ignored.
               if (item._watchedProperties == null || item._watchedProperties.Contains(args.PropertyName) == false)
               {
                  break;
               }

               // Forwards the original PropertyChangedEventArgs to PropertyDependencyChanged
               // subscribers, with this watch as the sender.
               CxvWeakEventHandlerCollection.Notify(_propertyDependencyChangedHandlers, this, args);
               return;
            }
         }
      }
      #endregion

      #region private state
      /// <summary>
      /// A source watched through a PropertyDescriptor value-changed callback.
      /// </summary>
      private class WatchProperty
      {
         public object _watchedObject;
         public PropertyDescriptor _watchedProperty;
      }

      /// <summary>
      /// A source that raises PropertyChanged, with the property names of interest on it.
      /// </summary>
      private class WatchItem
      {
         public INotifyPropertyChanged _watchedObject;
         public List<string> _watchedProperties;
      }

      private List<WatchItem> _watchedItems = new List<WatchItem>();
      private List<WatchProperty> _watchedProperties = new List<WatchProperty>();
      #endregion
   }
}
