/*
 * Builds the console form's tabs. Geometry, process and warnings tabs are always added. A
 * run-status tab follows only when an application object exists and its service's start-up mode is
 * Rating, WhatIf or FileCheck.
 */
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Modules.AcolViews.XAMLViews;
using BelneLia.EDR.Modules.GeneralScreens;
using Microsoft.Practices.Unity;
using ATVService = ATVInterfacesVB.IATVService;
using ATVIAPP = ATVInterfacesVB.IATVApp;

namespace BelneLia.EDR.Modules.AcolViews
{
	public class ConsoleFormViewModel : FormViewModelBase
	{
		protected override void InitTabsInForm()
		{
			AddTab(new ConsoleGeometryView(), new ConsoleGeometryViewModel(UnitContainer));

			AddTab(new ConsoleProcessView(), new ConsoleProcessViewModel(UnitContainer));

			AddTab(new ConsoleWarningsView(), new ConsoleWarningsViewModel(UnitContainer));


			if (_App != null)
			{
				var atvService = _App.ATVService as ATVService;
				if (atvService.StartUpMode == (int)ATVService.StartUpModes.Rating || atvService.StartUpMode == (int)ATVService.StartUpModes.WhatIf
					|| atvService.StartUpMode == (int)ATVService.StartUpModes.FileCheck)
				{
					// ScreenRunStatus becomes the content of a new UserControl that serves as the
					// tab view. It is paired with the RunStatusVM of the IEDRDocument resolved
					// from the container.
					var runStatus = new UserControl();
					runStatus.Content = new ScreenRunStatus(UnitContainer);
					AddTab(runStatus, UnitContainer.Resolve<IEDRDocument>().RunStatusVM);
				}
			}
		}
	}
}
