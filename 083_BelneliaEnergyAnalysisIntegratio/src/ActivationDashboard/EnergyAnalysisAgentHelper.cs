/*
 * Connects the activation dashboard to the energy analysis engine. It opens or activates an
 * analysis case for the host's current document, reads the computed utility results into the
 * display strings of an ActivationResult, saves results beside the case file, and drives
 * navigation in the analysis tree through published events. All services come from one Unity
 * container, and the engine object resolved in the constructor is shared by the save, activation
 * and readiness paths. RetrieveActivationResult sets warning flags on the agent service, and a
 * later Activate reads them to force a topology change.
 */
namespace Belnelia.EnergyAnalysis.Integration.ActivationDashboard
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;

    using BelneLia.ActivationDashboard.Infrastructure.Contracts;
    using BelneLia.Visualisation.CommonShell;

    using Belnelia.EnergyAnalysis.ClassLibrary;
    using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
    using Belnelia.EnergyAnalysis.Integration.Dashboard;
    using Belnelia.EnergyAnalysis.UserInterface;
    using Belnelia.EnergyAnalysis.UserInterface.ApplicationWrapper;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Composite.Presentation.Events;
    using Microsoft.Practices.Unity;
    using System.Threading;
    using System.IO;
    using System.Windows;
    using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
    using System.Globalization;

    public class EnergyAnalysisAgentHelper
    {
        /// <summary>
        /// Divisor that turns yearly cost totals into the "Millions" amounts named in the unit
        /// labels of RetrieveActivationResult.
        /// </summary>
        public const double MILLION_VALUE = 1000000;

        private readonly IUnityContainer _container;

        /// <summary>
        /// Resolved through IEnergyAnalysis with an "as" cast, so it is null when the registered
        /// implementation is not a StartEnergyAnalysis.
        /// </summary>
        private readonly StartEnergyAnalysis _eac;

        private readonly IHostApplicationInfoMessenger _appInfo;

        /// <summary>
        /// Any host other than Hysys is reported as "lanrovex". An empty name is returned when
        /// there is no host info.
        /// </summary>
        private string simulatorName
        {
            // This value is sent as SimulatorName in every DocumentOpenedEvent this helper
            // publishes.
            get
            {
                string name = string.Empty;
                if (this._appInfo != null)
                {
                    name = (this._appInfo.HostApplicationType != ApplicationType.Hysys ? "lanrovex" : "hysys");
                }

                return name;
            }

            // Assignments are ignored; the value is always derived from the host info.
            set
            {
            }
        }

        private bool isActivated
        {
            // The static activation check comes first; a running engine also counts as activated.
            // Activate reads this before it publishes the document-opened event.
            get
            {
                bool rs = StartEnergyAnalysis.IsActivated();
                if ((!rs) && (this._eac != null))
                {
                    rs = this._eac.IsEnginAlive;
                }

                return rs;
            }

            // Assignments are ignored; the value is recomputed on each read.
            set
            {
            }
        }

        public EnergyAnalysisAgentHelper(IUnityContainer container)
        {
            if (null == container)
            {
                throw new ArgumentNullException("container");
            }

            this._container = container;
            // Both services are resolved once here and reused by every later call.
            this._eac = this._container.Resolve<IEnergyAnalysis>() as StartEnergyAnalysis;
            this._appInfo = this._container.Resolve<IHostApplicationInfoMessenger>();
        }

        public bool TrySaveEnergyAnalyzerResult()
        {
            try
            {
                // With no case file path there is nothing to save, so the method reports failure
                // without asking the user.
                if(string.IsNullOrEmpty(this._eac.CaseFilePath))
                {
                    return false;
                }

                // Check write permission before save! If not, give user warning.
                if (!CheckPermission(this._eac.CaseFilePath))
                {
                    // The name is the text after the last backslash, and the folder shown in the
                    // message is everything up to and including it. With no backslash, LastIndexOf
                    // gives -1, so the whole path is used as the name.
                    var caseName = this._eac.CaseFilePath.Substring(this._eac.CaseFilePath.LastIndexOf('\\') + 1);
                    var hostProductName = this._appInfo.HostProductName;
                    var result = MessageBox.Show($"You are not allowed to save ValtaTro file {caseName} in "
                        + $"{this._eac.CaseFilePath.Substring(0, this._eac.CaseFilePath.LastIndexOf('\\') + 1)}. If you choose Yes, the file will not be saved and data will be lost. "
                        + $"Save the {hostProductName} case file in different folder."
                        + $"{Environment.NewLine}Do you want to continue?", hostProductName, MessageBoxButton.YesNo, MessageBoxImage.Exclamation);
                    
                    // Any answer other than Yes stops with false. Yes goes on to the save steps
                    // below.
                    if(result != MessageBoxResult.Yes)
                    {
                        return false;
                    }
                }

                // The save steps run in a fixed order: the engine's own data first, then the case
                // document through the container, then the engine's after-save hook, and last the
                // optional copy into the parent folder.
                this._eac.SaveHch();

                this._container.Resolve<CaseDocument>().Save(this._container, null);

                this._eac.AfterDocumentSave();
                CopyIfCompFile();
                return true;
            }
            catch(Exception)
            {
                // Any failure in the checks, the dialog, the saves or the copy ends as false.
                return false;
            }
        }

        public void InitializeEASettings(bool launchEA = true)
        {
            // The path is read from the host each time, so it follows whichever document is
            // current.
            var filePath = this._appInfo.CurrentDocumentPath;

            // UpdateTree is false, so subscribers are asked not to rebuild the tree; DoNotLaunchEA
            // is the inverse of launchEA.
            this._container.Resolve<IEventAggregator>().GetEvent<DocumentOpenedEvent>().Publish(new DocumentOpenedArgs()
            {
                OpenedDocumentPath = filePath,
                UpdateTree = false,
                State = this._container,
                SimulatorName = this.simulatorName,
                DoNotLaunchEA = !launchEA
            });
        }

        public ActivationResult RetrieveActivationResult()
        {
            try
            {
                // These locals are filled from the utility view below. Every value the dashboard
                // shows is formatted into a string on rs.
                IEnumerable<UtilityInformationView> hotUtilityInformations = null;
                IEnumerable<UtilityInformationView> coldUtilityInformations = null;
                UtilityInformationView hotUtility = null;
                UtilityInformationView coldUtility = null;
                IEnumerable<UtilityInformationView> exceptedUtility = null;
                double unitCoefficient = -1;

                // Get the EA model result from the data storage manager
                string projectKey = this.GetProjectKeyFromNodeKey(null);
                string utilityUnitMoniker = DataMoniker.BuildMoniker(DataMonikerType.UTILITY, projectKey);
                UtilityView utilityView = null;

                var dataResolver = this._container.Resolve<IDataResolver>();
                if (dataResolver != null)
                {
                    utilityView = dataResolver.ResolveData<UtilityView>(utilityUnitMoniker);
                }

                HYSYSParameters hysysmodel = this._container.Resolve<HYSYSParameters>();

                // The method returns null when the parameters model or the utility view is
                // missing, and also when any step below throws.
                if (hysysmodel == null)
                {
                    return null;
                }

                if(utilityView == null)
                {
                    return null;
                }

                var rs = new ActivationResult();

                // The first Total item is held in coldUtility and the last in hotUtility. With a
                // single Total item both refer to it, and with none both are null.
                coldUtility = utilityView.UtilityItems.FirstOrDefault(item => item.UtilityType == UtilityType.Total);
                hotUtility = utilityView.UtilityItems.LastOrDefault(item => item.UtilityType == UtilityType.Total);
                // Everything except the two Total entries is checked for utility warnings below.
                // Except also drops duplicate items from the result.
                exceptedUtility = utilityView.UtilityItems.Except(new[] { hotUtility, coldUtility });

                unitCoefficient = this._container.Resolve<HYSYSParameters>().CarbonFee;
                hotUtilityInformations = utilityView.UtilityItems.Where(item => item.UtilityType == UtilityType.Hot);
                coldUtilityInformations = utilityView.UtilityItems.Where(item => item.UtilityType == UtilityType.Cold);

                int hotUtilityCount = hotUtilityInformations.Count();
                int coldUtilityCount = coldUtilityInformations.Count();
                var operationHourperYear = this._container.Resolve<HYSYSParameters>().OperationHoursPerYear;
                rs.ShowWarning = false;
                var heatExchangers = utilityView.UtilityItems.SelectMany(item => item.HeatExchangers);
                if (heatExchangers != null && exceptedUtility != null)
                {
                    // An exchanger counts as a warning when its status is anything other than "1".
                    // A utility counts when its status is "Insufficient" or "Cross pinch".
                    var hasExchangerWarning = heatExchangers.Any(item => item.HXStatus != "1");
                    var hasUtilitiesWarning = exceptedUtility.Any(item => item.UtilityStatus == "Insufficient" || item.UtilityStatus == "Cross pinch");

                    IEnergyAnalysisAgent agentService = this._container.Resolve<IEnergyAnalysisAgent>();
                    if (null != agentService)
                    {
                        // These flags are stored on the agent service, and Activate later reads
                        // them to decide whether to force a topology change.
                        agentService.IsExchangerWarning = hasExchangerWarning;
                        agentService.IsUtilitiesWarning = hasUtilitiesWarning;
                    }

                    rs.ShowWarning = hasExchangerWarning || hasUtilitiesWarning;
                }

                // Costs are scaled by 3600 times the yearly operating hours and divided by a
                // million, giving the "Millions /Yr" amounts in the unit labels. For 8000 hours
                // the factor is 3600 × 8000 / 1,000,000 = 28.8.
                double savedYear = 3600 * operationHourperYear / MILLION_VALUE;

                // Cold utility cost
                double coldUtilityActual = (coldUtilityCount > 0) ? coldUtilityInformations.EASum(x => x.ActualCost) : 0;
                double coldUtilityTarget = (coldUtilityCount > 0) ? coldUtilityInformations.EASum(x => x.TargetCost) : 0;
                double coldUtilityActualCost = coldUtilityActual * savedYear;
                double coldUtilityTargetCost = coldUtilityTarget * savedYear;

                // Hot utility cost
                double hotUtilityActual = (hotUtilityCount > 0) ? hotUtilityInformations.EASum(x => x.ActualCost) : 0;
                double hotUtilityTarget = (hotUtilityCount > 0) ? hotUtilityInformations.EASum(x => x.TargetCost) : 0;
                double hotUtilityActualCost = hotUtilityActual * savedYear;
                double hotUtilityTargetCost = hotUtilityTarget * savedYear;

                double actualGHG = (hotUtility != null? hotUtility.EAToDouble(x => x.GHGCurrent, 0): 0) + (coldUtility != null ? coldUtility.EAToDouble(x => x.GHGCurrent, 0): 0);
                double targetGHG = (hotUtility != null ? hotUtility.EAToDouble(x => x.GHGTarget, 0) : 0) + (coldUtility != null ? coldUtility.EAToDouble(x => x.GHGTarget, 0) : 0);

                // GHG costs are summed over both the hot and the cold utility lists, each scaled
                // by the yearly factor times the carbon fee from the parameters model.
                double actualGHGCost = (hotUtilityCount > 0 ? hotUtilityInformations.EASum(x => x.GHGCurrentDB, -1, savedYear * unitCoefficient) : 0) +
                    (coldUtilityCount > 0 ? coldUtilityInformations.EASum(x => x.GHGCurrentDB, -1, savedYear * unitCoefficient) : 0);

                double targetGHGCost = (hotUtilityCount > 0 ? hotUtilityInformations.EASum(x => x.GHGTargetDB, -1, savedYear * unitCoefficient) : 0) +
                    (coldUtilityCount > 0 ? coldUtilityInformations.EASum(x => x.GHGTargetDB, -1, savedYear * unitCoefficient) : 0);

                // Unit labels come from the user's unit settings in SystemUnit_Label; the cost
                // labels add "Millions /Yr" or "Millions" under the current culture.
                rs.CoolingUnits = SystemUnit_Label.Instance.EnthalpyUserUnit;
                rs.HeatingUnits = SystemUnit_Label.Instance.EnthalpyUserUnit;

                rs.CoolingTooltipUnits = string.Format(CultureInfo.CurrentCulture, "{0} Millions /Yr", SystemUnit_Label.Instance.FiscalUserUnit);
                rs.HeatingTooltipUnits = string.Format(CultureInfo.CurrentCulture, "{0} Millions /Yr", SystemUnit_Label.Instance.FiscalUserUnit);

                rs.GHGUnits = SystemUnit_Label.Instance.MassflowUserUnit;
                rs.GHGTooltipUnits = string.Format(CultureInfo.CurrentCulture, "{0} Millions /Yr", SystemUnit_Label.Instance.FiscalUserUnit);
                rs.UtilityCostUnits = string.Format(CultureInfo.CurrentCulture, "{0} Millions /Yr", SystemUnit_Label.Instance.FiscalUserUnit);
                rs.CapitalCostUnit = string.Format(CultureInfo.CurrentCulture, "{0} Millions", SystemUnit_Label.Instance.FiscalUserUnit);
                rs.AreaUnit = SystemUnit_Label.Instance.AreaUserUnit;
                rs.GHGCostUnits = string.Format(CultureInfo.CurrentCulture, "{0} Millions /Yr", SystemUnit_Label.Instance.FiscalUserUnit);

                // Cooling items
                rs.CoolingCurrentValue = hotUtility != null && coldUtilityCount > 0 ? hotUtility.Current : "0.0";
                rs.CoolingTotalValue = hotUtility != null && coldUtilityCount > 0 ? hotUtility.Target : "0.0";

                // "G4" keeps four significant digits under the current culture, so 12345.6 becomes
                // "1.235E+04" and 1.23456 becomes "1.235".
                rs.CoolingTotalCost = coldUtilityTargetCost.ToString("G4");
                rs.CoolingCurrentCost = coldUtilityActualCost.ToString("G4");
                rs.CoolingSavingPotential = (coldUtilityActualCost - coldUtilityTargetCost).ToString("G4");

                // Heating items
                rs.HeatingCurrentValue = coldUtility != null && hotUtilityCount > 0 ? coldUtility.Current : "0.0";
                rs.HeatingTotalValue = coldUtility != null && hotUtilityCount > 0 ? coldUtility.Target : "0.0";

                rs.HeatingTotalCost = hotUtilityTargetCost.ToString("G4");
                rs.HeatingCurrentCost = hotUtilityActualCost.ToString("G4");
                rs.HeatingSavingPotential = (hotUtilityActualCost - hotUtilityTargetCost).ToString("G4");

                // GHG items
                rs.GHGCurrentValue = actualGHG.ToString("G4");
                rs.GHGTotalValue = targetGHG.ToString("G4");

                rs.GHGTotalCost = targetGHGCost.ToString("G4");
                rs.GHGCurrentCost = actualGHGCost.ToString("G4");
                rs.GHGSavingPotential = (actualGHGCost - targetGHGCost).ToString("G4");

                // Utility cost
                var currentUtilityCost = savedYear * (coldUtilityActual + hotUtilityActual);
                var targetUtilityCost = savedYear * (coldUtilityTarget + hotUtilityTarget);

                rs.UtilityCostCurrentValue = currentUtilityCost.ToString("G4");
                rs.UtilityCostTotalValue = targetUtilityCost.ToString("G4");
                // Savings percentages divide the difference by the current value, or by 1 when it
                // is zero, so no division by zero can occur. For a current value of 10 and a
                // target of 7 this gives 0.3, shown by "P2" as about 30.00 %.
                rs.UtilityPercent = ((currentUtilityCost - targetUtilityCost) / Math.Abs(currentUtilityCost != 0 ? currentUtilityCost : 1.0)).ToString("P2");

                rs.GHGCostCurrentValue = actualGHGCost.ToString("G4");
                rs.GHGCostTotalValue = targetGHGCost.ToString("G4");
                rs.GHGPercent = ((actualGHGCost - targetGHGCost) / Math.Abs(actualGHGCost != 0 ? actualGHGCost : 1.0)).ToString("P2");

                // Others
                var actualT = (hotUtility != null && coldUtilityCount > 0 ? hotUtility.dblCurrent : 0) + (coldUtility != null && hotUtilityCount > 0 ? coldUtility.dblCurrent : 0);
                var targetsT = (hotUtility != null && coldUtilityCount > 0 ? hotUtility.dblTarget : 0) + (coldUtility != null && hotUtilityCount > 0 ? coldUtility.dblTarget : 0);
                rs.TotalUnits = SystemUnit_Label.Instance.EnthalpyUserUnit;

                // These totals are rebuilt from the strings just assigned, so they carry whatever
                // precision the engine strings had.
                var totalCurrent = Convert.ToDouble(rs.CoolingCurrentValue, CultureInfo.InvariantCulture) + Convert.ToDouble(rs.HeatingCurrentValue, CultureInfo.InvariantCulture);
                var totalTarget = Convert.ToDouble(rs.HeatingTotalValue, CultureInfo.InvariantCulture) + Convert.ToDouble(rs.CoolingTotalValue, CultureInfo.InvariantCulture);

                rs.TotalCurrentValue = totalCurrent.ToString("G4");
                rs.TotalTargetValue = totalTarget.ToString("G4");

                rs.TotalFlowSavingPercent = ((actualT - targetsT) / (actualT != 0 ? actualT : 1.0)).ToString("P2");
                // This is the same ratio scaled to a plain number with two decimals, so 0.3
                // becomes "30.00" without a percent sign.
                rs.TotalFlowSavingPercentDB = ((actualT - targetsT) / (actualT != 0 ? actualT : 1.0) * 100).ToString("N2");

                double currentHeat = Convert.ToDouble(rs.HeatingCurrentValue, CultureInfo.InvariantCulture);
                double totalHeat = Convert.ToDouble(rs.HeatingTotalValue, CultureInfo.InvariantCulture);
                // When coldUtility is null the text is "0.0" rather than a percentage string.
                rs.HeatingFlowSavingPercent = coldUtility != null ? ((coldUtility.dblCurrent - coldUtility.dblTarget) / (coldUtility.dblCurrent != 0 ? coldUtility.dblCurrent : 1.0)).ToString("P2") : "0.0";

                double currentCool = Convert.ToDouble(rs.CoolingCurrentValue, CultureInfo.InvariantCulture);
                double totalCool = Convert.ToDouble(rs.CoolingTotalValue, CultureInfo.InvariantCulture);
                rs.CoolingFlowSavingPercent = hotUtility != null ? ((hotUtility.dblCurrent - hotUtility.dblTarget) / (hotUtility.dblCurrent != 0 ? hotUtility.dblCurrent : 1.0)).ToString("P2") : "0.0";

                double actualGHGt = actualGHG;
                double targetsGHG = targetGHG;
                rs.GHGFlowSavingPercent = ((actualGHGt - targetsGHG) / (actualGHGt != 0 ? actualGHGt : 1.0)).ToString("P2");

                // Costs were formatted with "G4" under the current culture and are parsed back
                // under the same culture, so the decimal separator matches.
                double currentHeatCost = Convert.ToDouble(rs.HeatingCurrentCost, CultureInfo.CurrentCulture);
                double targetsHeatCost = Convert.ToDouble(rs.HeatingTotalCost, CultureInfo.CurrentCulture);
                // Dividing by the absolute current cost keeps the sign of the saving: a negative
                // current cost does not flip the sign of the percentage.
                rs.HeatingCostSavingPercent = ((currentHeatCost - targetsHeatCost) / (currentHeatCost != 0 ? Math.Abs(currentHeatCost) : 1.0)).ToString("P2");

                double currentCoolCost = Convert.ToDouble(rs.CoolingCurrentCost, CultureInfo.CurrentCulture);
                double targetsCoolCost = Convert.ToDouble(rs.CoolingTotalCost, CultureInfo.CurrentCulture);
                rs.CoolingCostSavingPercent = ((currentCoolCost - targetsCoolCost) / (currentCoolCost != 0 ? Math.Abs(currentCoolCost) : 1.0)).ToString("P2");

                // Each difference is the current value minus the target, formatted the same way as
                // the values themselves.
                rs.TotalFlowDifference = (totalCurrent - totalTarget).ToString("G4");
                rs.HeatingFlowDifference = (currentHeat - totalHeat).ToString("G4");
                rs.CoolingFlowDifference = (currentCool - totalCool).ToString("G4");
                rs.GHGFlowDifference = (actualGHGt - targetsGHG).ToString("G4");

                // Utility cost differences come from the rounded "G4" strings, not from the
                // unrounded doubles, so they reflect only four significant digits.
                double currCost = Convert.ToDouble(rs.UtilityCostCurrentValue, CultureInfo.CurrentCulture);
                double tarCost = Convert.ToDouble(rs.UtilityCostTotalValue, CultureInfo.CurrentCulture);
                rs.TotalCostDifference = (currCost - tarCost).ToString("G4");
                return rs;
            }
            catch (Exception ex)
            {
                var emm = ex.Message;
                // Any failure while reading or formatting results yields null, the same value as
                // missing data.
                return null;
            }
        }

        public void NavigateToViewUtilities()
        {
            this.SwitchToEnergyAnalysisEnvironment();

            // When no project is loaded yet, the tree is first asked to open the project category,
            // so the navigation target below can exist.
            if (EACFormFactory.ProjectCount == 0)
            {
                this._container.Resolve<IEventAggregator>().GetEvent<UpdateTreeEvent>().Publish(new UpdateTreeEventArgs()
                {
                    Action = OperationEnum.Open,
                    Category = FormCategory.Project,
                    State = null
                });
            }

            // Posting through the current synchronization context queues the navigation, so it
            // runs after the open request and the view switch have been handled.
            SynchronizationContext.Current.Post((state) =>
            {
                this._container.Resolve<IEventAggregator>().GetEvent<UpdateTreeEvent>().Publish(new UpdateTreeEventArgs()
                {
                    Action = OperationEnum.Navigate,
                    State = "Project 1.Saving Potentials"
                });
            }, null);
        }

        public IEditableObject GenerateEditOptionsContent()
        {
            // A new editor is built on each call and shares this helper's container.
            return new RalriRex.Project_Setup_SubflowsheetSelection(this._container);
        }

        public bool CanDoGeneration()
        {
            // The document-opened event is published first when needed, so the engine has had the
            // chance to start before the readiness check.
            this.EnsureDocumentOpenedExtecuted();
            return this._eac.AmIRetrofitReady();
        }

        public void EnsureDocumentOpenedExtecuted()
        {
            IEnergyAnalysisAgent agentService = this._container.Resolve<IEnergyAnalysisAgent>();
            // A running engine means the document was already opened, so nothing is published
            // again.
            if(this._eac.IsEnginAlive)
            {
                return;
            }

            // Whether the engine starts on open follows the agent service's auto-run setting.
            bool isRunAtReady = agentService.IsAutoRun();

            this._container.Resolve<IEventAggregator>().GetEvent<DocumentOpenedEvent>().Publish(new DocumentOpenedArgs()
            {
                IsRestoringLayout = false,
                OpenedDocumentPath = this._appInfo.CurrentDocumentPath,
                SimulatorName = this.simulatorName,
                State = this._container,
                UpdateTree = false,
                DoNotLaunchEA = !isRunAtReady
            });
        }

        public void NavigateToGenerateResult(string path)
        {
            this.SwitchToEnergyAnalysisEnvironment();

            // The navigation is queued on the UI dispatcher, so it runs after the switch to the
            // analysis view has been processed.
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                this._container.Resolve<IEventAggregator>().GetEvent<UpdateTreeEvent>().Publish(new UpdateTreeEventArgs()
                {
                    Action = OperationEnum.Navigate,
                    State = path
                });
            }));
        }

        private string GetProjectKeyFromNodeKey(string treeNode)
        {
            if (!string.IsNullOrEmpty(treeNode))
            {
                // The project key is the text before the first dot, so "Project 2.Saving
                // Potentials" gives "Project 2".
                return treeNode.Split(new char[] { '.' })[0];
            }

            // The interpolation always produces "Project 1".
            return $"Project {1}";
        }

        /// <summary>
        /// Activates or re-activates the analysis case for the current document. The steps run in
        /// this order: read the activation state, publish the document-opened event, build
        /// constraint messages, start the engine when needed, activate the case, store the delta
        /// min temperature, optionally run the analysis, and refresh the tree and ribbon state. Any
        /// failure ends the agent's loading state instead of propagating.
        /// </summary>
        public void Activate(bool analyze = true)
        {
            IEnergyAnalysisAgent agentService = this._container.Resolve<IEnergyAnalysisAgent>();
            try
            {
                // To distish case activated through Open or generateHx
                bool isActivatedAtFirst = this.isActivated;

                InitializeEASettings(true);

                // Get pinch system uid for globel Delta min temperature.
                string projectKey = this.GetProjectKeyFromNodeKey(null);
                double deltaTemp;
                IList<string> selectedFlowsheets;
                Collection<BackDoorMessage> backDoorMessage;
                this.PrepareEnergyAnalysisConstraints(projectKey, isActivatedAtFirst, out deltaTemp, out selectedFlowsheets, out backDoorMessage);

                var eac = this._eac;
                // Old messages are cleared, so the engine only sees the constraints built for this
                // activation.
                eac.BackDoorMessage.Clear();
                eac.GlobalDeltaMinTemperature = deltaTemp;
                foreach (var message in backDoorMessage)
                {
                    eac.BackDoorMessage.Add(message);
                }

                HYSYSParameters lanrovexmodel = this._container.Resolve<HYSYSParameters>();

                if (lanrovexmodel == null)
                {
                    return;
                }

                // If energy analysis engine is not start, launch it
                bool isEngineAlive = eac.IsEnginAlive;
                // A freshly launched engine always treats the topology as changed. An engine that
                // is already running takes the flag from the parameters model.
                if(!isEngineAlive)
                {
                    eac.LaunchEnergyAnalyzer(lanrovexmodel.SimulatorName);
                    eac.HasTopologyChanged = true;
                }
                else
                {
                    eac.HasTopologyChanged = lanrovexmodel.topologyChanged;
                }

                bool recommendationAvailability = false;
                // Warnings recorded by an earlier RetrieveActivationResult count as
                // recommendations, and below they force a topology change.
                if(eac.IsEnginAlive)
                {
                    recommendationAvailability = agentService.IsExchangerWarning || agentService.IsUtilitiesWarning;
                }

                // If the case cannot be activated, the dashboard is reset and loading ends, so the
                // analysis is not run.
                if(!eac.ActivateEACase(lanrovexmodel.HYSYSFile, out bool isCreatedBackup))
                {
                    agentService.NeedSaveClose = false;
                    agentService.EndLoadingAnalysis();
                    agentService.ResetDashboard();
                    return;
                }

                if(isCreatedBackup || recommendationAvailability)
                {
                    eac.HasTopologyChanged = true;
                }

                if (agentService != null)
                {
                    agentService.EndLoadingAnalysis();
                }

                var caseDocumentManager = this._container.Resolve<CaseDocument>();
                // The delta min temperature is stored in the case document as a "G4" string under
                // the project's moniker.
                caseDocumentManager?.Write(DataMoniker.BuildMoniker(DataMonikerType.PROJECT_DELTAMINTEMPERATURE, projectKey ?? $"Project {1}"), deltaTemp.ToString("G4"), false);

                // The analysis is skipped only when analyze is false and activation created a
                // backup. Saved flowsheet selections win over the model's full flowsheet list when
                // any exist.
                if ((analyze || !isCreatedBackup))
                {
                    eac.RunAnalysis(lanrovexmodel.SimulatorName, lanrovexmodel.SimCase, lanrovexmodel.HYSYSFile, isCreatedBackup, selectedFlowsheets != null && selectedFlowsheets.Count > 0 ? selectedFlowsheets : lanrovexmodel.FlowsheetsName, lanrovexmodel.UtilityNames, lanrovexmodel.UtilityFactors, lanrovexmodel.UtilityDeltaMinTemprature, projectKey);
                    // Running the analysis marks the simulator case as modified, so the host will
                    // ask to save.
                    SetDocumentDirty();
                }

                var filePath = this._appInfo.CurrentDocumentPath;
                ResetTopologyFlagInSimWrapper(filePath);

                UtilityView updateValueFromModel = this._container.Resolve<IDataResolver>()
                    .ResolveData<UtilityView>(DataMoniker.BuildMoniker(DataMonikerType.UTILITY, projectKey));

                if (updateValueFromModel != null)
                {
                    updateValueFromModel.GlobalMinDeltaTemperature = deltaTemp;
                }

                // The tree is only reopened when this call launched the engine; an engine that was
                // already running keeps its tree.
                if (!isEngineAlive)
                {
                    // Update Data Navigator
                    this._container.Resolve<IEventAggregator>().GetEvent<UpdateTreeEvent>().Publish(new UpdateTreeEventArgs()
                    {
                        Action = OperationEnum.Open,
                        Category = FormCategory.Project,
                        State = ThreadOption.BackgroundThread
                    });
                }

                EACFormFactory.EACTreeNodeRibbonInfo activatedNodeInfo = EACFormFactory.GetEACRibbonInfo(projectKey);
                if (activatedNodeInfo != null)
                {
                    // The project's ribbon entry is marked Complete only after all steps above
                    // have succeeded.
                    activatedNodeInfo.Status = EACFormFactory.EACTreeNodeRibbonStatus.Complete;
                }
            }
            catch (Microsoft.Practices.Unity.ResolutionFailedException)
            {
                // Resolution failures and all other exceptions are handled the same way: the
                // loading indicator is ended and nothing is rethrown.
                if (agentService != null)
                {
                    agentService.EndLoadingAnalysis();
                }
            }
            catch (Exception ex)
            {
                // Just mute it since we don't know what kind of error may happen and it's Easy and efficient to list them all.
                if (agentService != null)
                {
                    agentService.EndLoadingAnalysis();
                }

                var emm = ex.Message;
            }
        }

        /// <summary>
        /// Builds the constraint messages for the engine from values stored in the case document,
        /// and decides the delta min temperature and the flowsheet selection to analyze. A missing
        /// value falls back to a default, except where double.Parse meets unparseable text, which
        /// throws to the caller.
        /// </summary>
        private void PrepareEnergyAnalysisConstraints(string projectKey, bool isActivated, out double deltTemp, out IList<string> selectedFlowsheets, out Collection<BackDoorMessage> msgCollection)
        {
            msgCollection = new Collection<BackDoorMessage>();
            // For a result section the lookup returns the whole dictionary, or an empty one.
            // Otherwise it returns the first value, or null when nothing is stored or the case
            // document cannot be resolved.
            Func<string, bool, dynamic> fetchCaseStdValue = (path, isResultXmlSection) =>
            {
                try
                {
                    var manager = this._container.Resolve<CaseDocument>();
                    Dictionary<string, string> values = manager?.GetValue(path, isResultXmlSection);

                    if (isResultXmlSection)
                    {
                        return values ?? new Dictionary<string, string>();
                    }

                    return values == null || values.Count == 0 ? null : values.First().Value;
                }
                catch (Microsoft.Practices.Unity.ResolutionFailedException)
                {
                    return null;
                }
            };

            // Approach Temperature
            msgCollection.Add(new BackDoorMessage()
            {
                MessageType = BackDoorMessageTypeEnum.EA_MSG_CONSTRAINT_APPTMP_ENABLE,
                State = string.Compare(fetchCaseStdValue(DataMoniker.BuildMoniker(DataMonikerType.PROJECT_DT_ENABLE, projectKey), false), "0") == 0 ? "0" : "1"
            });

            double ratio = 0.9;
            double value = 0;
            // The current culture is tried first and the invariant culture second, so both "0,8"
            // and "0.8" can be read depending on the culture.
            if (double.TryParse(fetchCaseStdValue(DataMoniker.BuildMoniker(DataMonikerType.PROJECT_HX_APPROACHTEMP_RATIO, projectKey), false), NumberStyles.Float, CultureInfo.CurrentCulture, out value))
            {
                // no forced Culture invariant. 
                ratio = value;
            }
            else if (double.TryParse(fetchCaseStdValue(DataMoniker.BuildMoniker(DataMonikerType.PROJECT_HX_APPROACHTEMP_RATIO, projectKey), false), NumberStyles.Any, CultureInfo.InvariantCulture, out value))
            {
                // backcompat if someone set the invariant variant. 
                ratio = value;
            }

            // The ratio must lie strictly between 0 and 1. A stored 1.5, 0 or missing value all
            // end as 0.9.
            if (ratio <= 0 || ratio >= 1)
            {
                ratio = 0.9;
            }

            msgCollection.Add(new BackDoorMessage()
            {
                MessageType = BackDoorMessageTypeEnum.EA_MSG_CONSTRAINT_APPTMP,
                State = ratio
            });

            double emisionFactorRatio = 0.0;
            if (double.TryParse(fetchCaseStdValue(DataMoniker.BuildMoniker(DataMonikerType.PROJECT_HX_EMISSION_COEFFICIENT, projectKey), false), NumberStyles.Any, CultureInfo.CurrentCulture, out value))
            {
                // no forced Culture invariant. 
                emisionFactorRatio = value;
            }
            else if (double.TryParse(fetchCaseStdValue(DataMoniker.BuildMoniker(DataMonikerType.PROJECT_HX_EMISSION_COEFFICIENT, projectKey), false), NumberStyles.Any, CultureInfo.InvariantCulture, out value))
            {
                // backcompat if someone set the invariant variant. 
                emisionFactorRatio = value;
            }

            // Only 0 and 1 are kept; a stored 0.5, for example, is sent as 0.
            if (emisionFactorRatio != 0 && emisionFactorRatio != 1)
            {
                emisionFactorRatio = 0;
            }
            msgCollection.Add(new BackDoorMessage()
            {
                MessageType = BackDoorMessageTypeEnum.EA_MSG_CONSTRAINT_EMIS_RATIO,
                State = emisionFactorRatio
            });
            // topology changed
            bool hasTopologyChanged = string.Compare(fetchCaseStdValue(DataMoniker.BuildMoniker(DataMonikerType.TOPOLOGY_CHANGED, projectKey), false), "1") == 0;
            msgCollection.Add(new BackDoorMessage()
            {
                MessageType = BackDoorMessageTypeEnum.EA_MSG_CONSTRAINT_HASTOPOCHANGED,
                State = hasTopologyChanged ? "1" : "0"
            });

            // The name-change and temperature messages are added only after a topology change.
            if (hasTopologyChanged)
            {
                // Only do it when topology changed
                // name changed
                if (string.Compare(fetchCaseStdValue(DataMoniker.BuildMoniker(DataMonikerType.STREAM_NAME_ADDED, projectKey), false), "1") == 0)
                {
                    msgCollection.Add(new BackDoorMessage()
                    {
                        MessageType = BackDoorMessageTypeEnum.EA_MSG_CONSTRAINT_NAME_ADDED,
                        State = "1"
                    });
                }

                // name removed
                if (string.Compare(fetchCaseStdValue(DataMoniker.BuildMoniker(DataMonikerType.STREAM_NAME_REMOVED, projectKey), false), "1") == 0)
                {
                    msgCollection.Add(new BackDoorMessage()
                    {
                        MessageType = BackDoorMessageTypeEnum.EA_MSG_CONSTRAINT_NAME_REMOVED,
                        State = "1"
                    });
                }

                msgCollection.Add(new BackDoorMessage()
                {
                    MessageType = BackDoorMessageTypeEnum.EA_MSG_CONSTRAINT_TEMPERATURE,
                    State = double.Parse(fetchCaseStdValue(DataMoniker.BuildMoniker(DataMonikerType.PROJECT_TEMPERATURE, projectKey), false) ?? "20")
                });
            }

            // A value held in the global store takes priority over the case document. If it is
            // present but unparseable, 10 is used.
            var deltaTemperatureString = GlobalProjectDeltaMinTemperature.GetValue(projectKey ?? $"Project {1}");

            if (!string.IsNullOrEmpty(deltaTemperatureString))
            {
                if (!double.TryParse(deltaTemperatureString, out deltTemp))
                {
                    deltTemp = 10;
                }
            }
            else
            {
                var deltaTempText = DataMoniker.BuildMoniker(DataMonikerType.PROJECT_DELTAMINTEMPERATURE, projectKey);
                // The case document value is used here with 10 as the default. Unparseable text
                // throws, as above.
                deltTemp = double.Parse(fetchCaseStdValue(deltaTempText, false) ?? "10");
            }
            
            var flowsheetMonikerKey = DataMoniker.BuildMoniker(DataMonikerType.PROJECT, projectKey);

            // Update selected flowsheets
            Dictionary<string, string> fieldName2SaveValueMapping = fetchCaseStdValue(flowsheetMonikerKey, true);
            selectedFlowsheets = FlowsheetDataSource.SelectedItems;

            // An already activated case keeps the current selection as is and returns before the
            // XML fallback below.
            if (isActivated)
            {
                // Double-Confirm if checked is empty then do not save/update flowsheets.
                selectedFlowsheets = FlowsheetDataSource.SelectedItems;
                return;
            }
            else
            {
                if (FlowsheetDataSource.SelectedItems != null && FlowsheetDataSource.SelectedItems.Count > 0)
                {
                    // Get selected item in the last time. If empty, nothing to compare
                    bool allChecked = true;
                    IList<string> oldSelections = new List<string>();
                    oldSelections = this._container.Resolve<HYSYSParameters>().FlowsheetsName as IList<string>;
                    // When the model's flowsheet list is missing, or is not an IList<string>, the
                    // current selection is returned unchecked.
                    if (oldSelections == null)
                    {
                        return;
                    }

                    // The earlier selection is trusted only when the model's flowsheet list has
                    // the same count and every name in it is among all current flowsheets.
                    // Otherwise the selection is cleared and the XML fallback decides.
                    if (FlowsheetDataSource.AllFSItems.Count == oldSelections.Count)
                    {
                        foreach (string str in oldSelections)
                        {
                            if (!FlowsheetDataSource.AllFSItems.Contains(str))
                            {
                                allChecked = false;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Number of subflowsheets changed, do not apply long data
                        selectedFlowsheets = null;
                    }

                    if (!allChecked)
                    {
                        selectedFlowsheets = null;
                    }
                }
            }

            // For isActivated=false, if user directly click Run button without enter Subflowsheet Selection window, checked list is null, we need to parse from XML
            if ((selectedFlowsheets == null || selectedFlowsheets.Count == 0) && fieldName2SaveValueMapping != null && fieldName2SaveValueMapping.Count > 0)
            {
                selectedFlowsheets = this.ParseFlowSheetsFromXML(fieldName2SaveValueMapping);
            }
        }

        /// <summary>
        /// Reads a selection string of the form "&lt;Flowsheet&gt;FS1,1|FS2,0|&lt;/Flowsheet&gt;"
        /// and returns the model's flowsheet names flagged "1", in the model's order. For that
        /// input the result is just FS1.
        /// </summary>
        private IList<string> ParseFlowSheetsFromXML(Dictionary<string, string> tmpList)
        {
            IList<string> selectedSubList = new List<string>();
            Dictionary<string, string> selectedSub = new Dictionary<string, string>();
            string strOne = string.Empty;
            string xmlString = string.Empty;
            string subflowsheetsValue = string.Empty;
            // Both branches break, so only the first dictionary entry is ever examined.
            foreach (KeyValuePair<string, string> item in tmpList)
            {
                strOne = item.Value;
                xmlString = strOne;
                subflowsheetsValue = strOne;
                string subflowsheetTagForward = "<Flowsheet>";
                string subflowsheetTagBackward = "</Flowsheet>";
                if (strOne.Contains(subflowsheetTagForward))
                {
                    // The opening tag's length is removed from the start of the text, which
                    // assumes the tag comes first.
                    xmlString = strOne.Remove(0, subflowsheetTagForward.Length);
                }
                if (!xmlString.Contains(subflowsheetTagBackward))
                {
                    // Without a closing tag the raw first value, opening tag included, is split
                    // below.
                    break;
                }
                else
                {
                    subflowsheetsValue = xmlString.Remove(xmlString.Length - subflowsheetTagBackward.Length, subflowsheetTagBackward.Length);
                    break;
                }
            }

            string[] strValue = subflowsheetsValue.Split('|');
            foreach (string str in strValue)
            {
                if (!string.IsNullOrEmpty(str))
                {
                    string[] item = str.Split(',');
                    // Entries without a comma are skipped, and for repeated names the first flag
                    // wins.
                    if (item.Count() > 1 && !selectedSub.ContainsKey(item[0]))
                    {
                        selectedSub.Add(item[0], item[1]);
                    }
                }
            }

            HYSYSParameters hyModel = this._container.Resolve<HYSYSParameters>();
            IList<string> flowsheetNames = new List<string>();
            flowsheetNames = hyModel.FlowsheetsName as IList<string>;
            // Without the model's flowsheet list there is nothing to match, so the result is
            // empty.
            if (null == flowsheetNames)
            {
                return selectedSubList;
            }

            foreach (var single in flowsheetNames)
            {
                if (selectedSub.ContainsKey(single))
                {
                    if (selectedSub[single] == "1")
                    {
                        selectedSubList.Add(single);
                    }
                }
            }

            return selectedSubList;
        }

        private void ResetTopologyFlagInSimWrapper(string filePath)
        {
            IApplicationWrapper app = this._container.Resolve<IApplicationWrapper>();
            if (null == app)
            {
                return;
            }

            // Clears the simulator's topology-changed flag for this document once activation has
            // taken the change into account.
            app.ResetTopologyFlaginSimulator(filePath, false);
        }

        private void SetDocumentDirty()
        {
            IApplicationWrapper app = this._container.Resolve<IApplicationWrapper>();
            if (null == app)
            {
                return;
            }

            app.SetSimulatorCaseDirty();
        }

        private void SwitchToEnergyAnalysisEnvironment()
        {
            var app = this._container.Resolve<IShellApplication>();
            if (app != null)
            {
                // The first navigator view of type UINavigtorView is selected. When the shell or
                // that view is missing, nothing changes.
                var EAModelSelection = (((app.ActiveWindow as CommonShellWindow).ContentHost.NavigatorBar.NavigatorViews) as IEnumerable<NavigatorView>).FirstOrDefault(x => x is UINavigtorView);
                if (EAModelSelection != null)
                {
                    EAModelSelection.IsSelected = true;
                }
            }
        }

        /// <summary>
        /// Applies when the case sits in a folder whose name is eight characters long and a .hscz
        /// file with the case's name exists in the parent folder. The .xml and .hch are then copied
        /// there. Targets that already exist are overwritten.
        /// </summary>
        private void CopyIfCompFile()
        {
            string path = _eac.CurrentWorkingFolder(_eac.CaseFilePath);
            string newPath = Path.GetDirectoryName(_eac.CaseFilePath);
            // For "\\a\\abcdefgh\\x.hsc" the folder name "abcdefgh" has eight characters, and
            // stripping it leaves "\\a\\", which keeps the trailing backslash the file names are
            // appended to.
            string lastPart = newPath.Substring(newPath.LastIndexOf('\\') + 1);
            if (null != lastPart && lastPart.Length == 8)
            {
                newPath = newPath.Substring(0, newPath.Length - 8);
                if (File.Exists(newPath + Path.GetFileNameWithoutExtension(_eac.CaseFilePath) + ".hscz"))
                {
                    // The sources are x.xml and x.hch in the engine's working folder for the case,
                    // not in the case's own folder.
                    string caseFile = path + "\\" + Path.GetFileNameWithoutExtension(_eac.CaseFilePath);
                    File.Copy(caseFile + ".xml", newPath + Path.GetFileNameWithoutExtension(_eac.CaseFilePath) + ".xml", true);
                    File.Copy(caseFile + ".hch", newPath + Path.GetFileNameWithoutExtension(_eac.CaseFilePath) + ".hch", true);
                }
            }
        }

        private bool CheckPermission(string filePath)
        {
            try
            {
                // The folder is everything before the last backslash. A path without a backslash
                // throws here, and TrySaveEnergyAnalyzerResult turns that into false.
                var dir = filePath.Substring(0, filePath.LastIndexOf('\\'));
                Directory.GetAccessControl(dir);
                // Creating a randomly named file with DeleteOnClose tests real write access;
                // disposing it at once removes the file.
                using (File.Create(Path.Combine(dir, Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose))
                {
                }
                return true;
            }
            catch (UnauthorizedAccessException ex)
            {
                // Only access denial is turned into false. Other I/O errors propagate to the
                // caller.
                var emm = ex.Message;
                return false;    //  if u don't have permission, it throws and exception so that u  can use this as logic
            }       
        }
    }
}
