/*
 * Backs the general tab. InitViewModel builds two combo boxes, one for flow distribution
 * calculations and one for the correlation version number. Each is built from its own property
 * bag.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.PlateViews
{
    public class GeneralViewModel : FormTabViewModelBase
    {
        public GeneralViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "General";
        }
        public EDRComboBoxViewModel FlowDistributionCalcs { get; private set; }
        public EDRComboBoxViewModel CorrelationVersionNumber { get; private set; }
        
        public override void InitViewModel(IATVApp pApp)
        {
            // Each combo box sits in its own try with an empty catch, so a failure leaves that
            // property null and does not stop the other.
            try
            {
                EDRPropertyBag variableParameters1 = new EDRPropertyBag();
                variableParameters1.WriteProperty("TabViewModel", this);
                variableParameters1.WriteProperty("Variable", "FlowDistributionCalcs");
                variableParameters1.WriteProperty("ElementInArray", 0);
                // Both combo boxes use CaptionWidth 4500 with the caption hidden. Unlike the combo
                // boxes on the other tabs, no image size entries are written here.
                variableParameters1.WriteProperty("CaptionWidth", 4500);
                variableParameters1.WriteProperty("CaptionVisibility", CBCaptionStyle.NONE);

                FlowDistributionCalcs = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, variableParameters1);
            }
            catch { }
            try
            {
                EDRPropertyBag variableParameters1 = new EDRPropertyBag();
                variableParameters1.WriteProperty("TabViewModel", this);
                variableParameters1.WriteProperty("Variable", "CorrelationVersionNumber");
                variableParameters1.WriteProperty("ElementInArray", 0);
                variableParameters1.WriteProperty("CaptionWidth", 4500);
                variableParameters1.WriteProperty("CaptionVisibility", CBCaptionStyle.NONE);

                CorrelationVersionNumber = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, variableParameters1);
            }
            catch { }
        }
    }
}
