using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;

namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// Keeps, per region, the views modules register. GetContents builds them in registration order for the
    /// asking window's container: a view type is resolved from it, a delegate is called with it.
    /// </summary>
    public class CommonShellViewRegistry : ICommonShellViewRegistry
    {
        private readonly Dictionary<string, List<Func<IUnityContainer, object>>> _regions = new Dictionary<string, List<Func<IUnityContainer, object>>>();

        public void RegisterViewWithRegion(string region, Type navigationView)
        {
            RegisterViewWithRegion(region, container => container.Resolve(navigationView));
        }

        public void RegisterViewWithRegion(string region, Func<IUnityContainer, object> getContentDelegate)
        {
            List<Func<IUnityContainer, object>> views;
            if (!_regions.TryGetValue(region, out views))
            {
                views = new List<Func<IUnityContainer, object>>();
                _regions.Add(region, views);
            }
            views.Add(getContentDelegate);
        }

        public IEnumerable<object> GetContents(IUnityContainer container, string region)
        {
            List<Func<IUnityContainer, object>> views;
            if (!_regions.TryGetValue(region, out views))
            {
                return Enumerable.Empty<object>();
            }
            return views.Select(view => view(container)).Where(content => content != null).ToList();
        }
    }
}
