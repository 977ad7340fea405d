// Stand-in for Prism 2's Microsoft.Practices.Composite.Presentation.Regions.RegionManager and RegionAdapterMappings.
using System;
using System.Collections.Generic;
using System.Windows;
using Microsoft.Practices.Composite.Regions;

namespace Microsoft.Practices.Composite.Presentation.Regions
{
    public class RegionManager : IRegionManager
    {
        public static readonly DependencyProperty RegionManagerProperty =
            DependencyProperty.RegisterAttached("RegionManager", typeof(IRegionManager), typeof(RegionManager), new PropertyMetadata(null));

        /// <summary>Raised by UpdateRegions so pending region definitions can be created.</summary>
        public static event EventHandler UpdatingRegions;

        public static IRegionManager GetRegionManager(DependencyObject target)
        {
            return (IRegionManager)target.GetValue(RegionManagerProperty);
        }

        public static void SetRegionManager(DependencyObject target, IRegionManager value)
        {
            target.SetValue(RegionManagerProperty, value);
        }

        public static void UpdateRegions()
        {
            UpdatingRegions?.Invoke(null, EventArgs.Empty);
        }
    }

    /// <summary>Which adapter turns a control type (or a base of it) into a region.</summary>
    public class RegionAdapterMappings
    {
        private readonly Dictionary<Type, IRegionAdapter> _mappings = new Dictionary<Type, IRegionAdapter>();

        public void RegisterMapping(Type controlType, IRegionAdapter adapter)
        {
            if (_mappings.ContainsKey(controlType))
                throw new InvalidOperationException("A region adapter is already registered for " + controlType);
            _mappings.Add(controlType, adapter);
        }

        public IRegionAdapter GetMapping(Type controlType)
        {
            for (Type type = controlType; type != null; type = type.BaseType)
            {
                IRegionAdapter adapter;
                if (_mappings.TryGetValue(type, out adapter))
                    return adapter;
            }
            throw new KeyNotFoundException("No region adapter is registered for " + controlType);
        }
    }
}
