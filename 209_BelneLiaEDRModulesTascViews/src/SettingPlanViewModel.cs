/*
 * Hosts the setting plan drawing that lives on its view. The drawing is named and attached to the
 * application at construction. It is redrawn whenever a RefreshDrawingEvent is published between
 * InitViewModel and UnRegisterEvents.
 */
using System;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.Events;

namespace BelneLia.EDR.Modules.TascViews
{
    public class SettingPlanViewModel : FormTabViewModelBase
    {
        public SettingPlanViewModel(IATVApp app, SettingPlanView view, IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Setting Plan";
            App = app;
            // View must be assigned before the next two lines, because drawSettingPlan reads the
            // drawing from View and returns null without it.
            View = view;
            drawSettingPlan.DrawingName = "Tasc_SettingPlan";
            drawSettingPlan.SetApp(App);
        }

        public SettingPlanView View { get; private set; }
        public ATVDrawingPackage.DrawingPackage drawSettingPlan
        {
            get
            {
                if (View == null) return null;
                return View.drawSettingPlan;
            }
        }

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            EventAggregator.GetEvent<RefreshDrawingEvent>().Subscribe(Refresh);
        }

        void Refresh(object obj)
        {
            drawSettingPlan.Refresh();
        }

        public override void UnRegisterEvents()
        {
            EventAggregator.GetEvent<RefreshDrawingEvent>().Unsubscribe(Refresh);
            base.UnRegisterEvents();
        }
    }
}
