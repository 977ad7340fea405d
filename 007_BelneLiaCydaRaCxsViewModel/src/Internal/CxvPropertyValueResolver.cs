/*
 * Caches computed property values per CxvPropertyData and property name, and drops a cached value
 * when its watch raises PropertyDependencyChanged. ResolvePropertyValue runs the value function
 * with a fresh CxvPropertyWatch, keeps the result and subscribes to that watch. When the watch
 * fires, UpdatePropertyValue clears the value, detaches the watch and raises PropertyChanged, so
 * the next resolve recomputes. A value whose watch records nothing is returned but not kept. All
 * state sits in one static dictionary with no locking. An object's entries stay until
 * RemovePropertyData is called or its last item is removed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.CydaRa.CxsViewModel.Internal
{
    internal static class CxvPropertyValueResolver
    {
        /// <summary>
        /// The outer key is the property data object and the inner key the property name;
        /// GetDependencyItem creates both levels on demand.
        /// </summary>
        private static readonly Dictionary<CxvPropertyData, Dictionary<string, DependencyItem>> _dependencies = new Dictionary<CxvPropertyData, Dictionary<string, DependencyItem>>();

        /// <summary>
        /// Per-property cache entry: a null Value means not computed, and Handler is subscribed to
        /// whichever Watcher is current.
        /// </summary>
        private class DependencyItem
        {
            public object Value { get; set; }

            public CxvPropertyWatch Watcher { get; set; }

            public EventHandler Handler { get; set; }
        }

        public static object ResolvePropertyValue(CxvPropertyData pd, string propertyName, Func<CxvPropertyWatch, object> propertyValueFunc)
        {
            if (pd == null)
            {
                throw new ArgumentNullException("pd");
            }

            if (string.IsNullOrEmpty(propertyName))
            {
                throw new ArgumentException("propertyName cannot be null or empty.");
            }

            if (propertyValueFunc == null)
            {
                throw new ArgumentNullException("propertyValueFunc");
            }

            DependencyItem dependencyItem = GetDependencyItem(pd, propertyName);

            // The handler is created once per entry and reused across watches, so
            // UpdatePropertyWatcher can unsubscribe and subscribe the same delegate.
            if (dependencyItem.Handler == null)
            {
                dependencyItem.Handler += (sender, args) =>
                {
                    UpdatePropertyValue(pd, propertyName);
                };
            }

            // Too late to recalculate value, all dependencies have been removed.
            if (dependencyItem.Value == null && CxvInternalHelpers.IsCxvPropertyDataUnloaded(pd) == false)
            {
                // Null is the not-cached marker, so a function returning null runs on every call,
                // while a result such as 5 is reused until the watch fires.
                CxvPropertyWatch watcher = new CxvPropertyWatch();
                object value = propertyValueFunc.Invoke(watcher);

                // The new watch is swapped in before the value is stored; an empty watch is not
                // kept and leaves Watcher null.
                UpdatePropertyWatcher(dependencyItem, watcher);
                dependencyItem.Value = value;
            }

            if (dependencyItem.Watcher == null)
            {
                // With no watch there is nothing to invalidate the value, so the entry is dropped
                // and the value is returned uncached, to be recomputed on the next call.
                dependencyItem.Handler = null;
                RemoveDependencyItem(pd, propertyName);
            }

            return dependencyItem.Value;
        }

        public static void UpdatePropertyValue(CxvPropertyData pd, string propertyName)
        {
            if (pd == null)
            {
                throw new ArgumentNullException("pd");
            }

            if (string.IsNullOrEmpty(propertyName))
            {
                throw new ArgumentException("propertyName cannot be null or empty.");
            }

            // If the view data property has been unloaded, don't change the value and don't notify.
            if (CxvInternalHelpers.IsCxvPropertyDataUnloaded(pd) == false)
            {
                // Creates the entry if it is missing, so invalidating a name that was never
                // resolved leaves an empty entry behind.
                DependencyItem dependencyItem = GetDependencyItem(pd, propertyName);

                // The old watch is detached and the value cleared before notifying, so a
                // PropertyChanged listener that calls ResolvePropertyValue computes a fresh value.
                UpdatePropertyWatcher(dependencyItem, null);
                dependencyItem.Value = null;
                pd.RaisePropertyChanged(propertyName);
            }
        }

        private static void UpdatePropertyWatcher(DependencyItem di, CxvPropertyWatch watcher)
        {
            // The same instance means nothing to rewire, which also makes a null-to-null call do
            // nothing.
            if (di.Watcher == watcher) return;

            if (di.Watcher != null)
            {
                di.Watcher.PropertyDependencyChanged -= di.Handler;
                // Clear is called on the old watch after the handler is unsubscribed from it.
                di.Watcher.Clear();
                di.Watcher = null;
            }

            // A null or empty watch leaves Watcher null, which ResolvePropertyValue reads as
            // having no dependencies.
            if (watcher != null && !watcher.IsEmpty)
            {
                di.Watcher = watcher;
                di.Watcher.PropertyDependencyChanged += di.Handler;
            }
        }

        private static DependencyItem GetDependencyItem(CxvPropertyData pd, string propertyName)
        {
            if (!_dependencies.ContainsKey(pd))
            {
                _dependencies[pd] = new Dictionary<string, DependencyItem>();
            }

            if (!_dependencies[pd].ContainsKey(propertyName))
            {
                _dependencies[pd][propertyName] = new DependencyItem();
            }

            return _dependencies[pd][propertyName];
        }

        public static void RemovePropertyData(CxvPropertyData pd)
        {
            if (_dependencies.ContainsKey(pd))
            {
                // Every watch of this object is unsubscribed and cleared before its whole entry is
                // removed; otherwise the entries stay in the static map.
                foreach (KeyValuePair<string, DependencyItem> dependencyItemKVP in _dependencies[pd])
                {
                    DependencyItem item = dependencyItemKVP.Value;

                    if (item.Watcher != null)
                    {
                        item.Watcher.PropertyDependencyChanged -= item.Handler;
                        item.Watcher.Clear();
                        item.Watcher = null;
                    }
                }

                _dependencies.Remove(pd);
            }
        }

        private static void RemoveDependencyItem(CxvPropertyData pd, string propertyName)
        {
            if (_dependencies.ContainsKey(pd))
            {
                if (_dependencies[pd].ContainsKey(propertyName))
                {
                    DependencyItem item = _dependencies[pd][propertyName];
                    // Only the handler is detached here, and unlike RemovePropertyData the watch
                    // is not cleared.
                    if (item.Watcher != null)
                    {
                        item.Watcher.PropertyDependencyChanged -= item.Handler;
                        item.Handler = null;
                    }

                    _dependencies[pd].Remove(propertyName);
                }

                // The outer entry is removed once its last property is gone.
                if (_dependencies[pd].Count == 0)
                {
                    _dependencies.Remove(pd);
                }
            }
        }
    }
}
