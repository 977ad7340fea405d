using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Components.UtilityForms
{
    /// <summary>
    /// The run mode selector of the ribbon: an engine option list like the forms' combo boxes, but one
    /// model for each ribbon group rather than one shared per variable.
    /// </summary>
    public class RunModeEDRComboBoxViewModel : EDRComboBoxViewModel
    {
        protected RunModeEDRComboBoxViewModel(IATVApp pApp, EDRPropertyBag propertyBag)
            : base(pApp, propertyBag)
        {
        }

        public static new RunModeEDRComboBoxViewModel GetRunModeEDRComboBoxViewModel(IATVApp pApp, EDRPropertyBag bag)
        {
            return new RunModeEDRComboBoxViewModel(pApp, bag);
        }
    }
}
