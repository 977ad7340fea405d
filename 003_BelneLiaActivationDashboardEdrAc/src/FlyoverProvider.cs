/*
 * Finds flyover popups by passing the key to the collection object supplied, when that object
 * implements IEDRGenericCollection; any other object, or null, gives no popup.
 */
using BelneLia.ActivationDashboard.Infrastructure;
using BelneLia.Engineering.FlowsheetOverlay;
using System.Windows.Controls;
using Microsoft.Practices.Unity;

namespace BelneLia.ActivationDashboard.EdrActivation
{
    class FlyoverProvider : IFlyover
    {

        private IUnityContainer _container;

        public FlyoverProvider(IUnityContainer container)
        {
            _container = container;
        }

        public UserControl GetPopup(string key, object collection)
        {
            // The as cast yields null rather than throwing for other types, which leads to the
            // null return below.
            var flyoverCollection = collection as IEDRGenericCollection;
            if (flyoverCollection != null)
            {
                return flyoverCollection.GetPopup(key);
            }
            return null;
        }
    }
}
