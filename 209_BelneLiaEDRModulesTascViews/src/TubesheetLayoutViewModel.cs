/*
 * Hosts the tubesheet layout drawing inside the tab. The constructor stores the view and
 * configures the view's TubeLayout control as a read-only drawing tied to the app. InitViewModel
 * subscribes Refresh to RefreshDrawingEvent, and each refresh calls SetUnit on the layout.
 * UnRegisterEvents disposes the layout and removes that subscription.
 */
using System;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using ATVTubeLayout;
using ATVSTDrawings;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Commands;
using Infragistics.Windows.Ribbon;
using System.Windows;

namespace BelneLia.EDR.Modules.TascViews
{
    public class TubesheetLayoutViewModel : FormTabViewModelBase
    {
        #region Constructors
        
        /// <summary>
        /// View must be assigned before tubeLayout is used, because that property reads
        /// View.TubeLayout. A null view makes the following calls throw NullReferenceException.
        /// </summary>
        public TubesheetLayoutViewModel(IATVApp app, TubesheetLayoutView view,IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Tubesheet Layout";

            base.App = app;
            View = view;
            tubeLayout.DrawingName = "Tasc_TubesheetLayout";
            tubeLayout.ObjectName = "ResultsTubeLayout";
            // Turns off editing of the displayed layout.
            tubeLayout.Editable_Renamed = false;
            tubeLayout.SetApp(base.App);
      
        }

        #endregion
       
       
        #region Public Properties

        public string MetaDBPath { get; private set; }
        public TubesheetLayoutView View { get; private set; }

        public TubeLayout tubeLayout
        {
            // Returns null only when View is null. Otherwise it returns the view's own TubeLayout.
            get { return View == null ? null : View.TubeLayout; }
        }

        public STDrawings drawTubeLayout
        {
            // Guards only against a null View. A null View.TubeLayout would throw here.
            get { return View == null ? null : View.TubeLayout.STDrawings; }
        }
        #endregion

        #region Public Functions

        public override void InitViewModel(IATVApp pApp)
        {
            base.App = pApp;

            string module = "Tasc";
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + module + ".mdb";

            // Each call adds a subscription, and UnRegisterEvents removes it.
            EventAggregator.GetEvent<RefreshDrawingEvent>().Subscribe(Refresh);
        }
        #endregion

        #region Events Functions
        /// <summary>
        /// Accepts and ignores the event payload, then forwards to the parameterless Refresh.
        /// </summary>
        public void Refresh(object obj = null)
        {
            Refresh();
        }

        public void Refresh()
        {
            tubeLayout.SetUnit();
        }

        public override void UnRegisterEvents()
        {
            // The layout is disposed before the event is unsubscribed, then base unregistration
            // runs last.
            tubeLayout.Dispose();
            EventAggregator.GetEvent<RefreshDrawingEvent>().Unsubscribe(Refresh);
            base.UnRegisterEvents();
        }
        #endregion
    }
}
