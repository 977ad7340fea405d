/*
 * Builds the "Tube Layout" tab's view model, which wraps the ATVBundleDiagram control hosted by
 * the view passed to the constructor. The constructor hands the app to the diagram and subscribes
 * Refresh to RefreshDrawingEvent, so every publication of that event redraws the diagram until
 * UnRegisterEvents unsubscribes it and disposes the diagram.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class TubeLayoutViewModel : FormTabViewModelBase
    {
        #region Constructor
        public TubeLayoutViewModel(IATVApp app, TubeLayoutView view, IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Tube Layout";
            App = app;
            View = view;
            // CheckData(true) runs before the diagram is given the app through SetApp.
            App.CheckData(true);

            drawTubeLayout.SetApp(App);

            EventAggregator.GetEvent<RefreshDrawingEvent>().Subscribe(Refresh);
        }
        #endregion
        #region Public Properties
        public string MetaDBPath { get; private set; }
        public TubeLayoutView View { get; private set; }
        #endregion
        #region Public Methods
        //Using classes from the ATVBundleDiagram.dll
        public ATVBundleDiagram.ATVBundleDiagram drawTubeLayout
        {
            // Returns null when no view is set, which is why UnRegisterEvents tests the diagram
            // for null before disposing it.
            get
            {
                if (View == null)
                {
                    return null;
                }
                return View.drawTubeLayout;
            }
        }
        public void Refresh(object obj = null)
        {
            drawTubeLayout.Refresh();
        }

        public override void InitViewModel(IATVApp pApp)
        {
            // dcsType is fixed, so the file name is always Navigator_Tasc.mdb; GetPath's result is
            // joined without adding a separator, so the path relies on it ending with one.
            string dcsType = "Tasc";

            // Set path based on the input
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + "DAT\\MDB\\Navigator_" + dcsType + ".mdb";
        }
        #endregion
        #region Dispose and Unregister events
        public override void UnRegisterEvents()
        {
            if (drawTubeLayout != null)
                drawTubeLayout.Dispose();

            EventAggregator.GetEvent<RefreshDrawingEvent>().Unsubscribe(Refresh);

            base.UnRegisterEvents();
        }
        #endregion


    }
}
