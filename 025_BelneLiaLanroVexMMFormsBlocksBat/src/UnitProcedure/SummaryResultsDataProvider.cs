/*
 * Reads unit procedure results from two trees: the ADS tree, through an IAdbTopProvider, and the
 * active case's CXS tree, through batch gets. The provider, the case and two derived paths are
 * resolved lazily and cached. CxsUnitProceduresPath is built from AdsFlowsheetPath, so the ADS
 * path is always settled first. The id methods filter CXS child ids by their ACTIVE input, and
 * GetAdsUnitProcedureResults turns each ADS unit procedure into an AdsUnitProcedureResultData with
 * per-step started and done infos. Without a case or provider, the methods return null or an empty
 * list.
 */
using BelneLia.LanroVex.MMForms.Blocks.BatchOp.Converters;
using BelneLia.Adb.AdsAccessor;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.MMControls;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure
{
    /// <summary>
    /// Provides data for summary results.
    /// </summary>
    public class SummaryResultsDataProvider
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SummaryResultsDataProvider"/> class.
        /// </summary>
        /// <param name="unityContainer">The unity container.</param>
        /// <param name="flowsheetPath">The flowsheet path.</param>
        /// <exception cref="System.ArgumentNullException">unityContainer</exception>
        public SummaryResultsDataProvider(IUnityContainer unityContainer, string flowsheetPath)
        {
            // Only the container is checked; a null or empty flowsheetPath is accepted and makes
            // AdsFlowsheetPath fall back to the root flowsheet.
            if (unityContainer == null)
            {
                throw new ArgumentNullException("unityContainer");
            }

            this._unityContainer = unityContainer;
            this._flowsheetPath = flowsheetPath;
        }

        /// <summary>
        /// Gets the unit procedure ids. Return unit procedure id when its
        /// input ACTIVE is "YES".
        /// </summary>
        /// <returns></returns>
        public IEnumerable<string> GetUnitProcedureIds()
        {
            // Returned as an empty list, never null, when there is no active case or no children.
            List<string> ret = new List<string>();
            if (this.ActiveCase != null)
            {
                // The child_ids of the unit procedures node are the procedure ids; each one is
                // then used to build its own ACTIVE input path.
                string[] ids = CxsConverter.ValueToStringArray(this.ActiveCase.BatchGet(this.CxsUnitProceduresPath, "child_ids"));
                if (ids != null)
                {
                    // One batch request is made per id, in id order, so active[i] is the ACTIVE
                    // value of ids[i]; e.g. ids {"UP1","UP2"} with results {"YES","NO"} gives only
                    // "UP1".
                    var active = GetCxsResults(ids,
                        x => string.Format(CultureInfo.InvariantCulture, "{0}.{1}.Input.ACTIVE", this.CxsUnitProceduresPath, x),
                        "value").ToArray();
                    // Both bounds are checked because the results can be shorter than ids
                    // (GetCxsResults yields nothing when BatchGet returns null); ids without a
                    // result are skipped.
                    for (int i = 0; i < ids.Length && i < active.Length; i++)
                    {
                        // The comparison ignores case, so "yes" also counts; null or any other
                        // value leaves the id out.
                        if (string.Equals(CxsConverter.ValueToString(active[i]), "YES", StringComparison.InvariantCultureIgnoreCase))
                        {
                            ret.Add(ids[i]);
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Gets the unit procedure description.
        /// </summary>
        /// <param name="unitProcedureId">The unit procedure id.</param>
        /// <returns></returns>
        public string GetUnitProcedureDescription(string unitProcedureId)
        {
            if (this.ActiveCase != null)
            {
                // For id "UP1" the path is "<unit procedures path>.UP1.Input.DESCRIPTION".
                string path = string.Format(CultureInfo.InvariantCulture, "{0}.{1}.Input.DESCRIPTION", this.CxsUnitProceduresPath, unitProcedureId);
                return CxsConverter.ValueToString(this.ActiveCase.BatchGet(path, "value"));
            }
            return null;
        }

        /// <summary>
        /// Gets the operation step ids.Return operation step id when its input
        /// ACTIVE is "YES".
        /// </summary>
        /// <param name="unitProcedureId">The unit procedure id.</param>
        /// <returns>Operation step ids.</returns>
        public IEnumerable<string> GetOperationStepIds(string unitProcedureId)
        {
            List<string> ret = new List<string>();
            if (this.ActiveCase != null)
            {
                // Steps sit under the procedure's Subobjects.Operations node; this path is both
                // the child_ids source and the prefix of each step's ACTIVE input.
                string operationsPath = string.Format(CultureInfo.InvariantCulture, "{0}.{1}.Subobjects.Operations", this.CxsUnitProceduresPath, unitProcedureId);
                string[] ids = CxsConverter.ValueToStringArray(this.ActiveCase.BatchGet(operationsPath, "child_ids"));
                if (ids != null)
                {
                    var active = GetCxsResults(ids,
                        x => string.Format(CultureInfo.InvariantCulture, "{0}.{1}.Input.ACTIVE", operationsPath, x),
                        "value").ToArray();
                    // Same index pairing and length guard as in GetUnitProcedureIds.
                    for (int i = 0; i < ids.Length && i < active.Length; i++)
                    {
                        if (string.Equals(CxsConverter.ValueToString(active[i]), "YES", StringComparison.InvariantCultureIgnoreCase))
                        {
                            ret.Add(ids[i]);
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Gets the operation step description.
        /// </summary>
        /// <param name="unitProcedureId">The unit procedure id.</param>
        /// <param name="operationStepId">The operation step id.</param>
        /// <returns></returns>
        public string GetOperationStepDescription(string unitProcedureId, string operationStepId)
        {
            if (this.ActiveCase != null)
            {
                // Step descriptions come from the procedure's own STEP_DESCRIP input, indexed by
                // step id, not from the operation node.
                string path = string.Format(CultureInfo.InvariantCulture, "{0}.{1}.Input.STEP_DESCRIP.{2}", this.CxsUnitProceduresPath, unitProcedureId, operationStepId);
                return CxsConverter.ValueToString(this.ActiveCase.BatchGet(path, "value"));
            }
            return null;
        }

        /// <summary>
        /// Gets the total simulation time.
        /// </summary>
        /// <returns></returns>
        public TimeSpan? GetTotalSimulationTime()
        {
            if (this.AdbTopProvider != null)
            {
                // With the root flowsheet this is "Flowsheet.VarListTimeProfile.SimulationTime".
                string path = string.Format(CultureInfo.InvariantCulture, "{0}.VarListTimeProfile.SimulationTime", this.AdsFlowsheetPath);
                AccessorElement element = this.AdbTopProvider.GetAccessorElement(path);
                double? sTime = element.GetDoubleValue();
                // The value is read as seconds, e.g. 3600.0 becomes one hour; a missing value
                // gives null.
                if (sTime.HasValue)
                {
                    return TimeSpan.FromSeconds(sTime.Value);
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the ADS unit procedure results.
        /// </summary>
        /// <returns>ADS unit procedure results.</returns>
        public IList<AdsUnitProcedureResultData> GetAdsUnitProcedureResults()
        {
            // One converter is reused for every doneVarVal below, before the result goes through
            // CxsConverter.ValueToDouble.
            var converter = new SmallValueToZeroConverter();
            var ret = new List<AdsUnitProcedureResultData>();
            if (this.AdbTopProvider != null)
            {
                // Every child of UnitProcedures yields one result object, even when it has no step
                // data.
                AccessorElement unitProcedureGroupElement = this.AdbTopProvider.GetAccessorElement(this.AdsFlowsheetPath + ".UnitProcedures");
                var unitProcedureElements = this.AdbTopProvider.GetElementChildren(unitProcedureGroupElement);
                foreach (var unitProcedureElement in unitProcedureElements)
                {
                    string id = this.AdbTopProvider.GetAccessorElement(unitProcedureElement, "ID").GetStringValue();
                    string stat = this.AdbTopProvider.GetAccessorElement(unitProcedureElement, "stat").GetStringValue();
                    string runningStep = this.AdbTopProvider.GetAccessorElement(unitProcedureElement, "runningStep").GetStringValue();
                    double? currentTime = this.AdbTopProvider.GetAccessorElement(unitProcedureElement, "currentTime").GetDoubleValue();
                    double? doneTime = this.AdbTopProvider.GetAccessorElement(unitProcedureElement, "DoneTime").GetDoubleValue();
                    AdsUnitProcedureResultData unitProcedureData = CreateAdsUnitProcedureData(
                        id, stat, runningStep, currentTime, doneTime);
                    // The stepStartedTime children are named by step id and hold the start time in
                    // seconds.
                    var stepNameTimeElements = this.AdbTopProvider.GetElementChildren(this.AdbTopProvider.GetAccessorElement(unitProcedureElement, "stepStartedTime"));
                    foreach (var stepNameTimeElement in stepNameTimeElements)
                    {
                        double? startTime = stepNameTimeElement.GetDoubleValue();
                        // Children without a value are skipped, so StartedInfos holds only steps
                        // that have a start time.
                        if (startTime != null)
                        {
                            // Assigned through the indexer, so a repeated step name overwrites the
                            // earlier entry instead of throwing.
                            unitProcedureData.StartedInfos[stepNameTimeElement.GetName()] =
                                new AdsStepStartedInfo(TimeSpan.FromSeconds(startTime.Value));
                        }
                    }

                    var stepDoneInfoElements = this.AdbTopProvider.GetElementChildren(this.AdbTopProvider.GetAccessorElement(unitProcedureElement, "stepDoneInfos"));
                    foreach (var stepDoneInfoElement in stepDoneInfoElements)
                    {
                        double? doneTimeValue = this.AdbTopProvider.GetAccessorElement(stepDoneInfoElement, "doneTime").GetDoubleValue();

                        string doneVarId = this.AdbTopProvider.GetAccessorElement(stepDoneInfoElement, "doneVarID").GetStringValue();
                        string varDescription = this.AdbTopProvider.GetAccessorElement(stepDoneInfoElement, "doneVarDescription").GetStringValue();

                        double? doneVarValue = CxsConverter.ValueToDouble(converter.Convert(this.AdbTopProvider.GetAccessorElement(stepDoneInfoElement, "doneVarVal").GetDoubleValue(), null, null, null));
                        int? doneVarUnitRow = this.AdbTopProvider.GetAccessorElement(stepDoneInfoElement, "donePType").GetIntegerValue();

                        string doneCause = this.AdbTopProvider.GetAccessorElement(stepDoneInfoElement, "doneCause").GetStringValue();
                        string doneApproach = this.AdbTopProvider.GetAccessorElement(stepDoneInfoElement, "doneApproach").GetStringValue();

                        // Path to the step's operation object in the CXS tree, built from the
                        // procedure id and the element's attribute; it scopes the lookup of the
                        // done variable's UI description.
                        string varUIDescPathSegment = this.CxsUnitProceduresPath + "." + id +
                            ".Subobjects.Operations." + stepDoneInfoElement.attribute;
                        string varUIDescription = new VariableDescriptionHelper(this.ActiveCase, varUIDescPathSegment)
                            .GetVariableDescription(doneVarId);

                        // All values, including the UI description, are read before this check,
                        // but the info is stored only when a done time exists.
                        if (doneTimeValue != null)
                        {
                            // Keyed by the element name, which GetDoneTime and GetStepDoneInfo
                            // later look up as the step id.
                            unitProcedureData.DoneInfos[stepDoneInfoElement.GetName()] =
                                new AdsStepDoneInfo(
                                TimeSpan.FromSeconds(doneTimeValue.Value),
                                doneVarId,
                                varDescription,
                                varUIDescription,
                                doneVarValue,
                                doneVarUnitRow,
                                doneCause,
                                doneApproach);
                        }
                    }

                    ret.Add(unitProcedureData);
                }
            }
            return ret;
        }

        /// <summary>
        /// The shell application is resolved and cast on each access until a case is found; if the
        /// cast fails or no document is active, null is returned and the lookup is retried next
        /// time.
        /// </summary>
        private BelneLia.CydaRa.CxsCase ActiveCase
        {
            get
            {
                if (this._activeCase == null)
                {
                    var tormedorApp = this._unityContainer.Resolve<IShellApplication>() as ITormedorApplication;
                    if (tormedorApp != null && tormedorApp.ActiveDocument != null)
                    {
                        this._activeCase = tormedorApp.ActiveDocument.Case;
                    }
                }
                return this._activeCase;
            }
        }

        private IAdbTopProvider AdbTopProvider
        {
            get
            {
                // Resolved once and then cached for the life of this instance.
                if (this._adbTopProvider == null)
                {
                    this._adbTopProvider = this._unityContainer.Resolve<IAdbTopProvider>();
                }
                return this._adbTopProvider;
            }
        }

        /// <summary>
        /// Finds the ADS path of the batch flowsheet holding _flowsheetPath; e.g. for "A.B" it
        /// first tries "Flowsheet.Blocks.A.SubFlowsheets.Simulation", stops there if that is batch,
        /// otherwise appends ".Blocks.B.SubFlowsheets.Simulation"; if no level is batch, the full
        /// path is still used.
        /// </summary>
        private string AdsFlowsheetPath
        {
            get
            {
                if (this._adsFlowhseetPath == null)
                {
                    if (string.IsNullOrEmpty(this._flowsheetPath))
                    {
                        this._adsFlowhseetPath = AdsRootFlowsheetPath;
                    }
                    else
                    {
                        // A batch root flowsheet takes priority over any flowsheetPath given.
                        if (this.IsBatchFlowsheet(AdsRootFlowsheetPath))
                        {
                            this._adsFlowhseetPath = AdsRootFlowsheetPath;
                        }
                        else
                        {
                            var paths = this._flowsheetPath.Split('.');
                            StringBuilder adsPathBuilder = new StringBuilder(AdsRootFlowsheetPath);
                            foreach (var segment in paths)
                            {
                                adsPathBuilder.Append(SegmentBlocks).Append(segment).Append(AdsSegmentSubFlowsheetsSimulation);
                                if (this.IsBatchFlowsheet(adsPathBuilder.ToString()))
                                {
                                    break;
                                }
                            }
                            this._adsFlowhseetPath = adsPathBuilder.ToString();
                        }
                    }
                }
                return this._adsFlowhseetPath;
            }
        }

        private string CxsUnitProceduresPath
        {
            get
            {
                if (this._cxsUnitProceduresPath == null)
                {
                    // Ordinal comparison; only the exact root path maps to the top-level unit
                    // procedures node.
                    if (string.Equals(this.AdsFlowsheetPath, AdsRootFlowsheetPath, StringComparison.InvariantCulture))
                    {
                        this._cxsUnitProceduresPath = CxsTopAppModelV8 + "." + CxsUnitProceduresNode;
                    }
                    else
                    {
                        string cxsUnitProceduresObjectPath = this.AdsFlowsheetPath;
                        // Worked example:
                        // "Flowsheet.Blocks.A.SubFlowsheets.Simulation.Blocks.B.SubFlowsheets.Simulation"
                        // drops its "Flowsheet.Blocks." prefix and gets "Top.AppModelV8.Blocks."
                        // in its place.
                        cxsUnitProceduresObjectPath = CxsTopAppModelV8 + ".Blocks." + cxsUnitProceduresObjectPath.Substring(AdsRootFlowsheetPath.Length + SegmentBlocks.Length);
                        // Only inner occurrences (followed by a dot) become ".Data.", giving
                        // "Top.AppModelV8.Blocks.A.Data.Blocks.B.SubFlowsheets.Simulation"; the
                        // trailing one is left for the next step.
                        cxsUnitProceduresObjectPath = cxsUnitProceduresObjectPath.Replace(AdsSegmentSubFlowsheetsSimulation + ".", ".Data.");
                        // Cutting at the last occurrence gives
                        // "Top.AppModelV8.Blocks.A.Data.Blocks.B", which the next line extends
                        // with ".Data.Unit Procedures".
                        cxsUnitProceduresObjectPath = cxsUnitProceduresObjectPath.Substring(0, cxsUnitProceduresObjectPath.LastIndexOf(AdsSegmentSubFlowsheetsSimulation));
                        this._cxsUnitProceduresPath = cxsUnitProceduresObjectPath + ".Data." + CxsUnitProceduresNode;
                    }
                }
                return this._cxsUnitProceduresPath;
            }
        }

        /// <summary>
        /// A missing or null IsBatch value, or no provider, counts as not batch.
        /// </summary>
        private bool IsBatchFlowsheet(string adsFlowsheetPath)
        {
            if (this.AdbTopProvider != null)
            {
                return this.AdbTopProvider.GetAccessorElement(adsFlowsheetPath + ".IsBatch")
                    .GetBooleanValue() ?? false;
            }
            return false;
        }

        /// <summary>
        /// An iterator, so the batch get runs only when the sequence is enumerated; both callers
        /// call ToArray at once. Results come back in request order, each converted to string.
        /// </summary>
        private IEnumerable<string> GetCxsResults(IEnumerable<string> ids, Func<string, string> pathFunc, string attribute)
        {
            var batchRequests = new List<CxsBatchRequest>();
            foreach (var id in ids)
            {
                var request = new CxsBatchRequest(pathFunc.Invoke(id), attribute);
                batchRequests.Add(request);
            }
            // ActiveCase is not checked here; both callers check it before calling.
            object[] results = this.ActiveCase.BatchGet(batchRequests.ToArray());
            if (results != null)
            {
                foreach (var r in results)
                {
                    yield return CxsConverter.ValueToString(r);
                }
            }
        }

        private AdsUnitProcedureResultData CreateAdsUnitProcedureData(string id,
            string stat, string runningStep, double? currentTime, double? doneTime)
        {
            var data = new AdsUnitProcedureResultData
            {
                ProcedureId = id,
                RunningStep = runningStep
            };

            // "ON" maps to On and "DONE" to Done, ignoring case; any other value, including null,
            // maps to Off.
            if (string.Equals(stat, "ON", StringComparison.InvariantCultureIgnoreCase))
            {
                data.Status = UnitProcedureRunningStatus.On;
            }
            else
            {
                if (string.Equals(stat, "DONE", StringComparison.InvariantCultureIgnoreCase))
                {
                    data.Status = UnitProcedureRunningStatus.Done;
                }
                else
                {
                    data.Status = UnitProcedureRunningStatus.Off;
                }
            }

            // Both times are in seconds; a null value leaves the matching property null.
            if (currentTime.HasValue)
            {
                data.CurrentTime = TimeSpan.FromSeconds(currentTime.Value);
            }
            if (doneTime.HasValue)
            {
                data.DoneTime = TimeSpan.FromSeconds(doneTime.Value);
            }

            return data;
        }

        /// <summary>
        /// These segments are joined to build and then rewrite paths; AdsFlowsheetPath and
        /// CxsUnitProceduresPath depend on their exact text.
        /// </summary>
        private const string AdsRootFlowsheetPath = "Flowsheet";
        private const string SegmentBlocks = ".Blocks.";
        private const string AdsSegmentSubFlowsheetsSimulation = ".SubFlowsheets.Simulation";
        private const string CxsTopAppModelV8 = "Top.AppModelV8";
        private const string CxsUnitProceduresNode = "Unit Procedures";

        private readonly IUnityContainer _unityContainer;
        private readonly string _flowsheetPath;

        /// <summary>
        /// The path and provider caches, once set, are never recomputed for the life of this
        /// instance.
        /// </summary>
        private IAdbTopProvider _adbTopProvider;
        private CxsCase _activeCase;
        private string _cxsUnitProceduresPath;
        private string _adsFlowhseetPath;
    }
}
