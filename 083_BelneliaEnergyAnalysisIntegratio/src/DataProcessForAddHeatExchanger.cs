/*
 * Adds new heat exchangers to retrofit designs, or replaces one already stored, and writes the
 * resulting views through DataResolver. Process reads the base-design duties and exchanger count
 * through the data extractor, with the indexer at 0. With no state it walks the retrofit solution
 * devices, attaching each matching design viewer, building an exchanger view and surface-area
 * collection, and persisting them under monikers built from project, scenario and retrofit index.
 * With a state it rebuilds a single exchanger view inside an existing persisted collection. A
 * static dictionary, shared by every instance, records which design viewer indices each retrofit
 * owns; Restore rebuilds it from persisted keys, DeleteDesign removes entries, and
 * CurrentDesignIndexStartAt sums earlier entries to find a design's position. RegisterUtility
 * reads _isUpdateOperation and NewHeatExchangerName, which Process and ProceedSignNewHeatExchanger
 * set, so its output depends on those having run first.
 */
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using UIResources = Belnelia.EnergyAnalysis.UserInterface.UIResources;
using MMControls = BelneLia.LanroVex.MMControls;
using System.Text.RegularExpressions;
using Belnelia.EnergyAnalysis.UserInterface;

namespace Belnelia.EnergyAnalysis.Integration
{
    /// <summary>
    /// Specialises the heat exchanger base operation for the add case by overriding the retrofit
    /// message, utility summary, solution search, processing, design ownership and restore steps.
    /// </summary>
    internal class DataProcessForAddHeatExchanger : DataProcessForHeatExchangerBaseOperation
    {
        /// <summary>
        /// Holds the exchanger name read most recently in ProceedSignNewHeatExchanger; it feeds the
        /// summary Name and NameData and the tree node text published after the add loop.
        /// </summary>
        private string NewHeatExchangerName

        { get; set; }

        /// <summary>
        /// Set in Process from whether the state is non-null; RegisterUtility uses it to decide
        /// whether to re-attach the owned design viewer and which design index to report.
        /// </summary>
        private bool _isUpdateOperation;

        /// <summary>
        /// Constructs the <see cref="DataProcessForAddHeatExchanger"/> data process object.
        /// </summary>
        /// <param name="container"></param>
        /// <param name="dataExtractor"></param>
        internal DataProcessForAddHeatExchanger(global::Microsoft.Practices.Unity.IUnityContainer container, EnergyAnalyzerDataExtractor dataExtractor)
            : base(container, dataExtractor)
        {
        }

        #region OVERRIDED METHODS

        /// <summary>
        /// Sends the add-exchanger command to a design viewer path. CurrentRetrofitOwnedDesignIndex
        /// is -1 when its moniker cannot be resolved, and in that case RetrofitDesignIndex is used;
        /// for example a resolved value of 4 gives the path ending
        /// "HIDesignViewerDesign.200.4:AddNewHX".
        /// </summary>
        protected override void SendSepcialRetrofit()
        {
            DataExtractor.SendBackDoorMessage(
                String.Format(CultureInfo.CurrentCulture,
                        "/HIDesignViewerDesign.200.{0}:AddNewHX",
                        CurrentRetrofitOwnedDesignIndex < 0 ? RetrofitDesignIndex : CurrentRetrofitOwnedDesignIndex),
                null,
                BackDoorVariableMessageTypeEnum.Unknown);
        }

        /// <summary>
        /// Builds a summary that compares the retrofit utilities with the original ones: the hot
        /// and cold duties passed in, the total-duty reduction percentage, and the GHG flow and
        /// cost with their reduction percentages.
        /// </summary>
        protected override SummaryUtilityInformationView RegisterUtility(double hotUtility, double coldUtility, Belnelia.EnergyAnalysis.ClassLibrary.Converts.IValueUnit valueUnit)
        {
            // In the update case the owned design viewer is attached again before the utility
            // usage rates are extracted below, using the same moniker construction as Process.
            if (_isUpdateOperation)
            {
                DataExtractorFoAddHeatExchanger dataExtractor = this.DataExtractor as DataExtractorFoAddHeatExchanger;
                // The first regex keeps the first two slash-separated segments. The second keeps
                // digits followed by "(Scenario" up to the last ")". For a moniker "P/Q/7(Scenario
                // A)" this gives "P/Q" and, with the text before the last '/', the viewer moniker
                // "P/Q/HIDesignViewerScenario.200.7(Scenario A)".
                string projectIdFromScenarioViewMoniker = new Regex("[^/]+/[^/]+").Match(dataExtractor.ScenarioViewMoniker).Value;
                string designViewerMoniker = string.Format(CultureInfo.CurrentCulture, "{0}/HIDesignViewerScenario.200.{1}",
                    dataExtractor.ScenarioViewMoniker.Substring(0, dataExtractor.ScenarioViewMoniker.LastIndexOf('/')),
                    new Regex("\\d+\\(Scenario.+\\)+?").Match(dataExtractor.ScenarioViewMoniker).Value
                    );
                DataExtractor.SendAttachObject(
                    projectIdFromScenarioViewMoniker + ":Viewable.299",
                    designViewerMoniker + "/HIDesignViewerDesign.200." + CurrentRetrofitOwnedDesignIndex);
            }
            //  retrieve original utilit info added updated by heat exchanger.
            IEnumerable<UtilityInformation> orignalUtilities = null;
            try
            {
                // If the original utility information cannot be resolved, an empty summary view is
                // returned and nothing else is computed.
                orignalUtilities = DataResolver.ResolveData<IEnumerable<UtilityInformation>>(DataMoniker.BuildMoniker(DataMonikerType.OriginalUtilityInformation, ProjectKey, null, null, null));
            }
            catch (ResolutionFailedException)
            {
                return new SummaryUtilityInformationView();
            }
            // Only Heat and Cold entries take part, ordered by OriginalOrder, so the coefficient
            // and cost sequences passed to the calculations follow that order.
            IEnumerable<UtilityInformation> thisUtilities = orignalUtilities.Where(item => item.UtilityType == UtilityType.Heat || item.UtilityType == UtilityType.Cold).OrderBy(item => item.OriginalOrder);
            // build utility current snapshot.
            double[] utilityUsagesInSecond = DataExtractor.ExtractData(BackDoorMessageTypeEnum.AllUtilityUsageRate) as double[];
            double retrofitGHGFlow = CalculateGHGEmission(thisUtilities.Select(item => item.GHGEmissionCoefficient), utilityUsagesInSecond, valueUnit);
            // The 3600 factor is also applied to baseDesignCost below, so the two costs compared
            // in CostPercentage are on the same scale.
            double retrofitCost = CalculateCostSaving(thisUtilities.Select(item => item.CostIndices), utilityUsagesInSecond, valueUnit) * 3600;

            // Entries whose UtilityType casts to -1 act as totals: the first one is taken as the
            // hot side and the last one as the cold side. With only one such entry, both variables
            // refer to it.
            UtilityInformation hotSideTotalUtilityInformation = orignalUtilities.FirstOrDefault(item => (int)item.UtilityType == -1);
            UtilityInformation coldSideTotalUtilityInformation = orignalUtilities.LastOrDefault(item => (int)item.UtilityType == -1);

            double designHeat = hotUtility;
            double designCold = coldUtility;

            double baseDesignGHGFlow = thisUtilities.Sum(item => item.GHGCurrent);
            double baseDesignCost =  3600 * thisUtilities.Sum(item => item.CostIndices * (double)item.OriginalCurrentValue);
            // Reduction is the share of the original total duty that is removed. With totals of
            // 100 and 50, designHeat 60 and designCold 30, the result is (150 - 90) / 150 * 100 =
            // 40.
            double totalUtility = (-designHeat - designCold + hotSideTotalUtilityInformation.Current + coldSideTotalUtilityInformation.Current) / (hotSideTotalUtilityInformation.Current + coldSideTotalUtilityInformation.Current) * 100;
            // Each percentage divides by 1 when its base is zero, so a zero base yields the raw
            // difference times 100 and not a division by zero. DesignIndex reports the owned
            // design index in the update case and DesignViewerIndex otherwise.
            return new SummaryUtilityInformationView()
            {
                Name = string.Format(CultureInfo.CurrentCulture, UIResources.AddChange, RetrofitDesignIndex, NewHeatExchangerName),
                NameData = this.NewHeatExchangerName,
                Hot = designHeat.ToString(),
                Cold = designCold.ToString(),
                Reduction = totalUtility.ToString("0.0", CultureInfo.CurrentCulture),
                GHGFlow = retrofitGHGFlow.ToString(),
                GHGReduction = ((baseDesignGHGFlow - retrofitGHGFlow) / (baseDesignGHGFlow == 0 ? 1 : baseDesignGHGFlow) * 100).ToString("0.0", CultureInfo.CurrentCulture),
                Cost = retrofitCost.ToString(),
                CostPercentage = ((baseDesignCost - retrofitCost) / (baseDesignCost == 0 ? 1 : baseDesignCost) * 100).ToString("0.0", CultureInfo.CurrentCulture),
                BelongTo = UtilityBelongTo.HeatExchangerModel,
                DesignIndex = _isUpdateOperation ? CurrentRetrofitOwnedDesignIndex : DesignViewerIndex,
                ValueUnitConverter = UnitValueFactory.Create(ValueUnit),
                RetrofitIndex = RetrofitDesignIndex,
            };

        }

        /// <summary>
        /// Returns the extractor's selected solution device data unchanged.
        /// </summary>
        protected override object SearchSolution()
        {
            return DataExtractor.ExtractData(BackDoorMessageTypeEnum.SelectedSolutionDevice);
        }

        /// <summary>
        /// Dispatches to the add path when state is null and to the update path otherwise. It
        /// returns false when the extractor is not a heat exchanger operation extractor.
        /// </summary>
        protected override bool Process(object state)
        {
            DataExtractorForHeatExchangerBaseOperation dataExtractor = DataExtractor as DataExtractorForHeatExchangerBaseOperation;
            if (dataExtractor == null)
            {
                return false;
            }

            double baseDesignHeat = 0d;
            double baseDesignCold = 0d;
            int baseDesignHXCount = 0;
            // The indexer is set to 0 so that the three base reads below are taken against the
            // base design.
            dataExtractor.DesignViewerIndexer = 0;

            // The three reads run in parallel. WaitAll waits on the continuations, so all three
            // locals are assigned before they are used. A null name array counts as zero
            // exchangers, and ConvertToDouble turns a null duty into 0.
            Task.WaitAll(
            // heat exchanger counts.
            Task.Factory.StartNew(() => DataExtractor.ExtractData(BackDoorMessageTypeEnum.HeatExchangerName))
                .ContinueWith(nameTsk =>
                    {
                        string[] names = nameTsk.Result as string[];
                        baseDesignHXCount = names == null ? 0 : names.Length;
                    }),
            // base cold.
            Task.Factory.StartNew(() => DataExtractor.ExtractData(BackDoorMessageTypeEnum.ReboilerDuties))
                .ContinueWith(coldTsk => baseDesignCold = ConvertToDouble(coldTsk.Result)),
            // base heat.
            Task.Factory.StartNew(() => DataExtractor.ExtractData(BackDoorMessageTypeEnum.CondenserDuties))
                .ContinueWith(hotTsk => baseDesignHeat = ConvertToDouble(hotTsk.Result)));

            // A non-null state is the exchanger or retrofit index of a previous add, so its
            // presence alone selects the update path.
            _isUpdateOperation = state != null;
            if (!_isUpdateOperation)
            {
                return ProceedAddHeatExchanger(baseDesignHeat, baseDesignCold, baseDesignHXCount);
            }
            else
            {
                // A state that is not an int becomes -1. That value is passed as the retrofit
                // index when the stored group moniker is built.
                int heatExchangerIndex = state is int ? (int)state : -1;

                string projectIdFromScenarioViewMoniker = new Regex("[^/]+/[^/]+").Match(dataExtractor.ScenarioViewMoniker).Value;
                string designViewerMoniker = string.Format(CultureInfo.CurrentCulture, "{0}/HIDesignViewerScenario.200.{1}",
                    dataExtractor.ScenarioViewMoniker.Substring(0, dataExtractor.ScenarioViewMoniker.LastIndexOf('/')),
                    new Regex("\\d+\\(Scenario.+\\)+?").Match(dataExtractor.ScenarioViewMoniker).Value
                    );
                // Attaches the owned design viewer before the update so that the reads in
                // UpdateSpecifiedDesignHeatExchangers come after it.
                DataExtractor.SendAttachObject(
                    projectIdFromScenarioViewMoniker + ":Viewable.299",
                    designViewerMoniker + "/HIDesignViewerDesign.200." + CurrentRetrofitOwnedDesignIndex);

                // update case
                return UpdateSpecifiedDesignHeatExchangers(CurrentRetrofitOwnedDesignIndex, baseDesignHeat, baseDesignCold, heatExchangerIndex);
            }
        }

        /// <summary>
        /// For each solution device entry equal to startAt, it selects the next design viewer and
        /// locates the newly added exchanger there. It then persists that design's surface areas
        /// and adds its exchanger view. Finally it publishes a tree node and writes the group
        /// collection. It returns true only if at least one view was produced.
        /// </summary>
        private bool ProceedAddHeatExchanger(double baseDesignHeat, double baseDesignCold, int baseDesignHXCount)
        {
            DataExtractorFoAddHeatExchanger dataExtractor = DataExtractor as DataExtractorFoAddHeatExchanger;
            if (dataExtractor == null)
            {
                return false;
            }

            // RetrofitStatus supplies one numeric entry per candidate design; without it nothing
            // can be processed.
            IList<double> retrofitSolutionDevice = RetrofitStatus;
            if (null == retrofitSolutionDevice)
            {
                return false;
            }

            NewHeatExchangerViewCollection newHeatExchangerViewCollection = new NewHeatExchangerViewCollection();
            // Both static fields mark where this retrofit's designs begin, and the loop bound
            // below depends on _designIndexStartAt staying fixed.
            _ownedDesignIndex = _designIndexStartAt = DesignViewerIndex;

            // Only device entries equal to this value are processed; all other entries are
            // skipped.
            const int startAt = 7;

            Collection<int> currentRetrofitOwnedDesigns = new Collection<int>();
            // A fresh empty list replaces any earlier ownership list for this retrofit key, so
            // running the add again rebuilds the list rather than appending to it.
            if (!_currentRetrofitOwnedAllDesign.ContainsKey(_currentOwnedRetrofitKey))
            {
                _currentRetrofitOwnedAllDesign.Add(_currentOwnedRetrofitKey, currentRetrofitOwnedDesigns);
            }
            else
            {
                _currentRetrofitOwnedAllDesign[_currentOwnedRetrofitKey] = currentRetrofitOwnedDesigns;
            }

            StringBuilder scenarioSurfaceAreaRelateMonikers = new StringBuilder();
            Collection<KeyValuePair<string, object>> sePersistenceObjects = new Collection<KeyValuePair<string, object>>();

            int designStartAt = DesignViewerIndex;
            int currentDesignViewerIndex = designStartAt;
            // The loop start is evaluated once even though DesignViewerIndex changes inside the
            // loop. i - _designIndexStartAt indexes the device list from 0, so a start of 3 and 4
            // devices gives i = 3..6 and elements 0..3.
            for (int i = DesignViewerIndex; i < _designIndexStartAt + retrofitSolutionDevice.Count; i++)
            {
                if (retrofitSolutionDevice.ElementAt(i - _designIndexStartAt) != startAt)
                {
                    continue;
                }

                // Update design viewer
                DesignViewerIndex = currentDesignViewerIndex;
                // The counter advances only for matching entries, so device entries [7, 0, 7] from
                // start 3 use viewers 3 and 4. It advances before the checks below, so a matching
                // entry that is skipped afterwards still uses up a viewer index.
                currentDesignViewerIndex++;
                // The extractor reads the selected design from here on, including the name read on
                // the next line.
                dataExtractor.DesignViewerIndexer = DesignViewerIndex;

                // sync extract new heat exchanger.
                string[] hxNames = DataExtractor.ExtractData(BackDoorMessageTypeEnum.HeatExchangerName) as string[];
                // If the design has no more exchangers than the base design, nothing was added to
                // it and it is skipped.
                if (hxNames == null || hxNames.Length <= baseDesignHXCount)
                {
                    continue;
                }
                // search new added item.
                int newHeatExchangerIndex = FindNewHeatExchangerIndex(hxNames);
                if (newHeatExchangerIndex < 0)
                {
                    continue;
                }

                // move to next design.
                string projectIdFromScenarioViewMoniker = new Regex("[^/]+/[^/]+").Match(dataExtractor.ScenarioViewMoniker).Value;
                string designViewerMoniker = string.Format(CultureInfo.CurrentCulture, "{0}/HIDesignViewerScenario.200.{1}",
                    dataExtractor.ScenarioViewMoniker.Substring(0, dataExtractor.ScenarioViewMoniker.LastIndexOf('/')),
                    new Regex("\\d+\\(Scenario.+\\)+?").Match(dataExtractor.ScenarioViewMoniker).Value
                    );
                // Attaches this design's viewer using the same moniker construction as
                // RegisterUtility and Process.
                DataExtractor.SendAttachObject(
                    projectIdFromScenarioViewMoniker + ":Viewable.299",
                    designViewerMoniker + "/HIDesignViewerDesign.200." + DesignViewerIndex);

                // collection retrofit surface data collection.
                SurfaceAreanEntityViewCollection surfaceAreanCollections
                    = ProceedHeatExchangers(newHeatExchangerIndex, UIResources.New) ?? new SurfaceAreanEntityViewCollection();

                // The literal "Project 1" is used here in place of ProjectKey;
                // UpdateSpecifiedDesignHeatExchangers builds its lookup key with the same literal,
                // so the two must stay identical.
                string moniker = DataMoniker.BuildMoniker(
                    DataMonikerType.RetrofitSurfaceAreanCollection,
                    "Project 1",
                    ScenarioKey,
                    null,
                    (DesignViewerIndex).ToString());

                // Each processed design appends ";moniker=serialized collection" to the compound
                // moniker; the group moniker is put at its front after the loop.
                scenarioSurfaceAreaRelateMonikers.AppendFormat(CultureInfo.CurrentCulture,
                    ";{0}={1}",
                    moniker,
                    SerializeToString(surfaceAreanCollections));

                // The same collections are also kept as objects for the Write overload that takes
                // persistence pairs.
                sePersistenceObjects.Add(new KeyValuePair<string, object>(moniker, surfaceAreanCollections));

                // The exchanger index is set on the extractor before the view and the summary
                // utility are produced for this design.
                dataExtractor.HeatExchangerIndex = newHeatExchangerIndex;
                newHeatExchangerViewCollection.Add(ProceedSignNewHeatExchanger(DesignViewerIndex, newHeatExchangerIndex, baseDesignHeat, baseDesignCold));

                ProceedNewSummaryUtility(OriginalParameters, null);

                // Records this viewer index as owned by the current retrofit;
                // CurrentDesignIndexStartAt later counts these entries.
                _currentRetrofitOwnedAllDesign[_currentOwnedRetrofitKey].Add(DesignViewerIndex);
            }

            #region MergeTree

            // Published once after the loop, with the name from the last exchanger read; if no
            // entry matched, NodeText is whatever the property held before.
            this.Container.Resolve<IEventAggregator>().GetEvent<UITreeNodeEvent>().Publish(new UITreeNodeArgs()
            {
                State = new object[] { global::Belnelia.EnergyAnalysis.UserInterface.FormCategory.AddHeatExchanger, ScenarioKey, (RetrofitDesignIndex).ToString() },
                NodeText = NewHeatExchangerName,
            });

            #endregion

            #region Persistence

            string solutionsStorageMoniker = DataMoniker.BuildMoniker(
                DataMonikerType.RetrofitDesignHeatExchangerGroupCollection,
                ProjectKey,
                ScenarioKey,
                (RetrofitDesignIndex).ToString(),
                null);

            string summaryUtilityMoniker = DataMoniker.BuildMoniker(
                DataMonikerType.RetrofitSummaryUtilityInformation,
                ProjectKey,
                ScenarioKey,
                null,
                null);
            // Stores the retrofit index under the summary utility moniker for the scenario.
            DataResolver.Write(summaryUtilityMoniker, RetrofitDesignIndex);


            // The compound key then reads "group moniker;design moniker=data;…", one pair for each
            // processed design.
            scenarioSurfaceAreaRelateMonikers.Insert(0, solutionsStorageMoniker);

            // The same view collection is written twice: once under the compound key, and once
            // under the plain group moniker together with the surface-area objects.
            DataResolver.Write(scenarioSurfaceAreaRelateMonikers.ToString(), newHeatExchangerViewCollection);
            DataResolver.Write(solutionsStorageMoniker, newHeatExchangerViewCollection, sePersistenceObjects.ToArray());
            #endregion

            return newHeatExchangerViewCollection.Count > 0;

        }


        /// <summary>
        /// Returns the position of the first name equal to the extractor's newly added name,
        /// compared with current culture and ignoring case. It returns -1 when the list is null or
        /// has no match.
        /// </summary>
        private int FindNewHeatExchangerIndex(IList<string> hxNames)
        {
            if (hxNames == null)
            {
                return -1;
            }
            int newHeatExchangerIndex = -1;
            string newAddedHeatExchangerName = (string)DataExtractor.ExtractData(BackDoorMessageTypeEnum.NewAddedHeatExchangerName);
            for (int i = 0; i < hxNames.Count; i++)
            {
                if (0 == string.Compare(hxNames[i], newAddedHeatExchangerName, StringComparison.CurrentCultureIgnoreCase))
                {
                    newHeatExchangerIndex = i;
                    break;
                }
            }
            return newHeatExchangerIndex;
        }

        /// <summary>
        /// Rebuilds one design's exchanger view and surface areas inside an existing persisted
        /// group. It returns false when the stored group, the design's entry or the new exchanger
        /// cannot be found.
        /// </summary>
        private bool UpdateSpecifiedDesignHeatExchangers(int designIndex, double baseDesignHeat, double baseDesignCold, int retrofitIndex)
        {
            DataExtractorFoAddHeatExchanger dataExtractor = DataExtractor as DataExtractorFoAddHeatExchanger;
            if (dataExtractor == null)
            {
                return false;
            }

            string retrofitMoniker = DataMoniker.BuildMoniker(DataMonikerType.RetrofitDesignHeatExchangerGroupCollection, ProjectKey, ScenarioKey, retrofitIndex.ToString(), null);
            Dictionary<string, object> scenarioPersistenceObjects = DataResolver.ResolveData(retrofitMoniker);
            if (scenarioPersistenceObjects == null)
            {
                return false;
            }

            // The design's key must match the one the add path created with the same "Project 1"
            // literal and design index.
            string designOwnerMoniker = DataMoniker.BuildMoniker(DataMonikerType.RetrofitSurfaceAreanCollection, "Project 1", ScenarioKey, null, designIndex.ToString());
            if (!scenarioPersistenceObjects.ContainsKey(designOwnerMoniker))
            {
                return false;
            }

            // The stored dictionary holds the view collection under the group moniker itself, next
            // to the per-design entries.
            NewHeatExchangerViewCollection oldNewHeatExchangerViewCollection = scenarioPersistenceObjects[retrofitMoniker] as NewHeatExchangerViewCollection;
            if (oldNewHeatExchangerViewCollection == null || oldNewHeatExchangerViewCollection.Count == 0)
            {
                return false;
            }

            // update dataExtractor's DesignViewerIndexer
            dataExtractor.DesignViewerIndexer = designIndex;

            // search.
            string[] hxNames = DataExtractor.ExtractData(BackDoorMessageTypeEnum.HeatExchangerName) as string[];
            // The new exchanger is searched in the design selected by the indexer set just above.
            int heatExchangerIndex = FindNewHeatExchangerIndex(hxNames);
            if (heatExchangerIndex < 0)
            {
                return false;
            }
            dataExtractor.HeatExchangerIndex = heatExchangerIndex;

            NewHeatExchangerView newHeatExchangerView = ProceedSignNewHeatExchanger(designIndex, heatExchangerIndex, baseDesignHeat, baseDesignCold);
            // The rebuilt view is marked selected only when the view model container is not
            // running in the background.
            if (!MMControls::MMViewModelContainer.bIsBackground)
            {
                newHeatExchangerView.IsSelected = true;
            }

            // Converts the design viewer index into a position within this retrofit's collection.
            // If earlier retrofits own 3 designs, the start is 4, so design 5 maps to position 1.
            int updatedIndex = designIndex - CurrentDesignIndexStartAt;

            // replace old by latest.
            oldNewHeatExchangerViewCollection.RemoveAt(updatedIndex);
            // RemoveAt followed by Insert replaces the view in place and keeps the positions of
            // the other designs.
            oldNewHeatExchangerViewCollection.Insert(updatedIndex, newHeatExchangerView);

            // The design's surface-area entry is replaced; a null result is stored as an empty
            // collection.
            scenarioPersistenceObjects[designOwnerMoniker] = ProceedHeatExchangers(heatExchangerIndex, UIResources.New) ?? new SurfaceAreanEntityViewCollection();

            StringBuilder moniker;
            Collection<KeyValuePair<string, object>> sePersistenceObjects = new Collection<KeyValuePair<string, object>>();

            moniker = new StringBuilder(retrofitMoniker);
            // Rebuilds the compound key from every stored entry except "ID" and the group moniker
            // itself. String values are appended as they are and all other values are serialized.
            foreach (string key in scenarioPersistenceObjects.Keys)
            {
                if (string.Compare(key, "ID") != 0
                    && string.Compare(key, retrofitMoniker) != 0)
                {
                    moniker.AppendFormat(CultureInfo.CurrentCulture,
                    ";{0}={1}",
                    key,
                    scenarioPersistenceObjects[key] is string
                        ? scenarioPersistenceObjects[key]
                        : SerializeToString(scenarioPersistenceObjects[key]));

                    sePersistenceObjects.Add(new KeyValuePair<string, object>(key, scenarioPersistenceObjects[key]));
                }
            }
            // The two writes mirror the add path: one under the compound key, and one under the
            // plain group moniker together with the persistence pairs.
            DataResolver.Write(moniker.ToString(), oldNewHeatExchangerViewCollection);
            DataResolver.Write(retrofitMoniker, oldNewHeatExchangerViewCollection, sePersistenceObjects.ToArray());

            return true;
        }

        #endregion


        /// <summary>
        /// Parses with the invariant culture so extractor values do not depend on the user's
        /// locale; a null value converts to 0.
        /// </summary>
        private double ConvertToDouble(object parseValue)
        {
            return Convert.ToDouble(parseValue, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads the cost, payback, saving, duty and connection values for one exchanger in
        /// parallel. It labels each side as upstream or downstream and builds the view, stamping it
        /// with the given design index.
        /// </summary>
        private NewHeatExchangerView ProceedSignNewHeatExchanger(int designIndex, int heatExchangerIndex, double baseDesignHeat, double baseDesignCold)
        {
            double totalCosts = 0d, paybacks = 0d, energySavingPerTime = 0d, totalCold = 0d, totalHeat = 0d;
            double[] extraCost = null;
            string hotSideName = null, coldSideName = null;
            Task.WaitAll(
            Task.Factory.StartNew(() => DataExtractor.ExtractData(BackDoorMessageTypeEnum.HeatExchangerName))
                .ContinueWith(nameTsk =>
                    {
                        string[] names = nameTsk.Result as string[];
                        if (names != null && names.Length > 0)
                        {
                            // The name is taken at heatExchangerIndex, so the caller's index must
                            // be within the name array.
                            NewHeatExchangerName = names[heatExchangerIndex];
                        }
                    }),
            Task.Factory.StartNew(() => DataExtractor.ExtractData(BackDoorMessageTypeEnum.CapitalCosts))
                .ContinueWith(costTsk => totalCosts = ConvertToDouble(costTsk.Result)),
            Task.Factory.StartNew(() => DataExtractor.ExtractData(BackDoorMessageTypeEnum.PayBacks))
                .ContinueWith(payBackTsk => paybacks = ConvertToDouble(payBackTsk.Result)),
            Task.Factory.StartNew(() => DataExtractor.ExtractData(BackDoorMessageTypeEnum.UtilityCostPerTime))
                .ContinueWith(extraTsk => extraCost = extraTsk.Result as double[]),
            Task.Factory.StartNew(() => DataExtractor.ExtractData(BackDoorMessageTypeEnum.RecoveryHeatPerTime))
                .ContinueWith(savingTsk =>
                {
                    return energySavingPerTime = ConvertToDouble(savingTsk.Result);
                }),
            Task.Factory.StartNew(() => DataExtractor.ExtractData(BackDoorMessageTypeEnum.ReboilerDuties))
                .ContinueWith(coldTsk =>
                {
                    return totalCold = ConvertToDouble(coldTsk.Result);
                }),
            Task.Factory.StartNew(() => DataExtractor.ExtractData(BackDoorMessageTypeEnum.CondenserDuties))
                .ContinueWith(hotTsk =>
                {
                    return totalHeat = ConvertToDouble(hotTsk.Result);
                }),
            Task.Factory.StartNew(() => DataExtractor.ExtractData(BackDoorMessageTypeEnum.UtilityConnectionHotSide))
                .ContinueWith<string>(hotSideTsk => hotSideName = hotSideTsk.Result as string).ContinueWith(hotSideHXNameTsk =>
                    {
                        if (!string.IsNullOrEmpty(hotSideHXNameTsk.Result))
                        {
                            return;
                        }
                        string[] coldSideHXs = DataExtractor.ExtractData(BackDoorMessageTypeEnum.ColdStreamConnectToHXName) as string[];
                        if (coldSideHXs == null || coldSideHXs.Length <= heatExchangerIndex)
                        {
                            return;
                        }
                        hotSideName = coldSideHXs[heatExchangerIndex];
                    }),
            Task.Factory.StartNew(() => DataExtractor.ExtractData(BackDoorMessageTypeEnum.UtilityConnectionColdSide))
                .ContinueWith<string>(coldSideTsk => coldSideName = coldSideTsk.Result as string).ContinueWith(coldSideHXNameTsk =>
                    {
                        if (!string.IsNullOrEmpty(coldSideHXNameTsk.Result))
                        {
                            return;
                        }
                        string[] hotSideHXs = DataExtractor.ExtractData(BackDoorMessageTypeEnum.HotStreamConnectToHXName) as string[];
                        if (hotSideHXs == null || hotSideHXs.Length <= heatExchangerIndex)
                        {
                            return;
                        }
                        coldSideName = hotSideHXs[heatExchangerIndex];
                    }));

            // Area and shell count are read synchronously after the parallel reads, and the direct
            // casts need the extractor to return boxed doubles.
            double area = (double)DataExtractor.ExtractData(BackDoorMessageTypeEnum.RetrofitArea);
            double numberOfShell = (double)DataExtractor.ExtractData(BackDoorMessageTypeEnum.RetrofitNumberOfShell);
            // A name carrying the dummy cooler marker means the exchanger sits downstream of that
            // unit; the marker becomes a space. A null name is treated as having no marker.
            if (!(hotSideName ?? string.Empty).Contains("_DummyClrIgnore"))
            {
                hotSideName = "Upstream to " + hotSideName;
            }
            else
            {
                string tmp = hotSideName.Replace("_DummyClrIgnore", " ");
                hotSideName = "Downstream to " + tmp;
            }
            if (!(coldSideName ?? string.Empty).Contains("_DummyHtrIgnore"))
            {
                coldSideName = "Upstream to " + coldSideName;
            }
            else
            {
                string tmp = coldSideName.Replace("_DummyHtrIgnore", " ");
                coldSideName = "Downstream to " + tmp;
            }
            // Stays -1 if the parameters cannot be resolved, and that -1 then multiplies
            // EnergySavingPerTime below.
            double operationalHours = -1;
            try
            {
                operationalHours = this.Container.Resolve<HYSYSParameters>().OperationHoursPerYear;
            }
            catch
            {
                //Nothing to do
            }
            // Payback is divided by the seconds in a 365-day year, as the inline comments spell
            // out. EnergySaving is the base duty minus the current duty: base cold 40 and heat 60
            // with current heat 50 and cold 30 give 20, which is 20 percent of 100.
            NewHeatExchangerView newHeatExchangerView = new NewHeatExchangerView(new HeatExchanger()
            {
                Area = area,
                NumberOfShell = numberOfShell,
                TotalCapitalCost = totalCosts,
                Payback = paybacks / (365d/*Days*/ * 24 /*Hours*/ * 60 /*Minutes*/ * 60 /*Seconds*/),
                ValueConverter = UnitValueFactory.Create(ValueUnit),
                EnergySavingPerTime = energySavingPerTime * /*Hours*/3600 * operationalHours,
                EnergySaving = baseDesignCold + baseDesignHeat - totalHeat - totalCold,
                EnergySavingPercentForSI = (baseDesignCold + baseDesignHeat - totalHeat - totalCold) / (baseDesignCold + baseDesignHeat) * 100,
                HotSideName = hotSideName,
                ColdSideName = coldSideName
            });
            // Retrofit solution Design Index for saving ActiveControlView
            newHeatExchangerView.DesignIndex = designIndex;
            return newHeatExchangerView;
        }

        /// <summary>
        /// Position of the first design of the current retrofit: 1 plus the owned counts of the
        /// first RetrofitDesignIndex - 1 dictionary entries, in enumeration order. With entries
        /// owning 2 and 3 designs and RetrofitDesignIndex 3, the result is 1 + 2 + 3 = 6.
        /// </summary>
        private int CurrentDesignIndexStartAt
        {
            get
            {
                // start at 1.
                int startAt = 1;
                var ownedDesign = _currentRetrofitOwnedAllDesign.Values;
                for (int i = 0; i < RetrofitDesignIndex - 1; i++)
                {
                    startAt += ownedDesign.ElementAt(i).Count;
                }
                return startAt;
            }
        }

        /// <summary>
        /// Resolved again on every read. Any exception yields -1, and the static _ownedDesignIndex
        /// is overwritten each time.
        /// </summary>
        protected override int CurrentRetrofitOwnedDesignIndex
        {
            get
            {
                try
                {
                    _ownedDesignIndex = DataResolver.ResolveData<int>(DataMoniker.BuildMoniker(DataMonikerType.RetrofitDesignRelateIndex, ProjectKey, ScenarioKey, null, null));
                }
                catch (Exception)
                {
                    _ownedDesignIndex = -1;
                }
                return _ownedDesignIndex;
            }
        }

        /// <summary>
        /// Adds an empty list for an unknown retrofit key before returning it, so the result is
        /// never null and a lookup also creates the entry.
        /// </summary>
        protected override object ExtractCurrentRetrofitOwnedDesigns(string retrofitIndex)
        {
            string currentOwnedRetrofitKey = FormatOwnedRetrofitKey(ProjectKey, ScenarioKey, retrofitIndex);

            if (!_currentRetrofitOwnedAllDesign.Keys.Contains(currentOwnedRetrofitKey))
            {
                _currentRetrofitOwnedAllDesign.Add(currentOwnedRetrofitKey, new Collection<int>());
            }

            return _currentRetrofitOwnedAllDesign[currentOwnedRetrofitKey];
        }

        /// <summary>
        /// Ownership key for the retrofit currently in use.
        /// </summary>
        private string _currentOwnedRetrofitKey
        {
            get
            {
                return FormatOwnedRetrofitKey(ProjectKey, ScenarioKey, RetrofitDesignIndex.ToString());
            }
        }

        /// <summary>
        /// Joins scenario, two fixed markers, retrofit index and project. Scenario "S1", index "2"
        /// and project "P" give "S1RetrofitIndexDesignIndex2P". The parameter order differs from
        /// the format order.
        /// </summary>
        private string FormatOwnedRetrofitKey(string projectKey, string scenarioKey, string retrofitIndex)
        {
            return string.Format(CultureInfo.CurrentCulture, "{0}{1}{2}{3}{4}",
                scenarioKey,
                "RetrofitIndex",
                "DesignIndex",
                retrofitIndex,
                projectKey);
        }

        /// <summary>
        /// Removes a retrofit's ownership entry and its persisted group, resets the related design
        /// index to 0, moves the start index back, and announces the removal. It does nothing when
        /// the key is not present.
        /// </summary>
        protected override void DeleteDesign(string retrofitIndex)
        {
            _ownedDesignIndex = -1;
            string currentOwnedRetrofitKey = FormatOwnedRetrofitKey(ProjectKey, ScenarioKey, retrofitIndex);

            if (!_currentRetrofitOwnedAllDesign.Keys.Contains(currentOwnedRetrofitKey))
            {
                return;
            }

            _currentRetrofitOwnedAllDesign.Remove(currentOwnedRetrofitKey);

            string retrofitMoniker = DataMoniker.BuildMoniker(
                DataMonikerType.RetrofitDesignHeatExchangerGroupCollection,
                ProjectKey,
                ScenarioKey,
                retrofitIndex,
                null);
            // Both the stored objects and the project keys registered for the group moniker are
            // cleared.
            DataResolver.Teardown(retrofitMoniker);
            DataResolver.ClearProjectKeys(retrofitMoniker);

            string designStartAtMoniker = DataMoniker.BuildMoniker(
                DataMonikerType.RetrofitDesignRelateIndex,
                ProjectKey,
                ScenarioKey,
                null,
                null);

            DataResolver.Write(designStartAtMoniker, 0);

            int deleteIndex = Convert.ToInt32(retrofitIndex);
            // For retrofits after the first, the previous retrofit's owned count is subtracted
            // from the start index. ExtractCurrentRetrofitOwnedDesigns creates an empty entry when
            // that retrofit is unknown, so in that case nothing is subtracted.
            if (deleteIndex > 1)
            {
                // sub _designIndexStartAt
                IEnumerable<int> previousCurrentRetrofitOwnedDesigns = ExtractCurrentRetrofitOwnedDesigns((deleteIndex - 1).ToString()) as IEnumerable<int>;
                if (previousCurrentRetrofitOwnedDesigns.Count() > 0)
                {
                    _designIndexStartAt -= previousCurrentRetrofitOwnedDesigns.Count();
                }
            }

            int sendEventIndex = -1;
            // The removal event is published only when the index parses as an integer.
            if (Int32.TryParse(retrofitIndex, out sendEventIndex))
            {
                this.Container.Resolve<IEventAggregator>().GetEvent<WorkflowControlStateEvent>().Publish(
                    new WorkflowControlStateArgs()
                    {
                        ControlType = WorkflowControl.RemoveRetrofitDesign,
                        State = new object[]
                        {
                            ScenarioKey,
                            FormCategory.AddHeatExchanger,
                            sendEventIndex,
                        },
                    });
            }
        }

        /// <summary>
        /// Rebuilds ownership for one retrofit from persisted data. The state must be an object
        /// array of at least three items: scenario key, retrofit index and project key, which are
        /// passed to BuildMoniker as project, scenario, retrofit.
        /// </summary>
        public override void Restore(object state)
        {
            object[] parameters = state as object[];
            if (parameters == null || 3 > parameters.Length)
            {
                return;
            }
            // The first two items must be non-empty strings; the third only needs a non-empty
            // ToString result.
            if (string.IsNullOrEmpty(parameters[0] as string)
                || string.IsNullOrEmpty(parameters[1] as string)
                || string.IsNullOrEmpty(parameters[2].ToString()))
            {
                return;
            }

            string retrofitMoniker = DataMoniker.BuildMoniker(
               DataMonikerType.RetrofitDesignHeatExchangerGroupCollection,
               parameters[2].ToString(), parameters[0].ToString(), parameters[1].ToString(), null);

            var persistenceObjects = DataResolver.ResolveData(retrofitMoniker) as Dictionary<string, object>;
            if (persistenceObjects == null)
            {
                return;
            }
            Collection<int> currentRetrofitOwnedDesigns = new Collection<int>();
            // Matches keys that end with the text of UtilityBelongTo.HeatExchangerModel followed
            // by digits; group 2 captures those digits as an owned design index.
            Regex regex = new Regex(String.Format(CultureInfo.CurrentCulture, "({0}(\\d+))$", UtilityBelongTo.HeatExchangerModel));

            foreach (string key in persistenceObjects.Keys)
            {
                // "ID" and the group moniker are skipped ignoring case, while "ProjectID" is
                // skipped only on an exact case match. Every other key must end in the regex
                // pattern, because its digits are parsed with Int32.Parse.
                if (string.Compare(key, "ID", true) != 0
                    && string.Compare(retrofitMoniker, key, true) != 0
                    && string.Compare("ProjectID", key) != 0)
                {
                    SurfaceAreanEntityViewCollection surfaceAreanEntityViewModelCollection = persistenceObjects[key] as SurfaceAreanEntityViewCollection;
                    if (surfaceAreanEntityViewModelCollection != null)
                    {
                        foreach (var surfaceAreanEntityViewModel in surfaceAreanEntityViewModelCollection)
                        {
                            // Restored surface-area view models are hooked to this object's max
                            // extra area and minimum approach temperature handlers again.
                            surfaceAreanEntityViewModel.RegesterEvent(OnMaxExtraAreaChange, OnMinimumApproachTemperatureChange);
                        }
                    }
                    currentRetrofitOwnedDesigns.Add(Int32.Parse(regex.Match(key).Groups[2].Value));
                }
            }

            string currentOwnedRetrofitKey = FormatOwnedRetrofitKey(parameters[2].ToString(), parameters[0].ToString(), parameters[1].ToString());
            // DesignViewerIndex is advanced only the first time a key is restored, so restoring
            // the same retrofit again replaces the list without moving the index a second time.
            if (!_currentRetrofitOwnedAllDesign.ContainsKey(currentOwnedRetrofitKey))
            {
                _currentRetrofitOwnedAllDesign.Add(currentOwnedRetrofitKey, currentRetrofitOwnedDesigns);
                DesignViewerIndex += currentRetrofitOwnedDesigns.Count();
            }
            else
            {
                _currentRetrofitOwnedAllDesign[currentOwnedRetrofitKey] = currentRetrofitOwnedDesigns;
            }
        }

        /// <summary>
        /// Static, so the start index is shared by every instance; ProceedAddHeatExchanger sets it
        /// and DeleteDesign reduces it.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly")]
        private static int _designIndexStartAt = -1;
        /// <summary>
        /// Static cache of the last owned design index, overwritten on each read of
        /// CurrentRetrofitOwnedDesignIndex and reset to -1 by DeleteDesign.
        /// </summary>
        private static int _ownedDesignIndex = -1;

        /// <summary>
        /// Maps each FormatOwnedRetrofitKey value to the design viewer indices that retrofit owns;
        /// it is shared by every instance.
        /// </summary>
        [SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
        private static Dictionary<string, IList<int>> _currentRetrofitOwnedAllDesign = new Dictionary<string, IList<int>>();
    }
}
