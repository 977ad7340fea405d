/*
 * Shows the setting plan drawing in one vertical tab and redraws it when this form's tab is
 * activated. InitTabsInForm keeps the view so the handler can reach drawExchanger, then subscribes
 * to the shared TabViewActivatedEvent. UnSubscribeEvent removes that subscription after the base
 * teardown.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using System;

namespace BelneLia.EDR.Modules.PlateViews
{
    public class OutDrawingFormViewModel : FormViewModelBase
	{
		SettingPlanView view;
		SettingPlanViewModel viewModel;

		protected override void InitTabsInForm()
		{
			view = new SettingPlanView();
			viewModel = new SettingPlanViewModel(_App, view, UnitContainer);
			AddTab(view, viewModel, true, TabItemLayouts.Vertical);

			EventAggregator.GetEvent<TabViewActivatedEvent>().Subscribe(TabViewActivated);

		}

		private void TabViewActivated(TabViewActivatedEventArgs args)
		{
			try
			{
				// The event carries whichever form was activated, so only an activation that names
				// this form triggers a redraw.
				if (args.FormVMBase == this)
				{
					view.drawExchanger.Refresh();
				}
			}
			catch { }
		}

		public override void UnSubscribeEvent()
		{
			base.UnSubscribeEvent();
			EventAggregator.GetEvent<TabViewActivatedEvent>().Unsubscribe(TabViewActivated);
		}
	}
}
