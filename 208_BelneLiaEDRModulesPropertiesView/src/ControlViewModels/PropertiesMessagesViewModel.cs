/*
 * Reads a variable name and a title from a property bag. It then builds a single-tab message view
 * model for that variable, in result and property-message mode, and exposes it as MsgProps.
 */
using System;
using BelneLia.EDR.ATVThermoInfo;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.PropertiesViews.ControlViewModels
{
    public class PropertiesMessagesViewModel
    {
        private readonly IATVApp m_App;

        private string m_Title = string.Empty;
        private string m_Variable = string.Empty;

        public PropertiesMessagesViewModel(IATVApp app, EDRPropertyBag propertyBag)
        {
            MsgProps = null;

            // With no app, the instance keeps a null MsgProps and an empty Title.
            if (app == null)
                return;

            m_App = app;

            SetDataSource(propertyBag);
            InitControls();
        }

        public string Title { get { return m_Title; } }
        public EDRMessageTabsViewModel MsgProps { get; private set; }

        private void SetDataSource(EDRPropertyBag propertyBag)
        {
            m_Variable = propertyBag.ReadProperty("Variable", String.Empty);
            m_Title = propertyBag.ReadProperty("Title", String.Empty);
        }

        private void InitControls()
        {
            // A new bag is built instead of passing the input bag on, so only the variable and
            // these three flags reach the message tabs factory.
            EDRPropertyBag propertyBag = new EDRPropertyBag();
            propertyBag.WriteProperty("Variable", m_Variable);
            propertyBag.WriteProperty("IsResult", true);
            propertyBag.WriteProperty("OneTabOnly", true);
            propertyBag.WriteProperty("IsPropertyMessage", true);

            MsgProps = EDRMessageTabsViewModel.GetEDRMessageTabsViewModel(m_App, propertyBag);
        }
    }
}
