/*
 * Hosts the tube layout drawing tab. The constructor configures the layout control owned by the
 * given view. After each completed run the drawing is refreshed, through the RunCompletedEvent
 * subscription made in InitViewModel and removed in UnRegisterEvents.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Events;
using Microsoft.Practices.Unity;
using System;
using System.Windows;

namespace BelneLia.EDR.Modules.EnseaViews
{
    public class DrawingViewModel : FormTabViewModelBase
    {
        string m_strMetaDBPath = string.Empty;

        /// <summary>
        /// view must not be null: without a view TubeLayout returns null, and the lines below would
        /// then throw.
        /// </summary>
        public DrawingViewModel(IATVApp app, DrawingView view, IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Tube Layout";
            this.TabCaptionKey = "TubeLayout";
            this.App = app;
            View = view;           
            TubeLayout.DrawingName = "ENSEA_Tube Layout";
            TubeLayout.ObjectName = "TubeLayout";

            TubeLayout.Editable_Renamed = true;
            TubeLayout.SetApp(this.App);
        }

        public DrawingView View { get; private set; }

        public ATVTubeLayout.TubeLayout TubeLayout
        {
            get
            {
                if (View == null)
                    return null;
                return View.tubeLayout;
            }
        }

        public override void InitViewModel(IATVApp pApp)
        {
            this.App = pApp;
            string configName = "Ensea";

            // No separator is inserted, so the service path must end with one; the result ends in
            // DAT\MDB\Navigator_Ensea.mdb.
            m_strMetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + configName + ".mdb";

            EventAggregator.GetEvent<RunCompletedEvent>().Subscribe(RunCompleted);
        }

        public override void UnRegisterEvents()
        {
            // Removes the handler added in InitViewModel so this tab no longer refreshes on later
            // runs.
            EventAggregator.GetEvent<RunCompletedEvent>().Unsubscribe(RunCompleted);
            base.UnRegisterEvents();
        }
        private void RunCompleted(string para)
        {
            this.RefreshDiagram();
        }

        private void RefreshDiagram()
        {
            // Refresh is skipped until an application is attached.
            if (this.App == null)
                return;
            this.Refresh();
        }

        public void Refresh()
        {
            TubeLayout.Refresh_Renamed();
        }
    }
}
