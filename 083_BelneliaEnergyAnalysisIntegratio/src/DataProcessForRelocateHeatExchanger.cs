/*
 * Creates and updates the retrofit designs that relocate a heat exchanger, and stores the results
 * through DataResolver. Process first reads the base hot and cold utility totals at designer index
 * 0. With a null state it calls ProceedRelocateHeatExchanger, which builds one design for each
 * Relocate status entry it can match to an exchanger. With any other state it calls
 * UpdateSpecifiedDesignHeatExchangers, which recomputes the single owned design in place. A static
 * dictionary, shared by all instances, maps each retrofit key to the design indexes it owns; the
 * index arithmetic, Restore and DeleteDesign all depend on it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using BelneLia.LanroVex.MMControls;
using Converts = Belnelia.EnergyAnalysis.ClassLibrary.Converts;
using Belnelia.EnergyAnalysis.UserInterface;

using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Presentation.Events;

namespace Belnelia.EnergyAnalysis.Integration
{
    internal class DataProcessForRelocateHeatExchanger : DataProcessForHeatExchangerBaseOperation
    {
        /// <summary>
        /// Set by Process from whether its state is non-null. RegisterUtility reads it to decide
        /// whether to re-attach the owned design and which index to report.
        /// </summary>
        private bool _isUpdateOperation = false;
        /// <summary>
        /// Static, so it is shared by all instances. ProceedRelocateHeatExchanger sets it to
        /// DesignViewerIndex, and DeleteDesign lowers it by the number of designs owned by the
        /// previous retrofit.
        /// </summary>
        private static int _designIndexStartAt = -1;
        /// <summary>
        /// Static cache that CurrentRetrofitOwnedDesignIndex overwrites on every read; it is -1
        /// when resolution fails or after DeleteDesign.
        /// </summary>
        private static int _ownedDesignIndex = -1;
        /// <summary>
        /// Static map from FormatOwnedRetrofitKey strings to the design viewer indexes each
        /// retrofit owns. CurrentDesignIndexStartAt reads its values by position, so the number of
        /// entries and their order affect index arithmetic.
        /// </summary>
        private static Dictionary<string, IList<int>> _currentRetrofitOwnedAllDesign = new Dictionary<string, IList<int>>();
        /// <summary>
        /// Set from RetroHNameBaseCase inside ProceedSingleHeatExchanger, so the summary name and
        /// the tree node text show the last exchanger processed.
        /// </summary>
        private string _heatExchangerName = string.Empty;

        internal DataProcessForRelocateHeatExchanger(IUnityContainer container, EnergyAnalyzerDataExtractor extrator)
            : base(container, extrator)
        { }

        protected override void SendSepcialRetrofit()
        {
            // Falls back to RetrofitDesignIndex when the owned index cannot be resolved. Example:
            // owned -1 and retrofit 3 send "/HIDesignViewerDesign.200.3:RepipHX".
            DataExtractor.SendBackDoorMessage(string.Format(CultureInfo.CurrentCulture, "/HIDesignViewerDesign.200.{0}:RepipHX",
                CurrentRetrofitOwnedDesignIndex < 0 ? RetrofitDesignIndex : CurrentRetrofitOwnedDesignIndex));
        }

        /// <summary>
        /// Builds the utility summary for the retrofit: new GHG flow and cost from the
        /// NewTotalEnergy values, compared with the original hot and cold utility currents.
        /// </summary>
        protected override SummaryUtilityInformationView RegisterUtility(double hotUtility, double coldUtility, Converts.IValueUnit valueUnit)
        {
            // In an update, the owned design is attached as the viewable before the energy
            // extraction below runs.
            if (_isUpdateOperation)
            {
                var de = DataExtractor as DataExtractorFoAddHeatExchanger;
                // Takes the first two slash-separated segments; for "P/S/12(Scenario 1)" the key
                // is "P/S".
                string key = new Regex("[^/]+/[^/]+").Match(de.ScenarioViewMoniker).Value;
                // Joins the moniker up to its last slash with the first digits-plus-"(Scenario…)"
                // match. For "P/S/12(Scenario 1)" this gives
                // "P/S/HIDesignViewerScenario.200.12(Scenario 1)".
                string viewable = string.Format(CultureInfo.CurrentCulture, "{0}/HIDesignViewerScenario.200.{1}",
                    de.ScenarioViewMoniker.Substring(0, de.ScenarioViewMoniker.LastIndexOf('/')),
                    new Regex(@"\d+\(Scenario.+\)+?").Match(de.ScenarioViewMoniker).Value);
                DataExtractor.SendAttachObject(key + ":Viewable.299", viewable + "/HIDesignViewerDesign.200." + CurrentRetrofitOwnedDesignIndex);
            }

            IEnumerable<UtilityInformation> utilities = null;
            try
            {
                // If the utilities cannot be resolved, an empty summary is returned and nothing
                // below runs.
                utilities = DataResolver.ResolveData<IEnumerable<UtilityInformation>>(DataMoniker.BuildMoniker(DataMonikerType.Utilities, ProjectKey, null, null, null));
            }
            catch (ResolutionFailedException)
            { return new SummaryUtilityInformationView(); }

            // This deferred query is enumerated again each time it is used: for the coefficients,
            // the cost indices and both original sums.
            var sortedUtilities = from item in utilities
                                  where item.UtilityType == UtilityType.Hot || item.UtilityType == UtilityType.Cold
                                  orderby item.OriginalOrder ascending
                                  select item;

            double[] energies = DataExtractor.ExtractData(BackDoorMessageTypeEnum.NewTotalEnergy) as double[];

            double ghgEmssions = CalculateGHGEmission(from item in sortedUtilities select item.GHGEmissionCoefficient, energies, valueUnit);
            // The 3600 factor is also applied to costOrig, so it cancels out in CostPercentage.
            double costSaving = 3600 * CalculateCostSaving(from item in sortedUtilities select item.CostIndices, energies, valueUnit);

            // With exactly one Total utility, hot and cold are the same entry. The code expects at
            // least one, because Reduction reads hot.Current and cold.Current.
            var hot = (from item in utilities where item.UtilityType == UtilityType.Total select item).FirstOrDefault();
            var cold = (from item in utilities where item.UtilityType == UtilityType.Total select item).LastOrDefault();

            double totalHot = hotUtility, totalCold = coldUtility;
            // The original GHG is the sum of GHGCurrent over the hot and cold utilities only,
            // which matches the set used for ghgEmssions.
            var ghgOrig = (from item in sortedUtilities select item.GHGCurrent).Sum();

            double costOrig = 3600 * (from item in sortedUtilities select item.CostIndices * item.OriginalCurrentValue).Sum();
            // Reduction is relative to the hot and cold total currents. Example: currents
            // 60+40=100 and new totals 30+40 give 30.0. GHG and cost use 1 as divisor when the
            // original is zero, which avoids division by zero.
            return new SummaryUtilityInformationView
            {
                Name = string.Format(CultureInfo.CurrentCulture, UIResources.RelocateChange, RetrofitDesignIndex, _heatExchangerName),
                NameData = _heatExchangerName,
                Hot = totalHot.ToString(),
                Cold = totalCold.ToString(),
                Reduction = ((-totalHot - totalCold + hot.Current + cold.Current) / (hot.Current + cold.Current) * 100).ToString("0.0", CultureInfo.CurrentCulture),
                GHGFlow = ghgEmssions.ToString(),
                GHGReduction = ((ghgOrig - ghgEmssions) / (ghgOrig == 0 ? 1 : ghgOrig) * 100).ToString("0.0", CultureInfo.CurrentCulture),
                Cost = costSaving.ToString(),
                CostPercentage = ((costOrig - costSaving) / (costOrig == 0 ? 1 : costOrig) * 100).ToString("0.0", CultureInfo.CurrentCulture),
                BelongTo = UtilityBelongTo.Retrofit,
                DesignIndex = _isUpdateOperation ? CurrentRetrofitOwnedDesignIndex : DesignViewerIndex,
                ValueUnitConverter = Converts.UnitValueFactory.Create(ValueUnit),
                RetrofitIndex = RetrofitDesignIndex,
            };
        }

        protected override object SearchSolution()
        {
            // Returns the raw extraction result without converting it.
            return DataExtractor.ExtractData(BackDoorMessageTypeEnum.MinimumAndMaximimEnergy);
        }

        /// <summary>
        /// Returns false when the extractor is not a DataExtractorFoRelocateHeatExchanger.
        /// Otherwise it returns the result of the create path or the update path.
        /// </summary>
        protected override bool Process(Object state)
        {
            DataExtractorFoRelocateHeatExchanger process = DataExtractor as DataExtractorFoRelocateHeatExchanger;
            if (process == null)
            { return false; }

            // Resets the indexer to 0 before the two totals are read, so both come from design
            // index 0.
            process.DesignViewerIndexer = 0;

            double baseDesignHeat = 0, baseDesignCold = 0;
            Task.WaitAll(new Task[] {
                  Task.Factory.StartNew(() =>{ return DataExtractor.ExtractData(BackDoorMessageTypeEnum.NewTotalColdUtility); }).ContinueWith(coldTsk=> 
                  {return baseDesignCold = Convert.ToDouble(coldTsk.Result, CultureInfo.InvariantCulture); }),
                  Task.Factory.StartNew(() =>{return DataExtractor.ExtractData(BackDoorMessageTypeEnum.NewTotalHotUility);}).ContinueWith(hotTsk=>{ 
                      return baseDesignHeat = Convert.ToDouble(hotTsk.Result, CultureInfo.InvariantCulture); })
            });

            // Any non-null state selects the update path.
            _isUpdateOperation = state != null;

            if (!_isUpdateOperation)
            { return ProceedRelocateHeatExchanger(baseDesignHeat, baseDesignCold); }

            // A state that is not an int gives retrofit index -1, and that builds a retrofit key
            // that will not be found.
            int retrofitIndex = state is Int32 ? (int)state : -1;

            var de = process as DataExtractorFoRelocateHeatExchanger;
            // Same key and viewable construction as in RegisterUtility. The owned design is
            // attached before UpdateSpecifiedDesignHeatExchangers reads from the extractor.
            string key = new Regex("[^/]+/[^/]+").Match(de.ScenarioViewMoniker).Value;
            string viewable = string.Format(CultureInfo.CurrentCulture, "{0}/HIDesignViewerScenario.200.{1}",
                de.ScenarioViewMoniker.Substring(0, de.ScenarioViewMoniker.LastIndexOf('/')),
                new Regex(@"\d+\(Scenario.+\)+?").Match(de.ScenarioViewMoniker).Value);
            DataExtractor.SendAttachObject(key + ":Viewable.299", viewable + "/HIDesignViewerDesign.200." + CurrentRetrofitOwnedDesignIndex);
            return UpdateSpecifiedDesignHeatExchangers(CurrentRetrofitOwnedDesignIndex, baseDesignHeat, baseDesignCold, retrofitIndex);
        }

        /// <summary>
        /// Creates a design for each Relocate status entry, records its index under the current
        /// retrofit key, and then writes the designs and per-design surface grids. It returns true
        /// only if at least one design was built.
        /// </summary>
        private bool ProceedRelocateHeatExchanger(double baseDesignHeat, double baseDesignCold)
        {
            DataExtractorFoRelocateHeatExchanger process = DataExtractor as DataExtractorFoRelocateHeatExchanger;
            if (process == null)
            { return false; }

            // One status value per design position, starting at _designIndexStartAt. Each value is
            // compared as a double with the Relocate enum value.
            IList<double> indexes = RetrofitStatus;
            if (indexes == null)
            { return false; }

            var desings = new RelocateHeatExchangerViewCollection();
            // Both static fields restart from the current viewer index for this run.
            _ownedDesignIndex = _designIndexStartAt = DesignViewerIndex;
            Collection<int> currentDesignIndex = new Collection<int>();
            // Replaces any earlier list for this retrofit with an empty one, so a rerun does not
            // append to old indexes.
            if (!_currentRetrofitOwnedAllDesign.ContainsKey(_currentOwnedRetrofitKey))
            { _currentRetrofitOwnedAllDesign.Add(_currentOwnedRetrofitKey, currentDesignIndex); }
            else
            { _currentRetrofitOwnedAllDesign[_currentOwnedRetrofitKey] = currentDesignIndex; }
            var changedKeysBuilder = new StringBuilder();
            Collection<KeyValuePair<string, object>> changedGridation = new Collection<KeyValuePair<string, object>>();
            int originalValue = DesignViewerIndex;
            // New design numbers are handed out one after another, only for Relocate entries.
            // Example: start 5 with statuses [Relocate, other, Relocate] assigns designs 5 and 6.
            // DesignViewerIndex is left at the last number assigned.
            int tmpNewDesignValue = originalValue;
            try
            {
                for (int i = _designIndexStartAt; i < _designIndexStartAt + indexes.Count; i++)
                {
                    // Maps the loop counter back to a status position from 0 to Count-1.
                    if (indexes.ElementAt(i - _designIndexStartAt) != (double)HeatExchangerDesignConditionIndex.Relocate)
                    { continue; }

                    DesignViewerIndex = tmpNewDesignValue;
                    // The number is used up before the exchanger lookup, so an entry that fails
                    // the lookup still leaves a gap in the numbering.
                    ++tmpNewDesignValue;

                    // Points the extractor at the new design, so the lookup and every extraction
                    // that follows read that design.
                    process.DesignViewerIndexer = DesignViewerIndex;
                    int heatExchangerIndex = FindRelocateHeatExchangerIndex();
                    if (heatExchangerIndex < 0)
                    { continue; }

                    // Attaches the new design as the viewable, using the same key and path
                    // construction as Process.
                    string key = new Regex("[^/]+/[^/]+").Match(process.ScenarioViewMoniker).Value;
                    string viewable = string.Format(CultureInfo.CurrentCulture, "{0}/HIDesignViewerScenario.200.{1}", process.ScenarioViewMoniker.Substring(0, process.ScenarioViewMoniker.LastIndexOf('/')),
                        new Regex(@"\d+\(Scenario.+\)+?").Match(process.ScenarioViewMoniker).Value);
                    DataExtractor.SendAttachObject(key + ":Viewable.299", viewable + "/HIDesignViewerDesign.200." + DesignViewerIndex);

                    process.HeatExchangerIndex = heatExchangerIndex;
                    desings.Add(ProceedSingleHeatExchanger(DesignViewerIndex, heatExchangerIndex, baseDesignCold, baseDesignHeat));

                    // A null surface result becomes an empty collection, so both the serialized
                    // string and the grid pair always have a value.
                    SurfaceAreanEntityViewCollection surface = ProceedHeatExchangers(heatExchangerIndex, UIResources.Relocate) ?? new SurfaceAreanEntityViewCollection();
                    // The project part is the literal "Project 1".
                    // UpdateSpecifiedDesignHeatExchangers builds the same literal key to find this
                    // entry, so the two must stay in step.
                    string moniker = DataMoniker.BuildMoniker(DataMonikerType.HeatExchangerOfScenario, "Project 1", ScenarioKey, null, DesignViewerIndex.ToString());

                    // Adds a ";moniker=serialized" segment. The retrofit key is inserted at the
                    // front later, which gives "retroKey;m5=…;m6=…".
                    changedKeysBuilder.AppendFormat(CultureInfo.CurrentCulture, ";{0}={1}", moniker, SerializeToString(surface));

                    changedGridation.Add(new KeyValuePair<string, object>(moniker, surface));

                    ProceedNewSummaryUtility(OriginalParameters, null);

                    // The index is recorded only after every earlier step for this design has
                    // completed.
                    _currentRetrofitOwnedAllDesign[_currentOwnedRetrofitKey].Add(DesignViewerIndex);
                }
            }
            catch (Exception)
            { return false; }

            // The new tree node under the retrofit is labelled with the name of the last exchanger
            // processed.
            Container.Resolve<IEventAggregator>().GetEvent<UITreeNodeEvent>().Publish(new UITreeNodeArgs
            {
                State = new object[]{FormCategory.RetrofitHeatExchangers, ScenarioKey, RetrofitDesignIndex.ToString()},
                NodeText = _heatExchangerName,
            });

            string retroffitKey = DataMoniker.BuildMoniker(DataMonikerType.HeatExchangerOfRetrofit, ProjectKey, ScenarioKey, RetrofitDesignIndex.ToString(), null);

            string indexedRetrofit = DataMoniker.BuildMoniker(DataMonikerType.RetrofitDesignIndex, ProjectKey, ScenarioKey, null, null);

            // Stores which retrofit index these designs belong to.
            DataResolver.Write(indexedRetrofit, RetrofitDesignIndex);
            changedKeysBuilder.Insert(0, retroffitKey);
            // The first write uses the combined key string, and the second uses the plain retrofit
            // key with the grid pairs. These writes happen even when no design was built.
            DataResolver.Write(changedKeysBuilder.ToString(), desings);
            DataResolver.Write(retroffitKey, desings, changedGridation.ToArray());

            return desings.Count > 0;
        }

        /// <summary>
        /// Finds the position of the base-case exchanger name in the case-study name list. The
        /// comparison is culture-sensitive and case-sensitive, and the first match wins. Example:
        /// "B" in ["A","B"] gives 1; a null list or no match gives -1.
        /// </summary>
        private int FindRelocateHeatExchangerIndex()
        {
            int heatExchangerIndex = -1;
            string selectHeatExchanger = (string)DataExtractor.ExtractData(BackDoorMessageTypeEnum.RetroHNameBaseCase);
            string[] targetShellHotBinding = DataExtractor.ExtractData(BackDoorMessageTypeEnum.RetroHNameCaseStudy) as string[];
            if (targetShellHotBinding == null)
            { return heatExchangerIndex; }

            for (int i = 0; i < targetShellHotBinding.Length; i++)
            {
                if (string.Compare(selectHeatExchanger, targetShellHotBinding[i]) == 0)
                {
                    heatExchangerIndex = i;
                    break;
                }
            }
            return heatExchangerIndex;
        }

        /// <summary>
        /// Gathers nine extractor values in parallel for the design the indexer points at, builds
        /// readable side names and derives savings and payback into a RelocateHeatExchangerView.
        /// </summary>
        private RelocateHeatExchangerView ProceedSingleHeatExchanger(int designIndex, int hxIndex, double baseDesignCold, double baseDesignHeat)
        {
            double totalCosts = 0, paybacks = 0;
            double[] extraCost = null;
            double energySavingPerTime = 0, totalCold = 0, totalHeat = 0;
            string hotSideName = null, coldSideName = null;
            Task.WaitAll(new Task[]
            {
                Task.Factory.StartNew(()=>{return DataExtractor.ExtractData(BackDoorMessageTypeEnum.RetroHNameBaseCase); }).ContinueWith(nameTsk=>
                { _heatExchangerName= nameTsk.Result as string;}),
                Task.Factory.StartNew(() => { return DataExtractor.ExtractData(BackDoorMessageTypeEnum.TotalTargetCapitalCost); }).ContinueWith(costTsk => { return totalCosts = (double)costTsk.Result; }),
                Task.Factory.StartNew(() => { return DataExtractor.ExtractData(BackDoorMessageTypeEnum.TargetCapitalCost); }).ContinueWith(payBackTsk => { return paybacks = (double)payBackTsk.Result; }),
                Task.Factory.StartNew(()=>{return DataExtractor.ExtractData(BackDoorMessageTypeEnum.TargetExtra); }).ContinueWith(extraTsk=>{ return extraCost = extraTsk.Result as double[]; }),
                Task.Factory.StartNew(()=>{return DataExtractor.ExtractData(BackDoorMessageTypeEnum.RetroHEnergy); }).ContinueWith(savingTsk=>{ return energySavingPerTime = (double)savingTsk.Result; }),
                Task.Factory.StartNew(()=>{return DataExtractor.ExtractData(BackDoorMessageTypeEnum.CaseColdSideUtilityLoad); }).ContinueWith(coldTsk=>{ return totalCold = (double)coldTsk.Result; }),
                Task.Factory.StartNew(()=>{return DataExtractor.ExtractData(BackDoorMessageTypeEnum.CaseHotSideUtilityLoad); }).ContinueWith(hotTsk=>{ return totalHeat = (double)hotTsk.Result; }),
                Task.Factory.StartNew(()=>{ return DataExtractor.ExtractData(BackDoorMessageTypeEnum.CaseHotSideStreams); }).ContinueWith(hotSideTsk=>{ return hotSideName = hotSideTsk.Result as string; })
                .ContinueWith(hotSideHXNameTsk=> 
                {
                    // A non-empty case stream name is kept. Only an empty one falls back to the
                    // target shell binding at hxIndex, and only if the array is long enough.
                    if (!String.IsNullOrEmpty(hotSideHXNameTsk.Result))
                    { return;}
                    
                    var hotStreamTargetBinding = DataExtractor.ExtractData(BackDoorMessageTypeEnum.TargetShellHotBinding) as string[];
                    if (hotStreamTargetBinding == null || hotStreamTargetBinding.Length <= hxIndex)
                    { return; }

                    hotSideName = hotStreamTargetBinding[hxIndex];
                }),
                Task.Factory.StartNew(()=>{return DataExtractor.ExtractData(BackDoorMessageTypeEnum.CaseColdSideStreams); }).ContinueWith(coldSideTsk=>{ return coldSideName = coldSideTsk.Result as string; })
                .ContinueWith(coldSideHXNameTsk=>
                {
                    // Same fallback for the cold side, using the cold shell binding array.
                    if (!String.IsNullOrEmpty(coldSideHXNameTsk.Result))
                    { return;}
                    
                    var coldStreamTargetBinding = DataExtractor.ExtractData(BackDoorMessageTypeEnum.TargetShellColdBinding) as string[];
                    if (coldStreamTargetBinding == null || coldStreamTargetBinding.Length <= hxIndex)
                    { return; }

                    coldSideName = coldStreamTargetBinding[hxIndex];
                 })
            });

            #region stream name processing
            // A hot name with "_DummyClrIgnore" has the marker replaced by a space and is prefixed
            // "Downstream to". Example: "H1_DummyClrIgnore" becomes "Downstream to H1 ". Any other
            // name, including null, is prefixed "Upstream to ".
            string name0;
            if (!(hotSideName ?? string.Empty).Contains("_DummyClrIgnore"))
            { name0 = "Upstream to " + hotSideName; }
            else
            {
                string tmp = hotSideName.Replace("_DummyClrIgnore", " ");
                name0 = "Downstream to " + tmp;
            }

            string name1;
            // Same rule for the cold side, with the "_DummyHtrIgnore" marker.
            if (!(coldSideName ?? string.Empty).Contains("_DummyHtrIgnore"))
            { name1 = "Upstream to " + coldSideName; }
            else
            {
                string tmp = coldSideName.Replace("_DummyHtrIgnore", " ");
                name1 = "Downstream to " + tmp;
            }
            #endregion

            // Stays -1 if HYSYSParameters cannot be resolved. Any exception is swallowed, and
            // EnergySavingPerTime is then the per-hour value negated.
            double hour = -1;
            try 
            {
                hour = Container.Resolve<HYSYSParameters>().OperationHoursPerYear;
            }
            catch { }
            double hxArea = (double)DataExtractor.ExtractData(BackDoorMessageTypeEnum.PinchNumber);
            // Payback divides by 31,536,000 seconds per year, so 63,072,000 gives 2. With base
            // totals 100 and 50 and case loads 80 and 40, the saving is 30 and the percentage is
            // 20. A zero base sum yields NaN or infinity rather than an exception.
            return new RelocateHeatExchangerView(new HeatExchanger
            {
                Area = hxArea,
                Name = _heatExchangerName,
                TotalCapitalCost = totalCosts,
                Payback = paybacks / (365 * 24 * 3600),
                ValueConverter = Converts.UnitValueFactory.Create(this.ValueUnit),
                EnergySavingPerTime = energySavingPerTime * 3600 * hour,
                EnergySaving = (baseDesignCold + baseDesignHeat) - totalHeat - totalCold,
                EnergySavingPercentForSI = (((baseDesignCold + baseDesignHeat) - totalHeat - totalCold) / (baseDesignCold + baseDesignHeat)) * 100,
                HotSideName = name0,
                ColdSideName = name1,
            })
            {
                DesignIndex = designIndex
            };
        }

        /// <summary>
        /// Recomputes one owned design and writes it back in place. It returns false if the
        /// extractor type, the stored dictionary, the design key, the designs collection or the
        /// exchanger lookup is missing.
        /// </summary>
        private bool UpdateSpecifiedDesignHeatExchangers(int desIndex, double baseDesignHeat, double baseDesignCold, int retrofitIndex)
        {
            DataExtractorFoRelocateHeatExchanger process = DataExtractor as DataExtractorFoRelocateHeatExchanger;
            if (process == null)
            { return false; }

            string keyRetrofitRedu1 = DataMoniker.BuildMoniker(DataMonikerType.HeatExchangerOfRetrofit, ProjectKey, ScenarioKey, retrofitIndex.ToString(), null);
            // Reads the dictionary stored under the retrofit key. It holds the designs collection
            // under that same key, plus one surface grid per design key.
            Dictionary<string, object> all = DataResolver.ResolveData(keyRetrofitRedu1);
            if (all == null)
            { return false; }

            string keyDesignName = DataMoniker.BuildMoniker(DataMonikerType.HeatExchangerOfScenario, "Project 1", ScenarioKey, null, desIndex.ToString());
            if (!all.ContainsKey(keyDesignName))
            { return false; }

            RelocateHeatExchangerViewCollection designs = all[keyRetrofitRedu1] as RelocateHeatExchangerViewCollection;
            if (designs == null)
            { return false; }

            // The owned index is resolved again here, and it is used both for the extractor
            // indexer and for the position in the collection.
            int runtimeIndex = CurrentRetrofitOwnedDesignIndex;
            process.DesignViewerIndexer = runtimeIndex;
            int currentHeatExchangerIndex = FindRelocateHeatExchangerIndex();
            if (currentHeatExchangerIndex == -1)
            { return false; }

            process.HeatExchangerIndex = currentHeatExchangerIndex;

            var updatedDesign = ProceedSingleHeatExchanger(runtimeIndex, currentHeatExchangerIndex, baseDesignCold, baseDesignHeat);
            // The recomputed design is marked selected only when not running in the background.
            if (!MMViewModelContainer.bIsBackground)
            { updatedDesign.IsSelected = true; }

            // Converts a global design index to a position within this retrofit. Example: if the
            // first retrofit owns 3 designs and RetrofitDesignIndex is 2, the start is 4, so
            // design 5 sits at position 1.
            int indexDesign = runtimeIndex - CurrentDesignIndexStartAt;
            designs.RemoveAt(indexDesign);
            designs.Insert(indexDesign, updatedDesign);

            // Only the surface grid under the requested design key is replaced; the other grids
            // are written back unchanged.
            all[keyDesignName] = ProceedHeatExchangers(currentHeatExchangerIndex, UIResources.Relocate) ?? new SurfaceAreanEntityViewCollection();

            StringBuilder builder = new StringBuilder(keyRetrofitRedu1);
            Collection<KeyValuePair<string, object>> kvps = new Collection<KeyValuePair<string, object>>();
            // Rebuilds the combined key string in the same ";key=value" form as the create path,
            // skipping "ID" and the retrofit key. String values go in as they are; all others are
            // serialized.
            foreach (string key in all.Keys)
            {
                if (string.Compare(key, "ID") == 0 || string.Compare(key, keyRetrofitRedu1) == 0)
                { continue; }

                builder.AppendFormat(CultureInfo.CurrentCulture, ";{0}={1}", key, all[key] is string ? all[key] : SerializeToString(all[key]));
                kvps.Add(new KeyValuePair<string, object>(key, all[key]));
            }

            DataResolver.Write(builder.ToString(), designs);
            DataResolver.Write(keyRetrofitRedu1, designs, kvps.ToArray());
            return true;
        }

        /// <summary>
        /// Starts at 1 and adds the design counts of the first RetrofitDesignIndex-1 entries of the
        /// static map, taking entry j as retrofit j+1.
        /// </summary>
        private int CurrentDesignIndexStartAt
        {
            get
            {
                int target = 1;
                var vals = _currentRetrofitOwnedAllDesign.Values;
                for (int j = 0; j < RetrofitDesignIndex - 1; j++)
                { target += vals.ElementAt(j).Count; }
                return target;
            }
        }

        protected override int CurrentRetrofitOwnedDesignIndex
        {
            get
            {
                // Resolved again on every read and also stored in the static field. Any resolution
                // failure gives -1.
                try
                { _ownedDesignIndex = DataResolver.ResolveData<int>(DataMoniker.BuildMoniker(DataMonikerType.OwnedRetroffitDesignIndex, ProjectKey, ScenarioKey, null, null)); }
                catch (ResolutionFailedException)
                { _ownedDesignIndex = -1; }
                return _ownedDesignIndex;
            }
        }

        /// <summary>
        /// Always returns a collection. A missing key gets a new empty list, which stays in the
        /// static map.
        /// </summary>
        protected override object ExtractCurrentRetrofitOwnedDesigns(string retrofitIndex)
        {
            string key = FormatOwnedRetrofitKey(ProjectKey, ScenarioKey, retrofitIndex);
            if (!_currentRetrofitOwnedAllDesign.Keys.Contains(key))
            { _currentRetrofitOwnedAllDesign.Add(key, new Collection<int>()); }

            return _currentRetrofitOwnedAllDesign[key];
        }

        private string _currentOwnedRetrofitKey
        {
            get { return FormatOwnedRetrofitKey(ProjectKey, ScenarioKey, RetrofitDesignIndex.ToString()); }
        }

        private string FormatOwnedRetrofitKey(string projectKey, string scenarioKey, string retrofitIndex)
        {
            // Plain concatenation without separators. Example: scenario "S", retrofit "2" and
            // project "P" give "SRetrofitIndexDesignIndex2P".
            return string.Format(CultureInfo.CurrentCulture, "{0}{1}{2}{3}{4}", scenarioKey, "RetrofitIndex", "DesignIndex", retrofitIndex, projectKey);
        }

        /// <summary>
        /// Does nothing if the retrofit owns no entry. Otherwise it removes the entry, tears down
        /// and clears the stored data, resets the stored owned index, shifts the start index and
        /// publishes the tree node removal.
        /// </summary>
        protected override void DeleteDesign(string retrofitIndex)
        {
            _ownedDesignIndex = -1;
            string key = FormatOwnedRetrofitKey(ProjectKey, ScenarioKey, retrofitIndex);
            if (!_currentRetrofitOwnedAllDesign.Keys.Contains(key))
            { return; }

            _currentRetrofitOwnedAllDesign.Remove(key);

            string retroffitKey = DataMoniker.BuildMoniker(DataMonikerType.HeatExchangerOfRetrofit, ProjectKey, ScenarioKey, retrofitIndex.ToString(), null);
            DataResolver.Teardown(retroffitKey);
            DataResolver.ClearProjectKeys(retroffitKey);

            string indexedRetrofit = DataMoniker.BuildMoniker(DataMonikerType.OwnedRetroffitDesignIndex, ProjectKey, ScenarioKey, null, null);
            // Stores 0, so later reads of CurrentRetrofitOwnedDesignIndex return 0 rather than -1
            // while the value can be resolved.
            DataResolver.Write(indexedRetrofit, 0);

            var retroIndex = Convert.ToInt32(retrofitIndex);
            if (retroIndex > 1)
            {
                // Looking up the previous retrofit adds an empty entry if it is missing. Example:
                // deleting retrofit 3 while retrofit 2 owns 4 designs lowers _designIndexStartAt
                // by 4.
                var removedItems = ExtractCurrentRetrofitOwnedDesigns((retroIndex - 1).ToString()) as IEnumerable<int>;
                if (removedItems.Count() > 0)
                { _designIndexStartAt -= removedItems.Count(); }
            }

            int index = -1;
            if (Int32.TryParse(retrofitIndex, out index))
            {
                Container.Resolve<IEventAggregator>().GetEvent<WorkflowControlStateEvent>().Publish(new WorkflowControlStateArgs
                {
                    ControlType = WorkflowControl.TreeNodeRemove,
                    State = new object[] { ScenarioKey, FormCategory.Retrofits, index }
                });
            }
        }

        /// <summary>
        /// Expects state as [scenario key, retrofit index, project key], matching the argument
        /// order given to BuildMoniker. It rebuilds the owned index list from the stored grid keys.
        /// </summary>
        public override void Restore(object state)
        {
            var rg = state as object[];
            if (rg == null || rg.Length < 3 || String.IsNullOrEmpty(rg[0] as string) ||
                String.IsNullOrEmpty(rg[1] as string) || String.IsNullOrEmpty(rg[2].ToString()))
            { return; }

            string key = DataMoniker.BuildMoniker(DataMonikerType.HeatExchangerOfRetrofit, rg[2].ToString(), rg[0].ToString(), rg[1].ToString(), null);
            var all = DataResolver.ResolveData(key) as Dictionary<string, object>;
            if (all == null)
            { return; }

            Collection<int> allDesigns = new Collection<int>();
            // Captures the digits that follow RetrofitInternal at the end of a key. Every key
            // other than "ID", the retrofit key and "ProjectID" must end that way, because
            // int.Parse fails on an empty group.
            Regex matchDesign = new Regex(string.Format(CultureInfo.CurrentCulture, @"({0}(\d+))$", UtilityBelongTo.RetrofitInternal));
            foreach (var item in all.Keys)
            {
                if (string.Compare(item, "ID", true) != 0 && string.Compare(key, item, true) != 0 && string.Compare("ProjectID", item) != 0)
                {
                    var surface = all[item] as SurfaceAreanEntityViewCollection;
                    if (surface != null)
                    {
                        // Restored surface entities are connected to the area and
                        // approach-temperature handlers again.
                        foreach (var surf in surface)
                        { surf.RegesterEvent(OnMaxExtraAreaChange, OnMinimumApproachTemperatureChange); }
                    }
                    allDesigns.Add(int.Parse(matchDesign.Match(item).Groups[2].Value));
                }
            }

            string indexed = FormatOwnedRetrofitKey(rg[2].ToString(), rg[0].ToString(), rg[1].ToString());
            // Only the first restore of a key advances DesignViewerIndex, for example from 1 to 4
            // when 3 designs are restored. A repeated restore replaces the list without advancing.
            if (!_currentRetrofitOwnedAllDesign.ContainsKey(indexed))
            {
                _currentRetrofitOwnedAllDesign.Add(indexed, allDesigns);
                DesignViewerIndex += allDesigns.Count;
            }
            else
            { _currentRetrofitOwnedAllDesign[indexed] = allDesigns; }
        }
    }
}
