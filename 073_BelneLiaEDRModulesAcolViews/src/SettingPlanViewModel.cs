using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// Setting plan drawing tab: the view's drawing shows the case's bays, bundles and fans and is redrawn
    /// whenever RefreshDrawingEvent is published.
    /// </summary>
    public class SettingPlanViewModel : FormTabViewModelBase
    {
        public SettingPlanViewModel(IATVApp app, SettingPlanView view, IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Setting Plan";
            App = app;
            View = view;

            drawSettingPlan.SetApp(App);

            EventAggregator.GetEvent<RefreshDrawingEvent>().Subscribe(Refresh);
        }

        public SettingPlanView View { get; private set; }

        public ATVAcolDrawings.AcolDrawings drawSettingPlan
        {
            get { return View == null ? null : View.drawSettingPlan; }
        }

        public void Refresh(object obj = null)
        {
            drawSettingPlan.Refresh();
        }

        public override void InitViewModel(IATVApp pApp)
        {
        }

        public override void UnRegisterEvents()
        {
            if (drawSettingPlan != null)
                drawSettingPlan.Dispose();

            EventAggregator.GetEvent<RefreshDrawingEvent>().Unsubscribe(Refresh);

            base.UnRegisterEvents();
        }
    }
}
