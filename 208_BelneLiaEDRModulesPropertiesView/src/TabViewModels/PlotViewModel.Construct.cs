using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PropertiesViews.TabViewModels
{
    public partial class PlotViewModel
    {
        /// <summary>
        /// The x and y variables are offered as radio lists from the bag's "PlotXVariables" and
        /// "PlotYVariables"; the graph is drawn at once and again after each run of the application.
        /// </summary>
        public PlotViewModel(IATVApp app, EDRPropertyBag propertyBag, IUnityContainer unityContainer)
        {
            mApp = app;
            plotsViewPropertyBag = propertyBag;
            m_UnityContainer = unityContainer;
            service = app.ATVService as IATVService;
            XVariableClass = new PlotItemsClass(true);
            YVariableClass = new PlotItemsClass(true);
            InitView();
            XVariableClass.CheckItemsCollection.IsCheckedChanged += XVariables_IsCheckChanged;
            YVariableClass.CheckItemsCollection.IsCheckedChanged += YVariables_IsCheckChanged;
            m_UnityContainer.Resolve<IEventAggregator>().GetEvent<BelneLia.EDR.Infrastructure.Events.RunCompletedEvent>().Subscribe(OnRunCompletedEvent);
            Refresh();
        }
    }
}
