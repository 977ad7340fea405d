using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.Common
{
    /// <summary>
    /// Results form with the run's warnings and messages; every application registers it under its own
    /// "frm...OutWarnings" key.
    /// </summary>
    public class OutWarningsFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            this.AddTab(new EDRTabPage(), new OutWarningsViewModel(this.UnitContainer));
        }
    }

    /// <summary>
    /// The messages of the last run, read from the application's "&lt;App&gt;Msg" result variable.
    /// </summary>
    public class OutWarningsViewModel : FormTabViewModelBase
    {
        public OutWarningsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Warnings & Messages";
        }

        public EDRMessageTabsViewModel MessageModel { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;

            EDRPropertyBag msgBag = new EDRPropertyBag();
            msgBag.WriteProperty("TabViewModel", null);
            msgBag.WriteProperty("Variable", App.Name + "Msg");
            msgBag.WriteProperty("IsResult", true);
            msgBag.WriteProperty("OneTabOnly", false);

            MessageModel = EDRMessageTabsViewModel.GetEDRMessageTabsViewModel(App, msgBag);
            Notify(nameof(MessageModel));
        }
    }
}
