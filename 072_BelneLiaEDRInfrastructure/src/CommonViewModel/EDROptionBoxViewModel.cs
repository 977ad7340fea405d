using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    /// <summary>
    /// A group of option buttons over a list variable: the same model as a combo box.
    /// </summary>
    public class EDROptionBoxViewModel : EDRComboBoxViewModel
    {
        public EDROptionBoxViewModel(IATVApp pApp, EDRPropertyBag propertyBag)
            : base(pApp, propertyBag)
        {
        }
    }
}
