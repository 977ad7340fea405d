/*
 * Handles workflow requests that add, delete, save or restore a scenario, and builds a two-row
 * utility summary for a project. WorkflowProcess unpacks an object array, sets the scenario and
 * project keys, and dispatches on an operation parsed from the fifth element, defaulting to Add.
 * Add and Delete run under one static lock because the scenario set and the key-to-name map are
 * static and shared by every instance. Adding runs two tasks at once: one attaches the scenario
 * and pushes project parameters as back-door messages, the other computes and writes the utility
 * summary. After both finish, a scenario name is recorded and a DataSourceChangedEvent is
 * published.
 */
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using Belnelia.EnergyAnalysis.UserInterface;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace Belnelia.EnergyAnalysis.Integration
{
    internal class DataProcessForSummary : WorkflowDataProcess
    {
        /// <summary>
        /// Static set of scenario keys (element 0 of the request) whose attach step has run, so a
        /// later Add for the same key skips it. DeleteScenarioProcess removes the key.
        /// </summary>
        private static Collection<string> _scenarioContainer = new Collection<string>();
        /// <summary>
        /// Guards the Add and Delete branches only; Save, Restore and ClearScenarioCollections
        /// touch the shared collections without it.
        /// </summary>
        private static object _syncObject = new object();
        /// <summary>
        /// Scenario index followed by " Scenario", e.g. index 2 gives "2 Scenario". It names the
        /// summary data written and is the state passed to Save and Restore.
        /// </summary>
        private string _scenarioKey;
        /// <summary>
        /// Text of element 0 before its first '.', e.g. "Project 2.Case" gives "Project 2". It is
        /// "Project 1" when element 0 is not a non-empty string.
        /// </summary>
        private string _projectKey;

        /// <summary>
        /// Re-read from the CaseDocument on every access. It uses the first entry of the project
        /// parameter list and falls back to 0.8 when there is no document, the list is empty, or
        /// the value does not parse.
        /// </summary>
        private double MinLMTDCorrection
        {
            get
            {
                var uidocument = Container.Resolve<CaseDocument>();
                var paras = uidocument == null
                    ? null
                    : uidocument.GetValue(DataMoniker.BuildMoniker(DataMonikerType.ProjectParameter, _projectKey, null, null, null), false);
                if (paras == null || paras.Count == 0)
                {
                    return 0.8;
                }
                double result;
                // double.TryParse uses the current culture, so the decimal separator must match
                // it.
                return double.TryParse(paras.First().Value, out result) ? result : 0.8;
            }
        }

        /// <summary>
        /// Same lookup as MinLMTDCorrection but on the HXN parameter list, falling back to 10.
        /// </summary>
        private double _exchangerMinApproachTemperature
        {
            get
            {
                var uidocument = Container.Resolve<CaseDocument>();
                var paras = uidocument == null
                    ? null
                    : uidocument.GetValue(DataMoniker.BuildMoniker(DataMonikerType.HXNParameter, _projectKey, null, null, null), false);
                if (paras == null || paras.Count == 0)
                {
                    return 10;
                }
                double result;
                return double.TryParse(paras.First().Value, out result) ? result : 10;
            }
        }

        /// <summary>
        /// Same lookup on the air cooler parameter list, falling back to 500.
        /// </summary>
        private double _exchangerMaxAreaPerShell
        {
            get
            {
                var uidocument = Container.Resolve<CaseDocument>();
                var paras = uidocument == null
                    ? null
                    : uidocument.GetValue(DataMoniker.BuildMoniker(DataMonikerType.AirCoolerParameter, _projectKey, null, null, null), false);
                if (paras == null || paras.Count == 0)
                {
                    return 500;
                }
                double result;
                return double.TryParse(paras.First().Value, out result) ? result : 500;
            }
        }

        /// <summary>
        /// Maps a scenario key to the name returned by GetNewScenarioName when it was added. Delete
        /// uses that name to ask for the scenario's index. Save persists the map and Restore
        /// replaces it.
        /// </summary>
        private static Dictionary<string, string> _namesofHXNetScenarios = new Dictionary<string, string>();
        public DataProcessForSummary(IUnityContainer container, EnergyAnalyzerDataExtractor dataExtractor)
            : base(container, dataExtractor)
        {
        }
        /// <summary>
        /// Expects an object[] with at least two elements: [0] scenario key, [1] moniker, [2] bool,
        /// [3] scenario index, [4] operation name, [5] return type, [6] limit. Any other state is
        /// ignored.
        /// </summary>
        public override void WorkflowProcess(object state)
        {
            var paras = state as object[];
            if (paras == null || paras.Length < 2)
            {
                return;
            }
            // With fewer than four elements, the extractor's current ScenarioIndexer stands in for
            // the index.
            this._scenarioKey = (paras.Length >= 4 ? paras[3] : this.DataExtractor.ScenarioIndexer) + " Scenario";
            this._projectKey = string.IsNullOrEmpty(paras[0] as string) ? "Project 1" : paras[0].ToString().Split('.')[0];
            OperationEnum operation;
            if (paras.Length >= 5)
            {
                // An operation name that does not parse is treated as Add, the same as when no
                // name is given.
                if (!Enum.TryParse(paras[4].ToString(), out operation))
                {
                    operation = OperationEnum.Add;
                };
            }
            else
            {
                operation = OperationEnum.Add;
            }

            switch (operation)
            {
                case OperationEnum.Delete:
                    lock (_syncObject)
                    {
                        // Delete looks up the raw element 0, not the shortened project key.
                        var scenarioKey = paras[0] as string;
                        if (!_namesofHXNetScenarios.ContainsKey(scenarioKey))
                        {
                            // The wait handle is set on each exit from Delete, so a caller blocked
                            // on it continues even when there is nothing to remove.
                            SystemUnit_Label.ScenarioDeleteEventWaitHandle.Set();//delete directly because no such scenario
                            break;
                        }
                        // Asks the host for the index of the stored scenario name; int.MinValue
                        // means the host could not give one.
                        var currentScenarioIndex = GetCurrentScenarioIndex(_namesofHXNetScenarios[scenarioKey]);
                        if (currentScenarioIndex == int.MinValue)
                        {
                            SystemUnit_Label.ScenarioDeleteEventWaitHandle.Set();//delete directly because no such scenario
                            break;
                        }
                        if (_namesofHXNetScenarios.ContainsKey(scenarioKey))
                        {
                            // The mapping is dropped before the host-side removal, so the key must
                            // be added again before it can be deleted again.
                            _namesofHXNetScenarios.Remove(scenarioKey);
                        }

                        DeleteScenarioProcess(paras[1] as string, currentScenarioIndex.ToString(), scenarioKey);
                    }
                    break;
                case OperationEnum.Save:
                    this.Save(this._scenarioKey);
                    break;
                case OperationEnum.Restore:
                    this.Restore(this._scenarioKey);
                    break;
                default:
                    lock (_syncObject)
                    {
                        AddScenarioProcess(state);
                    }
                    break;
            }
        }

        private void AddScenarioProcess(object state)
        {
            var paras = state as object[];
            // Defaults when the request has fewer than seven elements. Both values are used only
            // by the continuation below.
            int retType = 0;
            int maxDes = 5;

            if (paras.Length >= 7)
            {
                retType = Convert.ToInt32(paras[5]);
                maxDes = Convert.ToInt32(paras[6]);
            }

            if (paras != null && paras.Length > 1)
            {

                var scenarioKey = paras[0] as string;
                // Stale entries for a re-added key are cleared only when a collection holds more
                // than one entry. With a single entry the key stays, so the attach block below is
                // skipped and the old name is kept.
                if (_scenarioContainer != null && _scenarioContainer.Count > 1 && _scenarioContainer.Contains(scenarioKey))
                {
                    _scenarioContainer.Remove(scenarioKey);
                }
                if (_namesofHXNetScenarios != null && _namesofHXNetScenarios.Count > 1 && _namesofHXNetScenarios.ContainsKey(scenarioKey))
                {
                    _namesofHXNetScenarios.Remove(scenarioKey);
                }
            }
            // WaitAll blocks on the continuation and on the summary task. The continuation runs
            // even if the attach task faulted, and a fault in either awaited task surfaces as an
            // AggregateException here.
            Task.WaitAll(Task.Factory.StartNew(() =>
            {
                if (!_scenarioContainer.Contains(paras[0] as string))
                {
                    if (paras.Length >= 3 && !(bool)paras[2]) //if data preparing for ACC only, then do not add a scenario in the GUI
                    {
                        // These early returns also skip RetrofitNow and the recording of the key,
                        // so a later Add for the same key tries the attach again.
                        if (!(paras[1] is string)) return;
                        var acc_de = this.DataExtractor as DataExtractorForSummary;
                        if (acc_de == null) return;
                        acc_de.SendAttachObject(paras[1] + ":Viewable.299", acc_de.ViewScenarioMoniker);
                    }
                    // The key is recorded only after RetrofitNow is sent.
                    DataExtractor.SendBackDoorMessage(":RetrofitNow", null, BackDoorVariableMessageTypeEnum.Unknown);
                    _scenarioContainer.Add(paras[0] as string);
                }
            }).ContinueWith(tsk =>
            {
                // Without a DataExtractorForSummary no parameters are pushed. Each path joins the
                // project moniker and scenario index, e.g. moniker P and index 2 give
                // "P/HIDesignViewerScenario.200.2:ExtraData.765".
                var de = this.DataExtractor as DataExtractorForSummary;
                if (de == null) return;
                DataExtractor.SendBackDoorMessage(
                    string.Format(System.Globalization.CultureInfo.CurrentCulture, "{1}/HIDesignViewerScenario.200.{0}:ExtraData.{2}",
                          paras.Length >= 4 ? paras[3] : DataExtractor.ScenarioIndexer, de.ProjectMoniker, 765), MinLMTDCorrection, BackDoorVariableMessageTypeEnum.Real);
                DataExtractor.SendBackDoorMessage(
                    string.Format(System.Globalization.CultureInfo.CurrentCulture, "{1}/HIDesignViewerScenario.200.{0}/HIDesignViewerDesign.200.0:DeltaTemp.{2}",
                          paras.Length >= 4 ? paras[3] : DataExtractor.ScenarioIndexer, de.ProjectMoniker, 607), _exchangerMinApproachTemperature, BackDoorVariableMessageTypeEnum.Real);
                DataExtractor.SendBackDoorMessage(
                    string.Format(System.Globalization.CultureInfo.CurrentCulture, "{1}/HIDesignViewerScenario.200.{0}/HIDesignViewerDesign.200.0:Area.{2}",
                          paras.Length >= 4 ? paras[3] : DataExtractor.ScenarioIndexer, de.ProjectMoniker, 304), _exchangerMaxAreaPerShell, BackDoorVariableMessageTypeEnum.Real);
                // Return types 1 and 2 send the limit to different ExtraData slots; any other
                // value sends nothing.
                if (retType == 1)
                {
                    DataExtractor.SendBackDoorMessage(string.Format(System.Globalization.CultureInfo.CurrentCulture, "{1}/HIDesignViewerScenario.200.{0}:ExtraData.{2}",
                          paras.Length >= 4 ? paras[3] : DataExtractor.ScenarioIndexer, de.ProjectMoniker, 767), maxDes, BackDoorVariableMessageTypeEnum.Real);
                }
                if (retType == 2)
                {
                    DataExtractor.SendBackDoorMessage(string.Format(System.Globalization.CultureInfo.CurrentCulture, "{1}/HIDesignViewerScenario.200.{0}:ExtraData.{2}",
                          paras.Length >= 4 ? paras[3] : DataExtractor.ScenarioIndexer, de.ProjectMoniker, 768), maxDes, BackDoorVariableMessageTypeEnum.Real);
                }
            }),
              Task.Factory.StartNew(ProceedSummaryUtilities));

            // The name is requested only after both tasks finish, and it is stored only when the
            // key has no mapping yet.
            var newScenarioName = GetNewScenarioName();
            if (!_namesofHXNetScenarios.ContainsKey(paras[0] as string))
            {
                _namesofHXNetScenarios.Add(paras[0] as string, newScenarioName);
            }
            // Published after every Add so that listeners reload the summary utilities data.
            Container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Publish(new DataSourceChangedEventArgs { SourceType = DataSourceTypeEnum.SummaryUtilities });
        }

        /// <summary>
        /// The moniker is request element 1 and the index comes from GetCurrentScenarioIndex. The
        /// parent path is everything before the last '/' of ViewScenarioMoniker, e.g. "A/B/C" and
        /// index 3 give "A/B/HIDesignViewerScenario.200.3".
        /// </summary>
        private void DeleteScenarioProcess(string moniker, string scenarioSubffixIndexer, string scenarioNodeKey)
        {
            if (_scenarioContainer.Contains(scenarioNodeKey))
                _scenarioContainer.Remove(scenarioNodeKey);

            var de = this.DataExtractor as DataExtractorForSummary;
            var viewDesignMoniker = string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}/HIDesignViewerScenario.200.{1}",
                                    de.ViewScenarioMoniker.Substring(0, de.ViewScenarioMoniker.LastIndexOf('/')), scenarioSubffixIndexer);
            de.SendAttachObject(moniker + ":Viewable.299", viewDesignMoniker);

            // The removal is sent to the same parent path after the attach message.
            de.SendBackDoorMessage(de.ViewScenarioMoniker.Substring(0, de.ViewScenarioMoniker.LastIndexOf('/')) + ":RemoveFromDesignView", null, BackDoorVariableMessageTypeEnum.Unknown);

            // Releases the caller waiting on the delete handle.
            SystemUnit_Label.ScenarioDeleteEventWaitHandle.Set();
        }

        /// <summary>
        /// If the utility data cannot be resolved, the method returns without writing a summary.
        /// The first and last Unknown-type entries fill the Hot and Cold columns, and the Hot and
        /// Cold utility entries supply the cost and GHG sums.
        /// </summary>
        private void ProceedSummaryUtilities()
        {
            IEnumerable<UtilityInformation> infos;
            try
            {
                infos = DataResolver.ResolveData<IEnumerable<UtilityInformation>>(DataMoniker.BuildMoniker(DataMonikerType.CaseScenarioUtilities, _projectKey, null, null, null));
            }
            catch (ResolutionFailedException)
            {
                return;
            }
            // With a single Unknown entry, both variables refer to that same entry.
            var correctedOriginalInfo = infos.FirstOrDefault(item => item.UtilityType == UtilityType.Unknown);
            var correctedResultInfo = infos.LastOrDefault(item => item.UtilityType == UtilityType.Unknown);
            var filteredInfo = infos.Where(item => item.UtilityType == UtilityType.Hot || item.UtilityType == UtilityType.Cold);
            // Sum of cost index times current value over hot and cold utilities, the base for both
            // cost columns.
            var b_originalInfo = filteredInfo.Sum(item => item.CostIndices * item.OriginalCurrentValue);
            double yearhours = 1;
            // Any failure to resolve the parameters leaves one hour per year.
            try { yearhours = Container.Resolve<HYSYSParameters>().OperationHoursPerYear; }
            catch { }
            var summary = new SummaryUtilities();

            // Cost is the sum times hours times 3600, converted as a dollar value and formatted
            // with N0. The invariant commas are then swapped for the culture's group separator,
            // e.g. 1234567.4 gives "1,234,567", and "1.234.567" where the separator is '.'.
            summary.Add(new SummaryUtilityInformationView
            {
                Name = UIResources.Current_Simulation_Case,
                Hot = correctedOriginalInfo.Current.ToString(),
                Cold = correctedResultInfo.Current.ToString(),
                Reduction = "--",
                GHGFlow = (correctedOriginalInfo.GHGCurrent + correctedResultInfo.GHGCurrent).ToString(),
                GHGReduction = "--",
                Cost = ((double)ValueUnitConvert.Convert(b_originalInfo * yearhours * 3600, PropertyEnum.Dollar)).ToString("N0", System.Globalization.CultureInfo.InvariantCulture).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator),
                CostPercentage = "--",
                ValueUnitConverter = UnitValueFactory.Create(ValueUnit),
                BelongTo = UtilityBelongTo.Unknown
            });

            var b_GHGTarget = filteredInfo.Sum(item => item.GHGTarget);
            var b_GHGCurrent = filteredInfo.Sum(item => item.GHGCurrent);
            var b_target = filteredInfo.Sum(item => item.CostIndices * item.OriginalTargetValue);

            // Reduction compares the combined current and target of both columns, e.g. currents 60
            // and 40 and targets 50 and 30 give (100 - 80) / 100 × 100 = "20.0". When current GHG
            // is zero, GHGReduction divides by 1.
            summary.Add(new SummaryUtilityInformationView
            {
                Name = UIResources.Target,
                Hot = correctedOriginalInfo.Target.ToString(),
                Cold = correctedResultInfo.Target.ToString(),
                Reduction = ((correctedOriginalInfo.Current + correctedResultInfo.Current - correctedResultInfo.Target - correctedOriginalInfo.Target) / (correctedOriginalInfo.Current + correctedResultInfo.Current) * 100.0d).ToString("0.0", CultureInfo.CurrentCulture),
                GHGFlow = b_GHGTarget.ToString(),
                GHGReduction = ((b_GHGCurrent - b_GHGTarget) / (b_GHGCurrent == 0 ? 1 : b_GHGCurrent) * 100.0d).ToString("0.0", CultureInfo.CurrentCulture),
                Cost = ((double)ValueUnitConvert.Convert(b_target * yearhours * 3600, PropertyEnum.Dollar)).ToString("N0", System.Globalization.CultureInfo.InvariantCulture).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator),
                CostPercentage = ((b_originalInfo - b_target) / b_originalInfo * 100.0).ToString("0.0", CultureInfo.CurrentCulture),
                ValueUnitConverter = UnitValueFactory.Create(ValueUnit),
                BelongTo = UtilityBelongTo.Unknown
            });


            // Keyed by project and scenario key, the same shape Restore reads back.
            DataResolver.Write(DataMoniker.BuildMoniker(DataMonikerType.SummaryUtilities, _projectKey, _scenarioKey, null, null), summary);
        }
        private string GetNewScenarioName()
        {
            return DataExtractor.ExtractData(BackDoorMessageTypeEnum.GetNewScenarioName).ToString();
        }

        /// <summary>
        /// Sends the name as text to a project ExtraData slot, then reads the index back. A null
        /// result or "-1" gives int.MinValue. Any other result is unboxed as a double and
        /// truncated, e.g. 3.0 gives 3.
        /// </summary>
        private int GetCurrentScenarioIndex(string currentName)
        {
            DataExtractor.SendBackDoorMessage(
                string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}:ExtraData.{1}", ((DataExtractorForSummary)this.DataExtractor).ProjectMoniker,
                    258), currentName, BackDoorVariableMessageTypeEnum.Text);

            var indexerResult = int.MinValue;
            var objResult = DataExtractor.ExtractData(BackDoorMessageTypeEnum.GetCurrentScenarioIndex);
            if (objResult != null)
            {
                if (string.Compare(objResult.ToString(), "-1") == 0)
                {
                    return int.MinValue;
                }
                return (int)(double)objResult;
            }
            return indexerResult;
        }

        /// <summary>
        /// Empties both static collections, affecting every instance, without taking the lock.
        /// </summary>
        public void ClearScenarioCollections()
        {
            if (_namesofHXNetScenarios != null) _namesofHXNetScenarios.Clear();
            if (_scenarioContainer != null) _scenarioContainer.Clear();
        }

        /// <summary>
        /// The state is ignored; the whole key-to-name map is written under the fixed
        /// "ScenarioMapping" key.
        /// </summary>
        public override void Save(object state)
        {
            DataResolver.Write("ScenarioMapping", _namesofHXNetScenarios);
        }

        /// <summary>
        /// The state is the scenario key. Summary rows without a converter get one for the current
        /// ValueUnit, and the data is written back only if at least one row changed.
        /// </summary>
        public override void Restore(object state)
        {
            if (state == null) return;
            var restoreDataMoniker = DataMoniker.BuildMoniker(DataMonikerType.SummaryUtilities, _projectKey, state.ToString(), null, null);
            var summaryUtilities = DataResolver.ResolveData<SummaryUtilities>(restoreDataMoniker);
            if (summaryUtilities != null) //pick up workflow valueunit
            {
                bool dirty = false;
                foreach (var summaryUtility in summaryUtilities)
                {
                    if (summaryUtility.ValueUnitConverter == null)
                    {
                        summaryUtility.ValueUnitConverter = UnitValueFactory.Create(this.ValueUnit);
                        dirty = true;
                    }
                }
                if (dirty) DataResolver.Write(restoreDataMoniker, summaryUtilities);
            }
            // Replaces the static map with the stored one, or with an empty map when nothing is
            // stored or the stored object is not a string dictionary.
            _namesofHXNetScenarios = DataResolver.ResolveData("ScenarioMapping") as Dictionary<string, string> ?? new Dictionary<string, string>();
        }
    }
}
