/*
 * A tab view model that wires its view's ApleDiagram to the app as the "APLE_Diagram" drawing in
 * its constructor. It redraws that diagram on each RefreshDrawingEvent until UnRegisterEvents
 * unsubscribes.
 */
namespace BelneLia.EDR.Modules.PlateViews
{
    using ATVApleDiagram;
    using ATVInterfacesVB;
    using EDR;
    using Infrastructure;
    using Infrastructure.Events;
    using Microsoft.Practices.Unity;
    public class SettingPlanViewModel : FormTabViewModelBase
    {
        #region Fields

        private SettingPlanView m_View;

        #endregion
        
        #region Constructors

        public SettingPlanViewModel(IATVApp app, SettingPlanView view, IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Setting Plan";

            // App must be set before View, because the View setter passes App to the diagram.
            App = app;
            View = view;

            EventAggregator.GetEvent<RefreshDrawingEvent>().Subscribe(Refresh);
        }

        #endregion

        #region Properties

        public SettingPlanView View
        {
            get { return m_View; }
            private set
            {
                m_View = value;
                // Only a non-null view has a diagram to configure.
                if (m_View != null)
                {
                    drawExchanger.DrawingName = "APLE_Diagram";
                    drawExchanger.SetApp(App);
                }
            }
        }

        public ApleDiagram drawExchanger
        {
            get
            {
                // Without a view there is no diagram, so null is returned.
                if (View == null)
                    return null;

                return View.drawExchanger;
            }
        }
        #endregion

        #region Public Methods

        public void Refresh(object obj = null)
        {
            // The event payload is ignored; every published event redraws the diagram.
            drawExchanger.Refresh();
        }

        /// <summary>
        /// Setup happens in the constructor, so nothing is done here.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
        }

        public override void UnRegisterEvents()
        {
            EventAggregator.GetEvent<RefreshDrawingEvent>().Unsubscribe(Refresh);

            base.UnRegisterEvents();
        }

        #endregion
    }
}
