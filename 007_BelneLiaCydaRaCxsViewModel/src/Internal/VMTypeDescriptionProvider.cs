/*
 * Type description provider that chains to the provider already registered for CxvViewModel and
 * wraps each type descriptor it returns in a VMCustomTypeDescriptor. It clears that descriptor's
 * shared caches when TypeDescriptor refreshes a CxvViewModel-derived type, and lets each view
 * model supply its own cache dictionary.
 */
using System;
using System.Collections;
using System.ComponentModel;

namespace BelneLia.CydaRa.CxsViewModel.Internal
{
    internal sealed class VMTypeDescriptionProvider : TypeDescriptionProvider
    {
        public VMTypeDescriptionProvider() : base(TypeDescriptor.GetProvider(typeof(CxvViewModel)))
        {
            // Each provider created subscribes to this static event, and a refresh of any
            // CxvViewModel-derived type clears the cached property collections and descriptor map.
            TypeDescriptor.Refreshed += (args) =>
            {
                if (args.TypeChanged != null && typeof(CxvViewModel).IsAssignableFrom(args.TypeChanged))
                {
                    VMCustomTypeDescriptor.ClearCache();
                }
            };
        }

        public override IDictionary GetCache(object instance)
        {
            CxvViewModel vm = instance as CxvViewModel;
            if (vm != null)
            {
                // View models return their own cache dictionary, while other instances use the
                // parent provider's cache.
                return vm.GetDescriptionProviderCache(true);
            }

            return base.GetCache(instance);
        }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            return new VMCustomTypeDescriptor(base.GetTypeDescriptor(objectType, instance), objectType, instance);
        }
    }
}
