/*
 * Sets up the "Errors & Warnings" tab, whose only content is a message-tabs view model.
 * InitViewModel stores the application and derives the metadata database path. It then asks
 * EDRMessageTabsViewModel for a model bound to the application's message variable and publishes it
 * through MessageModel.
 */
using BelneLia.EDR.Drawing;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TascViews
{
    public class ConsoleWarningsViewModel : FormTabViewModelBase
    {
        public string MetaDBPath { get; private set; }
        public ConsoleWarningsViewModel(IUnityContainer unityContainer) :base(unityContainer)
        {
            TabCaptionDefault = "Errors & Warnings";
        }


        public override void InitViewModel(IATVApp pApp)
        {
            base.App = pApp;
            string sAppName = "Tasc";
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + sAppName + ".mdb";

            var oBag = new BelneLia.EDR.Infrastructure.BasicDataTypes.EDRPropertyBag();
            oBag.WriteProperty("TabViewModel", null);
            // The variable is the application name plus "Msg", so an app named Tasc gives
            // "TascMsg". base.App must already be set above, or this line throws.
            oBag.WriteProperty("Variable", base.App.Name + "Msg");
            oBag.WriteProperty("IsResult", true);
            oBag.WriteProperty("OneTabOnly", false);
            // This creation is not wrapped in a try, so a failure here propagates out of
            // InitViewModel.
            MessageModel = EDRMessageTabsViewModel.GetEDRMessageTabsViewModel(base.App, oBag);
        }

        private EDRMessageTabsViewModel _MessageModel;
        public EDRMessageTabsViewModel MessageModel
        {
            get
            {
                return _MessageModel;
            }
            set
            {
                // The field is stored before Notify runs, so anything reacting to the notification
                // reads the new model.
                _MessageModel = value;
                Notify("MessageModel");
            }
        }
    }
}
