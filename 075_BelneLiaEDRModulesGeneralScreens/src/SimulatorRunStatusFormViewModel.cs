/*
 * Form view model that, once an application is set, adds one tab holding a new run status screen,
 * paired with the run status view model of the document resolved from the container.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;
using Microsoft.Practices.Unity;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.GeneralScreens
{
    public class SimulatorRunStatusFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            if (_App != null)
            {
                var uc = new UserControl();


                uc.Content = new ScreenRunStatus(UnitContainer);
                AddTab(uc, UnitContainer.Resolve<IEDRDocument>().RunStatusVM);
                
            }
        }
    }
}
