/*
 * Builds the console form with geometry, process and warnings tabs. A run-status tab is added only
 * when an application object exists and the service reports start-up mode 2, 3 or 4.
 */
using ATVInterfacesVB;
using System;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Modules.GeneralScreens;
using Microsoft.Practices.Unity;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Initialize Console tab.
    /// </summary>
    public class ConsoleFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new ConsoleGeometryView(), new ConsoleGeometryViewModel(UnitContainer));
            AddTab(new ConsoleProcessView(), new ConsoleProcessViewModel(UnitContainer));
            AddTab(new ConsoleWarningsView(), new ConsoleWarningsViewModel(UnitContainer));

            if (_App != null)
            {
                // The service is read through the IATVService interface to get StartUpMode, and
                // any other mode gets no run-status tab.
                IATVService dorlazaService = _App.DORLAZAService as IATVService;

                if (dorlazaService.StartUpMode == 2 || dorlazaService.StartUpMode == 3
                    || dorlazaService.StartUpMode == 4)
                {
                    // Use the interface IEDRDocument to access document information
                    UserControl mcwUsc = new UserControl();
                    mcwUsc.Content = new ScreenRunStatus(UnitContainer);
                    // The run-status screen is hosted in a new UserControl. It is paired with the
                    // RunStatusVM of the IEDRDocument resolved from the container, not with a new
                    // view model.
                    AddTab(mcwUsc, UnitContainer.Resolve<IEDRDocument>().RunStatusVM);
                }
            }
        }
    }
}
