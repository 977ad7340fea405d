/*
 * Holds no state: both constructors are empty, and the one taking an application object ignores
 * it.
 */
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class AcolSummaryViewModel
    {
        public AcolSummaryViewModel()
        {
        }
        public AcolSummaryViewModel(ATVInterfacesVB.IATVApp pApp)
        {
        }
    }
}
