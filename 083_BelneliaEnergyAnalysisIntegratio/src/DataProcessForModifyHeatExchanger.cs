/*
 * Computes and stores the results of a retrofit that adds heat-exchanger area to a design. Process
 * reads the exchanger collection and the payback period from the extractor and writes them, with
 * the retrofit index, into DataResolver under monikers keyed by project, scenario and design
 * index. RegisterUtility builds the summary row from hot and cold utility figures, the added area,
 * and emission and cost indicators. A static table shared by every instance maps each
 * project-and-scenario pair to the design index it owns. Process, DeleteDesign and
 * CurrentRetrofitOwnedDesignIndex all read or update that entry, and Restore re-attaches change
 * handlers to stored collections.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using Belnelia.EnergyAnalysis.UserInterface;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace Belnelia.EnergyAnalysis.Integration
{
    internal class DataProcessForModifyHeatExchanger : DataProcessForHeatExchangerBaseOperation
    {
        public DataProcessForModifyHeatExchanger(IUnityContainer container, EnergyAnalyzerDataExtractor extrator)
            : base(container, extrator)
        {
        }

        #region override

        /// <summary>
        /// Passes RetrofitDesignIndex into the back-door path so the add-area view opens for the
        /// design being retrofitted.
        /// </summary>
        protected override void SendSepcialRetrofit()
        {
            DataExtractor.SendBackDoorMessage(string.Format(CultureInfo.CurrentCulture, "/HIDesignViewerDesign.200.{0}:OpenAddAreaHXView", RetrofitDesignIndex));
        }

        /// <summary>
        /// Returns the raw exchanger-area solutions from the extractor without converting them.
        /// </summary>
        protected override object SearchSolution()
        {
            return DataExtractor.ExtractData(BackDoorMessageTypeEnum.ExchangerAreaSolutions);
        }

        /// <summary>
        /// Returns false if the extractor is not the heat-exchanger kind or if an
        /// ArgumentOutOfRangeException is thrown. Writes made before the exception, such as the
        /// total payback period, are not rolled back.
        /// </summary>
        protected override bool Process(object state)
        {
            DataExtractorForHeatExchangerBaseOperation dataExtractor = DataExtractor as DataExtractorForHeatExchangerBaseOperation;

            if (dataExtractor == null)
            {
                return false;
            }

            // Uses the stored owned index only when it is positive; a missing entry reads as -1,
            // so DesignViewerIndex is used instead.
            dataExtractor.DesignViewerIndexer = _ownedDesignIndex > 0 ? _ownedDesignIndex : DesignViewerIndex;

            // An empty collection is written when ProceedHeatExchangers returns null, so readers
            // of the moniker never get null.
            var heatExchangers = ProceedHeatExchangers() ?? new SurfaceAreanEntityViewCollection();

            try
            {
                // A null state marks a new retrofit. It claims RetrofitDesignIndex as the owned
                // index first, so the monikers below fall back to that new index.
                if (state == null)
                {
                    _ownedDesignIndex = RetrofitDesignIndex;

                    ProceedNewSummaryUtility(OriginalParameters, null);
                }

                // Called before the monikers are built; it also writes the total payback period
                // under a project-and-scenario moniker.
                var paybackPeriod = RegisterPaybackPeriod();

                // The explicit state takes priority as the design key; for example, state 3 gives
                // the moniker suffix "3" whatever the owned index is.
                string surfaceGroup = DataMoniker.BuildMoniker(DataMonikerType.ExchangerInformation, ProjectKey, ScenarioKey, (state ?? _ownedDesignIndex).ToString());

                string paybacks = DataMoniker.BuildMoniker(DataMonikerType.PaybackPeriod, ProjectKey, ScenarioKey, (state ?? _ownedDesignIndex).ToString());

                string surfaceGroupKey = surfaceGroup;

                string retrofitInformationMoniker = DataMoniker.BuildMoniker(DataMonikerType.RetrofitInformation, ProjectKey, ScenarioKey);

                DataResolver.Write(retrofitInformationMoniker, RetrofitDesignIndex);

                DataResolver.Write(surfaceGroupKey, heatExchangers);

                DataResolver.Write(paybacks, paybackPeriod);

                return true;
            }
            catch (ArgumentOutOfRangeException)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds one zero per exchanger and sends the array as a RealFlex variable addressed to
        /// the owned design index.
        /// </summary>
        private void SetLockedVariablesAsDefault(int heatExchangersCount)
        {
            var doubles = new double[heatExchangersCount];

            for (var value = 0; value < heatExchangersCount; value++)
            {
                doubles[value] = 0;
            }

            DataExtractor.SendBackDoorMessage(
                string.Format(CultureInfo.CurrentCulture, "/HIDesignViewerDesign.200.{1}:Boolean.{0}.[]", 317, _ownedDesignIndex),
                doubles,
                BackDoorVariableMessageTypeEnum.RealFlex);
        }

        /// <summary>
        /// If the project's utility list can't be resolved, an empty view is returned and no
        /// extractor calls are made.
        /// </summary>
        protected override SummaryUtilityInformationView RegisterUtility(double hotUtility, double coldUtility, IValueUnit valueUnit)
        {
            IEnumerable<UtilityInformation> utilityInformations = null;

            try
            {
                utilityInformations = DataResolver.ResolveData<IEnumerable<UtilityInformation>>(DataMoniker.BuildMoniker(DataMonikerType.UtilityInformation, ProjectKey));
            }
            catch (ResolutionFailedException)
            {
                return new SummaryUtilityInformationView();
            }

            // Only hot and cold entries, in their original order, feed the emission and cost
            // calculations. Ordering keeps their positions aligned with the default price array.
            var hotColdUtilityItems = from item in utilityInformations
                                      where item.UtilityType == UtilityType.Hot || item.UtilityType == UtilityType.Cold
                                      orderby item.OriginalOrder
                                      select item;

            var resultValuse = DataExtractor.ExtractData(BackDoorMessageTypeEnum.DefaultUtilityPrices) as double[];

            var ghgEmissionIndicator = CalculateGHGEmission(hotColdUtilityItems.Select(item => item.GHGEmissionCoefficient), resultValuse, valueUnit);

            // The cost result is multiplied by 3600, as is the original cost below, so both
            // percentages compare values on the same scale.
            double costSavingIndicator = 3600 * CalculateCostSaving(hotColdUtilityItems.Select(item => item.CostIndices), resultValuse, valueUnit);

            // The first and last total (type -1) entries serve as the hot and cold baselines
            // for the reduction percentage. If none exists, the dereference in Reduction throws.
            var hot = utilityInformations.FirstOrDefault(item => item.UtilityType == UtilityType.Total);

            var cold = utilityInformations.LastOrDefault(item => item.UtilityType == UtilityType.Total);

            var currentHot = hotUtility;

            var currentCold = coldUtility;

            var originGHGEmission = hotColdUtilityItems.Sum(item => item.GHGCurrent);

            var originCost = 3600 * hotColdUtilityItems.Sum(item => item.CostIndices * item.OriginalCurrentValue);

            var areaChange = DataExtractor.ExtractData(BackDoorMessageTypeEnum.MAXEMA) as double[];

            // Added area is the sum of the extracted array, or 0 when the extractor returns no
            // double array.
            var area = areaChange != null ? areaChange.Sum() : 0;

            // Reduction example: baseline hot 100 and cold 50 with current 80 and 40 gives (150 -
            // 120) / 150 * 100 = "20.0". A zero original emission is replaced by 1 as the divisor.
            // The cost percentage divides by originCost directly.
            var result = new ModifyHXSummaryUtilityInformationView
            {
                NameData = areaChange != null ? area : 0,
                Hot = currentHot.ToString(),
                AddedArea = area,
                Cold = currentCold.ToString(),
                Reduction = ((hot.Current + cold.Current - currentHot - currentCold) / (hot.Current + cold.Current) * 100).ToString("0.0", CultureInfo.CurrentCulture),
                GHGFlow = ghgEmissionIndicator.ToString(),
                GHGReduction = ((originGHGEmission - ghgEmissionIndicator) / (originGHGEmission == 0 ? 1 : originGHGEmission) * 100).ToString("0.0", CultureInfo.CurrentCulture),
                Cost = costSavingIndicator.ToString(),
                CostPercentage = ((originCost - costSavingIndicator) / originCost * 100).ToString("0.0", CultureInfo.CurrentCulture),
                BelongTo = UtilityBelongTo.Heat,
                ValueUnitConverter = UnitValueFactory.Create(ValueUnit),
                RetrofitIndex = RetrofitDesignIndex
            };

            // The display name takes the added area through the view's unit converter with the
            // square-metre property, to one decimal, plus the retrofit index and the user's area
            // unit label.
            result.Name = string.Format(CultureInfo.CurrentCulture, UserInterface.UIResources.AddAreaChange, ((double)result.ValueUnitConverter.Convert((double)result.NameData, PropertyEnum.SqrMeter)).ToString("0.0", CultureInfo.CurrentCulture), RetrofitDesignIndex, SystemUnit_Label.Instance.AreaUserUnit);
            return result;
        }

        /// <summary>
        /// The extractor result must be a boxed double, or the unboxing cast throws.
        /// </summary>
        private double RegisterPaybackPeriod()
        {
            // output: second
            double paybackPeriod = (double)DataExtractor.ExtractData(BackDoorMessageTypeEnum.TotalPaybackPeriod);

            // convert to year
            paybackPeriod = paybackPeriod / (3600 * 24 * 365);

            DataResolver.Write(DataMoniker.BuildMoniker(DataMonikerType.TotalPaybackPeriod, ProjectKey, ScenarioKey),
                paybackPeriod);

            return paybackPeriod;
        }

        #endregion override

        /// <summary>
        /// Static, so every instance shares it. The key is ProjectKey and ScenarioKey concatenated
        /// with no separator.
        /// </summary>
        private static Dictionary<string, int> _owendDesignIndexTable = new Dictionary<string, int>(10);

        /// <summary>
        /// Reads -1 when the pair has no entry. Assigning adds the entry or replaces the existing
        /// one.
        /// </summary>
        private int _ownedDesignIndex
        {
            get { return _owendDesignIndexTable.ContainsKey(ProjectKey + ScenarioKey) ? _owendDesignIndexTable[ProjectKey + ScenarioKey] : -1; }
            set
            {
                if (_owendDesignIndexTable.ContainsKey(ProjectKey + ScenarioKey))
                {
                    _owendDesignIndexTable[ProjectKey + ScenarioKey] = value;
                }
                else
                {
                    _owendDesignIndexTable.Add(ProjectKey + ScenarioKey, value);
                }
            }
        }

        protected override int CurrentRetrofitOwnedDesignIndex
        {
            get
            {
                return _ownedDesignIndex;
            }
        }

        /// <summary>
        /// Returns a boxed int; a non-numeric index becomes -1 rather than throwing.
        /// </summary>
        protected override object ExtractCurrentRetrofitOwnedDesigns(string retrofitIndex)
        {
            int ownedIndex;
            if (!int.TryParse(retrofitIndex, out ownedIndex))
            {
                ownedIndex = -1;
            }
            return ownedIndex;
        }

        protected override void DeleteDesign(string retrofitIndex)
        {
            // Reads and writes the shared entry. With no entry present, the getter yields -1 and
            // the entry becomes -2.
            _ownedDesignIndex--;

            // The moniker is built with a null scenario, so it identifies the exchanger data by
            // project and design index alone.
            var key = DataMoniker.BuildMoniker(DataMonikerType.ExchangerInformation, ProjectKey, null, retrofitIndex);

            DataResolver.Teardown(key);

            DataResolver.ClearProjectKeys(key);

            int index = -1;

            // The scenario tree is redrawn only when the index parses as an integer; teardown
            // above runs regardless.
            if (int.TryParse(retrofitIndex, out index))
            {
                var eventAggregator = Container.Resolve<IEventAggregator>();
                var eventArgs = eventAggregator.GetEvent<WorkflowControlStateEvent>();
                var args = new WorkflowControlStateArgs();
                args.ControlType = WorkflowControl.RedrawScenarioTree;
                args.State = new object[] { ScenarioKey, FormCategory.RetrofitOriginalCostDesc, index };
                eventArgs.Publish(args);
            }
        }

        /// <summary>
        /// Expects an object array holding the scenario, the design index and the project, in that
        /// order, matching the moniker arguments.
        /// </summary>
        public override void Restore(object state)
        {
            if (state == null)
            {
                return;
            }
            object[] args = state as object[];
            if (args.Length < 2)
            {
                return;
            }
            string key = DataMoniker.BuildMoniker(DataMonikerType.ExchangerInformation, args[2].ToString(), args[0].ToString(), args[1].ToString());

            var restoreDesignInformation = DataResolver.ResolveData<SurfaceAreanEntityViewCollection>(key);
            // Stored collections are re-registered so that their area and approach-temperature
            // changes call back into this instance.
            if (restoreDesignInformation != null)
            {
                foreach (var item in restoreDesignInformation)
                {
                    item.RegesterEvent(OnMaxExtraAreaChange, OnMinimumApproachTemperatureChange);
                }
            }

            // After restoring, the viewer follows the retrofit design index.
            DesignViewerIndex = RetrofitDesignIndex;
        }
    }
}
