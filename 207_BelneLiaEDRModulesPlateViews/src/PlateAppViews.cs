/*
 * Connects the plate application "Aple" to the shell. The constructor builds run-mode, model-setup
 * and results content and subscribes to post-run, file-opened and app-added events. SetNodeStatus
 * enables or disables input and output forms from the PlateProgMode and DesignCalcMethod scalars,
 * start-up mode and whether results exist. Results forms switch through EnableResultsForms and
 * DisableResultsForms, which also set m_bEnabledResultsForms. GetPrintableNodes reads that flag to
 * decide which result sections to print. ResubscribeEvents restores the post-run handler after a
 * file opens or the app is added, and CleanApp and UnsubscribeEvents remove it.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Modules.Common;
using BelneLia.EDR.Modules.GeneralScreens;
using BelneLia.EDR.Modules.PropertiesViews;
using BelneLia.Visualisation.CommonShell;
using ATV = ATVInterfacesVB;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using BelneLia.EDR.Resources.Localization;

namespace BelneLia.EDR.Modules.PlateViews
{   
   /// <summary>
   /// Shell module views for the plate application, built on AppModuleBase.
   /// </summary>
   public class PlateAppViews : AppModuleBase, IPlateAppViews
   {
      #region "Constructors"
      public PlateAppViews(IUnityContainer container, IEventAggregator eventAggregator)
         : base(container)
      {
         // This name is compared with ATVApplication.Name and with event app names, so it must
         // match the name the data service uses for this application.
         _ApplicationName = "Aple";
         // Content
         base.RunModeContent = new RunModeContent(_dataService, container);
         base.ModelSetupContent = new ModelSetupContent(_ApplicationName, eventAggregator, _dataService);
         base.ResultsContent = new ResultsContent(_ApplicationName, eventAggregator, _dataService);
         // Publishes RaiseCanExecuteEvent with a null payload once the three content objects have
         // been assigned.
         eventAggregator.GetEvent<RaiseCanExecuteEvent>().Publish(null);
         // The token is kept so ResubscribeEvents can check whether this subscription is still
         // present.
         PostRunCompletedToken = eventAggregator.GetEvent<PostRunCompletedEvent>().Subscribe(ToggleResultsForms);

         // The file-opened token is stored in FileOpenedEventToken.
         FileOpenedEventToken = eventAggregator.GetEvent<FileOpenedEvent>().Subscribe(OnFileOpened);
         eventAggregator.GetEvent<AppAddedEvent>().Subscribe(OnAppAdded);
      }
      #endregion

      #region "Methods"
      /// <summary>
      /// Returns at once when the process command line contains Tab.validationGUID, ignoring case.
      /// In that case no form changes and base.SetNodeStatus is skipped.
      /// </summary>
      public override void SetNodeStatus()
      {
         if (System.Environment.CommandLine.IndexOf(Tab.validationGUID, System.StringComparison.OrdinalIgnoreCase) >= 0)
         {
            return;
         }

         short progMode;
         // TryParse leaves 0 when the text does not parse. With progMode 0 the detail forms are
         // disabled while geometry, nozzles, plate data and exchanger stay enabled.
         short.TryParse(ATVApplication.Scalars["PlateProgMode"].szValue, out progMode);
         short designCalcMethod;
         short.TryParse(ATVApplication.Scalars["DesignCalcMethod"].szValue, out designCalcMethod);

         // Detail forms are on in modes 2 and 3, and in modes 1 and 4 only when DesignCalcMethod
         // is 1. For example, mode 4 with method 2 gives false.
         bool enabled = progMode == 2 || progMode == 3 || ((progMode == 1 || progMode == 4) && designCalcMethod == 1);
         UpdateFormEnabledStatus("frmAplOutDetailsHS", enabled);
         UpdateFormEnabledStatus("frmAplOutDetailsCS", enabled);

         // Geometry summary and nozzles are disabled in modes 1 and 4.
         enabled = !(progMode == 1 || progMode == 4);
         UpdateFormEnabledStatus("frmAplGeomSum", enabled);
         UpdateFormEnabledStatus("frmAplNozzles", enabled);        

         // Plate data and exchanger are disabled only in mode 1.
         enabled = progMode != 1;
         UpdateFormEnabledStatus("frmAplPlateData", enabled);
         UpdateFormEnabledStatus("frmAplExchanger", enabled);

         // If this app is current without results, every results form is disabled. Otherwise
         // ToggleResultsForms enables them only when this app is current and has results, so when
         // another app is current nothing changes.
         if (ATVApplication.Name == _ApplicationName && !ATVApplication.HasResults)
         {
            DisableResultsForms();
         }
         else
         {
            ToggleResultsForms(_ApplicationName);
         }

         // Recap is switched off for start-up modes 3 and 4 after the results toggle, so it stays
         // disabled in those modes whichever branch ran.
         if (ATVApplication.ATVService is ATV.IATVService)
         {
            if ((ATVApplication.ATVService as ATV.IATVService).StartUpMode == 3 ||
               (ATVApplication.ATVService as ATV.IATVService).StartUpMode == 4)
            {
               UpdateFormEnabledStatus("frmAplOutRecap", false);
            }
         }

         // Runs the base status update last, after all plate-specific forms are set.
         base.SetNodeStatus();   
      }

      /// <summary>
      /// Lists printable entries as folder, caption, form key and tab indices. Result sections
      /// appear only while m_bEnabledResultsForms is true.
      /// </summary>
      public override List<PrintableNode> GetPrintableNodes()
      {
         var ret = new List<PrintableNode>();
         var lstPrintableNodeInfo = new List<PrintableNodeInfo>();
         // input summary
         lstPrintableNodeInfo.Add(new PrintableNodeInfo("Input Summary", "Input - Problem Definition", new[] { "frmAplOutInpSum" }, new[] { 0 }));
         // Each input-summary entry points at the same form "frmAplOutInpSum" and selects one tab.
         // Indices 0 to 5 run in the order listed.
         lstPrintableNodeInfo.Add(new PrintableNodeInfo("Input Summary", "Input - Hot Side Property Data", new[] { "frmAplOutInpSum" }, new[] { 1 }));
         lstPrintableNodeInfo.Add(new PrintableNodeInfo("Input Summary", "Input - Code Side Property Data", new[] { "frmAplOutInpSum" }, new[] { 2 }));
         lstPrintableNodeInfo.Add(new PrintableNodeInfo("Input Summary", "Input - Exchanger Geometry", new[] { "frmAplOutInpSum" }, new[] { 3 }));
         lstPrintableNodeInfo.Add(new PrintableNodeInfo("Input Summary", "Input - Construction Specifications", new[] { "frmAplOutInpSum" }, new[] { 4 }));
         lstPrintableNodeInfo.Add(new PrintableNodeInfo("Input Summary", "Input - Program Options", new[] { "frmAplOutInpSum" }, new[] { 5 }));

         // warnings and messages
         lstPrintableNodeInfo.Add(new PrintableNodeInfo("Results Summary", "Warnings and Messages", new[] { "frmAplOutWarnings" }));

         // O&M : results are only printed if options are valid
         if (m_bEnabledResultsForms)
         {
            // Optimization path through cost and weights are the same forms that
            // EnableResultsForms switches on.
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Results Summary", "Optimization Path", new[] { "frmAplOutOptPath" }));
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Results Summary", "Recap of Designs", new[] { "frmAplOutRecap" }));
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Results Summary", "API Sheet", new[] { "frmAplOutApiSheet" }));

            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Thermal / Hydraulic Summary", "Performance", new[] { "frmAplOutPerf" }));
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Thermal / Hydraulic Summary", "Heat Transfer", new[] { "frmAplOutCoefficients" }));
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Thermal / Hydraulic Summary", "Pressure Drop", new[] { "frmAplOutPresDrop" }));
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Thermal / Hydraulic Summary", "Methods", new[] { "frmAplOutMethods" }));

            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Mechanical Summary", "Exchanger Geometry", new[] { "frmAplOutExchangerData" }));
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Mechanical Summary", "Exchanger Diagram", new[] { "frmAplOutDrawing" }));
            lstPrintableNodeInfo.Add(new PrintableNodeInfo("Mechanical Summary", "Cost / Weights", new[] { "frmAplOutCostWeights" }));

            // The scalar is null-checked here before szValue is read.
            var scalar = ATVApplication.Scalars["PlateProgMode"];
            if (scalar != null)
            {

               // This is an exact string comparison, unlike the parsed check in SetNodeStatus, so
               // only the texts "2" and "3" add the detail pages.
               if (scalar.szValue == "3" || scalar.szValue == "2")   // Rating and Transitioned Simulation modes
               {
                  lstPrintableNodeInfo.Add(new PrintableNodeInfo("Calculation Details", "Hot Side Calculation Details", new[] { "frmAplOutDetailsHS" }));
                  lstPrintableNodeInfo.Add(new PrintableNodeInfo("Calculation Details", "Cold Side Calculation Details", new[] { "frmAplOutDetailsCS" }));
               }
            }
         }
         // Each info becomes a PrintableNode carrying caption, folder and tabs. NodeKeys is not
         // copied here.
         foreach (var res in lstPrintableNodeInfo)
         {
            // We'll convert PrintableNodeInfo to PrintableNode
            var node = new PrintableNode
            {
               Description = res.Caption,
               FolderName = res.FolderName,
               TabsToPrint = res.TabsToPrint
            };
            ret.Add(node);
         }
         // The lambda captures ret itself, so a list that AddPrintNode assigns through ref is the
         // one returned.
         Task t = new Task(() =>
         {
            foreach (PrintableNodeInfo nodeinfo in lstPrintableNodeInfo) { AddPrintNode(ref ret, nodeinfo.FolderName, nodeinfo.Caption, nodeinfo.NodeKeys, nodeinfo.TabsToPrint); }
         });
         // RunSynchronously blocks until the loop ends, so every AddPrintNode call has finished
         // before ret is returned.
         t.RunSynchronously();

         return ret;
      }

      /// <summary>
      /// Removes the ToggleResultsForms post-run handler, then the base subscriptions.
      /// PostRunCompletedToken is not cleared, so ResubscribeEvents relies on the Contains check to
      /// subscribe again.
      /// </summary>
      public override void UnsubscribeEvents()
      {
         _eventAggregator.GetEvent<PostRunCompletedEvent>().Unsubscribe(ToggleResultsForms);
         base.UnsubscribeEvents();
      }

      /// <summary>
      /// Disables all twelve results forms, including recap and both detail forms. It then clears
      /// the flag so GetPrintableNodes omits result sections.
      /// </summary>
      private void DisableResultsForms()
      {
         var opFormsToDisable = new[] 
				{     
					"frmAplOutOptPath",
               "frmAplOutRecap",
					"frmAplOutApiSheet",
					"frmAplOutPerf",
					"frmAplOutCoefficients",
					"frmAplOutPresDrop",
					"frmAplOutMethods",
					"frmAplOutExchangerData",
					"frmAplOutDrawing",
					"frmAplOutCostWeights",
					"frmAplOutDetailsHS",
					"frmAplOutDetailsCS"
				};

         foreach (string form in opFormsToDisable)
         {
            UpdateFormEnabledStatus(form, false);
         }
         // O&M
         m_bEnabledResultsForms = false;
      }
      /// <summary>
      /// Recap is enabled only when the service is an IATVService whose start-up mode is neither 3
      /// nor 4. Otherwise recap keeps its current state.
      /// </summary>
      private void EnableResultsForms()
      {
         if (ATVApplication.ATVService is ATV.IATVService &&
            (ATVApplication.ATVService as ATV.IATVService).StartUpMode != 3 &&
            (ATVApplication.ATVService as ATV.IATVService).StartUpMode != 4)
         {
            UpdateFormEnabledStatus("frmAplOutRecap", true);
         }

         // Nine forms that are enabled unconditionally. Recap and the two detail forms are handled
         // separately by their own rules.
         var opFormsToEnable = new[]
				{
					"frmAplOutOptPath",
					"frmAplOutApiSheet",
					"frmAplOutPerf",
					"frmAplOutCoefficients",
					"frmAplOutPresDrop",
					"frmAplOutMethods",
					"frmAplOutExchangerData",
					"frmAplOutDrawing",
					"frmAplOutCostWeights"
				};

         foreach (string form in opFormsToEnable)
         {
            UpdateFormEnabledStatus(form, true);
         }

         short progMode;
         short.TryParse(ATVApplication.Scalars["PlateProgMode"].szValue, out progMode);
         short designCalcMethod;
         short.TryParse(ATVApplication.Scalars["DesignCalcMethod"].szValue, out designCalcMethod);

         // Applies the same mode rule as SetNodeStatus, so the detail forms stay off in modes 1
         // and 4 unless DesignCalcMethod is 1.
         bool enabled = progMode == 2 || progMode == 3 || ((progMode == 1 || progMode == 4) && designCalcMethod == 1);
         UpdateFormEnabledStatus("frmAplOutDetailsHS", enabled);
         UpdateFormEnabledStatus("frmAplOutDetailsCS", enabled);
         // O&M
         m_bEnabledResultsForms = true;
      }      
      /// <summary>
      /// Handler for PostRunCompletedEvent, whose payload is an app name. It only ever enables the
      /// forms; disabling happens in SetNodeStatus.
      /// </summary>
      private void ToggleResultsForms(string appName)
      {
         if (ATVApplication.Name == appName && ATVApplication.HasResults)
         {
            EnableResultsForms();
         }
      }
      /// <summary>
      /// Resubscribes for each visible app while ATVApplication exists and is not destroyed.
      /// ResubscribeEvents ignores every name except ApplicationName.
      /// </summary>
      private void OnFileOpened(FileOpenedEventArgs args)
      {
         foreach (var appName in args.VisibleApps)
         {
            if (ATVApplication != null && !ATVApplication.IsDestroyed)
            {
               ResubscribeEvents(appName);
            }
         }
      }
      /// <summary>
      /// Adding an app named like this one restores its post-run subscription.
      /// </summary>
      private void OnAppAdded(AppAddedEventArgs args)
      {
         ResubscribeEvents(args.AppName);
      }
      /// <summary>
      /// Subscribes when the token is null or no longer registered with the event. An existing live
      /// subscription is left alone, so ToggleResultsForms is not attached twice.
      /// </summary>
      private void ResubscribeEvents(string appName)
      {
         if (appName == ApplicationName)
         {
            if (PostRunCompletedToken != null)
            {
               if (!_eventAggregator.GetEvent<PostRunCompletedEvent>().Contains(PostRunCompletedToken))
               {
                  PostRunCompletedToken = _eventAggregator.GetEvent<PostRunCompletedEvent>().Subscribe(ToggleResultsForms);
               }
            }
            else
            {
               PostRunCompletedToken = _eventAggregator.GetEvent<PostRunCompletedEvent>().Subscribe(ToggleResultsForms);
            }
         }
      }
      /// <summary>
      /// Maps each form key to its view model type. The hot and cold composition and property forms
      /// share the same types.
      /// </summary>
      protected override void RegisterViewModels()
      {
         _vmFactory.RegisterViewModel<DescrFormViewModel>("frmAplDescr");
         _vmFactory.RegisterViewModel<ApplOptFormViewModel>("frmAplApplOpt");
         _vmFactory.RegisterViewModel<ProcessDataFormViewModel>("frmAplProcessData");
         _vmFactory.RegisterViewModel<CompositionFormViewModel>("frmAplCompHS");
         _vmFactory.RegisterViewModel<PhysPropertyFormViewModel>("frmAplPhysPropHS");
         _vmFactory.RegisterViewModel<CompositionFormViewModel>("frmAplCompCS");
         _vmFactory.RegisterViewModel<PhysPropertyFormViewModel>("frmAplPhysPropCS");
         _vmFactory.RegisterViewModel<GeomSumFormViewModel>("frmAplGeomSum");
         _vmFactory.RegisterViewModel<PlateDataFormViewModel>("frmAplPlateData");
         _vmFactory.RegisterViewModel<NozzlesFormViewModel>("frmAplNozzles");
         _vmFactory.RegisterViewModel<ExchangerFormViewModel>("frmAplExchanger");
         _vmFactory.RegisterViewModel<ConstructionMaterialsFormViewModel>("frmAplConstructionMaterials");
         _vmFactory.RegisterViewModel<DesignOptionsFormViewModel>("frmAplDesignOptions");
         _vmFactory.RegisterViewModel<ThermalAnalysisFormViewModel>("frmAplThermalAnalysis");
         _vmFactory.RegisterViewModel<MethodsFormViewModel>("frmAplMethods");
         _vmFactory.RegisterViewModel<OutInpSumFormViewModel>("frmAplOutInpSum");
         _vmFactory.RegisterViewModel<OutWarningsFormViewModel>("frmAplOutWarnings");
         _vmFactory.RegisterViewModel<OutOptPathFormViewModel>("frmAplOutOptPath");
         _vmFactory.RegisterViewModel<OutRecapFormViewModel>("frmAplOutRecap");
         _vmFactory.RegisterViewModel<OutApiSheetFormViewModel>("frmAplOutApiSheet");
         _vmFactory.RegisterViewModel<OutPerfFormViewModel>("frmAplOutPerf");
         _vmFactory.RegisterViewModel<OutCoefficientsFormViewModel>("frmAplOutCoefficients");
         _vmFactory.RegisterViewModel<OutPresDropFormViewModel>("frmAplOutPresDrop");
         _vmFactory.RegisterViewModel<OutMethodsFormViewModel>("frmAplOutMethods");
         _vmFactory.RegisterViewModel<OutExchangerDataFormViewModel>("frmAplOutExchangerData");
         _vmFactory.RegisterViewModel<OutDrawingFormViewModel>("frmAplOutDrawing");
         _vmFactory.RegisterViewModel<OutCostWeightsFormViewModel>("frmAplOutCostWeights");
         _vmFactory.RegisterViewModel<OutDetHSFormViewModel>("frmAplOutDetailsHS");
         _vmFactory.RegisterViewModel<OutDetCSFormViewModel>("frmAplOutDetailsCS");
      }
      /// <summary>
      /// An empty AppName or one equal to ApplicationName goes ahead to unsubscribe and clean. Any
      /// other name returns without changes.
      /// </summary>
      public override void CleanApp(CleanAppEventArgs args)
      {
         if (args.AppName != string.Empty && args.AppName != ApplicationName)
         {
            return;
         }

         UnsubscribeEvents();
         base.CleanApp(args);
      }
      #endregion

      #region "Attributes"
      /// <summary>
      /// Starts true, so results sections print until DisableResultsForms runs.
      /// </summary>
      private bool m_bEnabledResultsForms = true;
      private SubscriptionToken FileOpenedEventToken;
      private SubscriptionToken PostRunCompletedToken;
      #endregion
   }
}
