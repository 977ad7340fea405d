using System.Collections.Generic;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    /// <summary>
    /// A material selector: a combo box over the materials list whose chosen id the engine
    /// stores in the variable.
    /// </summary>
    public partial class EDRMaterialViewModel : EDRComboBoxViewModel
    {
        private static readonly Dictionary<IATVApp, Dictionary<string, EDRMaterialViewModel>> _InitializedViewModels = new Dictionary<IATVApp, Dictionary<string, EDRMaterialViewModel>>();

        private EDRMaterialViewModel(IATVApp pApp, EDRPropertyBag propertyBag)
            : base(pApp, propertyBag)
        {
        }

        public static EDRMaterialViewModel GetEDRMaterialViewModel(IATVApp pApp, EDRPropertyBag bag)
        {
            return EDREditViewModelCache.Get(_InitializedViewModels, pApp, bag, () => new EDRMaterialViewModel(pApp, bag));
        }

        public static void ClearEDRMaterialViewModels(IATVApp pApp)
        {
            EDREditViewModelCache.Clear(_InitializedViewModels, pApp);
        }
    }
}
