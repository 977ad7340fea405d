using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using Microsoft.Practices.Unity;

namespace BelneLia.ActivationDashboard.Infrastructure.DashboardItems
{
    /// <summary>
    /// Keeps the item types the modules register and creates them from the container, lowest sequence first.
    /// </summary>
    public class DashboardItemFactory : IDashboardItemFactory
    {
        private readonly IUnityContainer _container;
        private readonly List<KeyValuePair<int, Type>> _itemTypes = new List<KeyValuePair<int, Type>>();

        public DashboardItemFactory(IUnityContainer container)
        {
            _container = container;
        }

        public void Register<T>(int sequence = 0) where T : UIElement, IDashboardItem
        {
            _itemTypes.Add(new KeyValuePair<int, Type>(sequence, typeof(T)));
        }

        public IEnumerable<IDashboardItem> CreateItems()
        {
            return _itemTypes.OrderBy(t => t.Key).Select(t => (IDashboardItem)_container.Resolve(t.Value)).ToList();
        }
    }
}
