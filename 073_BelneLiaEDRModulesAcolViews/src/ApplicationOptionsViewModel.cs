using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// Application options tab of Acol; its program mode (design, rating, simulation) is the one the console
    /// process tab checks for completeness.
    /// </summary>
    public class ApplicationOptionsViewModel : FormTabViewModelBase
    {
        public ApplicationOptionsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Application Options";
        }

        public EDRComboBoxViewModel AcolProgMode { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            this.App = pApp;
            EDRPropertyBag bag = new EDRPropertyBag();
            bag.WriteProperty("TabViewModel", this);
            bag.WriteProperty("Variable", "AcolProgMode");
            bag.WriteProperty("ElementInArray", 0);
            bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
            AcolProgMode = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
        }
    }
}
