/*
 * Caches one watched value per property name of each CxvPropertyData in a shared static table, and
 * raises change notifications when that value moves. ResolvePropertyValue looks up or creates the
 * entry. On first use it builds a watch on the container for dataPath and attributeName, and
 * afterwards it returns the cached value, which the watch's ValuesChanged handler keeps current.
 * UpdatePropertyValue drops the watch and the value and raises a change, so the next resolve
 * builds a fresh watch. Entries stay in the table until RemovePropertyData or
 * UnloadPropertyDataInViewModel unloads their watches and removes them.
 */
using System;
using System.Collections.Generic;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.CydaRa.CxsViewModel.Internal
{
    internal static class CxvDataAttributeResolver
    {
        /// <summary>
        /// Outer key is the CxvPropertyData instance and inner key is the property name; entries
        /// hold their watches and handlers until removed.
        /// </summary>
        private static readonly Dictionary<CxvPropertyData, Dictionary<string, DependencyItem>> _dependencies = new Dictionary<CxvPropertyData, Dictionary<string, DependencyItem>>();

        public static void UnloadPropertyDataInViewModel(CxvViewModel model)
        {
            // The matches are collected first because RemovePropertyData removes keys from
            // _dependencies, and changing a Dictionary while enumerating it throws
            // InvalidOperationException.
            List<CxvPropertyData> pds = new List<CxvPropertyData>();
            foreach (KeyValuePair<CxvPropertyData, System.Collections.Generic.Dictionary<string, DependencyItem>> d in _dependencies)
            {
                if (d.Key.DataContainer == model)
                    pds.Add(d.Key);
            }
            foreach (CxvPropertyData pd in pds)
            {
                RemovePropertyData(pd);
            }
        }

        public static object ResolvePropertyValue(CxvPropertyData pd, string propertyName, string dataPath, string attributeName)
        {
            if (pd == null)
                throw new ArgumentNullException("pd");
            if (string.IsNullOrEmpty(propertyName))
                throw new ArgumentException("propertyName cannot be null or empty.");
            if (string.IsNullOrEmpty(attributeName))
                throw new ArgumentException("attributeName cannot be null or empty.");
            DependencyItem itemValue = GetDependencyItem(pd, propertyName);
            // The handler is built once per entry, so it keeps the pd, dataPath and attributeName
            // of the call that created it; later calls for the same property reuse it.
            if (itemValue.Handler == null)
            {
                itemValue.Handler = delegate
                {
                    RefreshAttributeValue(pd, propertyName, dataPath, attributeName, itemValue);
                };
            }
            // With a live watcher the cached Value is returned as is. Without one, for example
            // when dataPath is empty or the watch came back empty, every call retries the refresh.
            if (itemValue.Watcher == null)
                RefreshAttributeValue(pd, propertyName, dataPath, attributeName, itemValue);
            return itemValue.Value;
        }

        public static void UpdatePropertyValue(CxvPropertyData pd, string propertyName)
        {
            if (pd == null)
                throw new ArgumentNullException("pd");
            if (string.IsNullOrEmpty(propertyName))
                throw new ArgumentException("propertyName cannot be null or empty.");
            if (!CxvInternalHelpers.IsCxvPropertyDataUnloaded(pd))//if pd is unloaded, do not update anything.
            {
                DependencyItem itemValue = GetDependencyItem(pd, propertyName);
                // Passing null unsubscribes and unloads the current watch, and clearing Value
                // leaves the entry as new, so the next ResolvePropertyValue builds a new watch.
                UpdateVariableAttributeWatch(itemValue, null);
                itemValue.Value = null;
                pd.RaisePropertyChanged(propertyName);
            }
        }

        private static void RefreshAttributeValue(CxvPropertyData pd, string propertyName, string dataPath, string attributeName, DependencyItem di)
        {
            if (CxvInternalHelpers.IsCxvPropertyDataUnloaded(pd))
                return;
            if (di.Watcher == null)
            {
                if (string.IsNullOrEmpty(dataPath))
                    return;
                // The new watch is kept only if UpdateVariableAttributeWatch finds it not empty;
                // otherwise Watcher stays null and newValue below stays null.
                ICxsDataWatch watcher = pd.DataContainer.CreateCxsWatch();
                if (watcher == null)
                    return;
                watcher.AddWatch(dataPath, attributeName);
                UpdateVariableAttributeWatch(di, watcher);
            }
            object newValue = null;
            if (di.Watcher != null)
            {
                // Only one watch is added, so only the first element of Values is read.
                object[] values = di.Watcher.Values;
                if (values != null)
                    newValue = values[0];
            }
            // This is a reference comparison on object, so two separately boxed equal values count
            // as a change and raise PropertyChanged.
            if (di.Value != newValue)
            {
                di.Value = newValue;
                pd.RaisePropertyChanged(propertyName);
            }
        }

        private static void UpdateVariableAttributeWatch(DependencyItem di, ICxsDataWatch watcher)
        {
            // Passing the watcher already held does nothing, so the kept watch is not unloaded.
            if (watcher == di.Watcher)
                return;
            if (di.Watcher != null)
            {
                // The handler is removed before Unload, so the old watch no longer refers to this
                // entry.
                di.Watcher.ValuesChanged -= di.Handler;
                di.Watcher.Unload();
                di.Watcher = null;
            }
            // A null or empty watcher leaves Watcher null, which makes ResolvePropertyValue
            // refresh again on its next call.
            if (watcher != null && !watcher.IsEmpty)
            {
                di.Watcher = watcher;
                di.Watcher.ValuesChanged += di.Handler;
            }
        }

        /// <summary>
        /// Does nothing for a pd that has no entries. Otherwise it unsubscribes and unloads each
        /// watch, then drops all of the pd's entries.
        /// </summary>
        public static void RemovePropertyData(CxvPropertyData pd)
        {
            if (_dependencies.ContainsKey(pd))
            {
                foreach (KeyValuePair<string, DependencyItem> d in _dependencies[pd])
                {
                    DependencyItem di = d.Value;
                    if (di.Watcher != null)
                    {
                        di.Watcher.ValuesChanged -= di.Handler;
                        di.Watcher.Unload();
                        di.Watcher = null;
                    }
                }
                _dependencies.Remove(pd);
            }
        }
        /// <summary>
        /// Creates the outer and inner entries on demand, so even UpdatePropertyValue on a pd that
        /// was never resolved adds it to the table.
        /// </summary>
        private static DependencyItem GetDependencyItem(CxvPropertyData pd, string propertyName)
        {
            if (!_dependencies.ContainsKey(pd))
                _dependencies[pd] = new Dictionary<string, DependencyItem>();
            if (!_dependencies[pd].ContainsKey(propertyName))
                _dependencies[pd][propertyName] = new DependencyItem();
            return _dependencies[pd][propertyName];
        }

        /// <summary>
        /// One entry per property: the last value read, the watch that feeds it, and the delegate
        /// subscribed to that watch.
        /// </summary>
        private class DependencyItem
        {
            public object Value { get; set; }
            public ICxsDataWatch Watcher { get; set; }
            public EventHandler Handler { get; set; }
        }
    }
}
