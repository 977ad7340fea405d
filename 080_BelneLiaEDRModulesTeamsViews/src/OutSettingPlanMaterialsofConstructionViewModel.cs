/*
 * Supplies a materials-of-construction tab with two values: the open file's name without its
 * extension, and the path of a .BFD file. InitViewModel works out both from the app's service. The
 * constructor subscribes RunCompleted to RunCompletedEvent, so after each run the BFD path is
 * worked out again by the same rule and the view is told to redraw its diagram. UnRegisterEvents
 * drops that subscription, so it must be called when the tab goes away.
 */
using System;
using System.IO;
using System.Windows;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Composite.Presentation.Regions;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Modules.GeneralScreens;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class OutSettingPlanMaterialsofConstructionViewModel : FormTabViewModelBase
    {
        public OutSettingPlanMaterialsofConstructionViewModel(IATVApp app, OutSettingPlanMaterialsofConstructionView view, IUnityContainer unityContainer)
            : base(unityContainer)
        {         
            TabCaptionDefault = "Materials of Construction";
            
            App = app;
            View = view;
            // View is assigned first because RunCompleted calls View.RefreshDiagram once the event
            // fires.
            EventAggregator.GetEvent<RunCompletedEvent>().Subscribe(RunCompleted);
        }

        public OutSettingPlanMaterialsofConstructionView View { get; set; }

        public string EDRFileName
        {
            get;
            private set;
        }


        public string BFDFilePath
        {
            get;            
            private set;
        }

        public override void UnRegisterEvents()
        {
            EventAggregator.GetEvent<RunCompletedEvent>().Unsubscribe(RunCompleted);
            base.UnRegisterEvents();
        }

        public override void InitViewModel(IATVApp pApp)
        {
            string bfdFileName = string.Empty;
            // Temp path, run ID and ".BFD" are joined as plain strings, so any separator must come
            // from GetTempPath; for example "T" and "42" give "T42.BFD".
            bfdFileName = (pApp.ATVService as IATVService).GetTempPath() + pApp.RunID + ".BFD";           

            // With no run ID, the BFD sits next to the full file name with its extension swapped,
            // e.g. "case.edr" becomes "case.BFD"; a name without an extension gets ".BFD" added.
            if (string.IsNullOrEmpty(pApp.RunID))
            {
                var fileName = (pApp.ATVService as IATVService).GetFullFileName();
                bfdFileName = Path.ChangeExtension(fileName, ".BFD");
            }

            var EDRFile = (pApp.ATVService as IATVService).Filename;

            // Only the last extension is cut off, so "case.v1.edr" becomes "case.v1"; a name with
            // no dot is kept as it is.
            if (!string.IsNullOrEmpty(EDRFile) && EDRFile.Contains(".")) 
            {
                
                EDRFile = EDRFile.Substring(0, EDRFile.LastIndexOf("."));
            }
          
            EDRFileName = EDRFile;
            BFDFilePath = bfdFileName;
        }

        private void RunCompleted(string para)
        {
            string BfdFileName = string.Empty;
            // Same rule as in InitViewModel, applied to the current App.RunID.
            BfdFileName = (App.ATVService as IATVService).GetTempPath() + App.RunID + ".BFD";
                       
            if (string.IsNullOrEmpty(App.RunID))
            {
                var fileName = (App.ATVService as IATVService).GetFullFileName();
                BfdFileName = Path.ChangeExtension(fileName, ".BFD");
            }

            // The new path is stored before the refresh, so it is already in place when the view
            // redraws.
            BFDFilePath = BfdFileName;
            View.RefreshDiagram();
        }
    }
}
