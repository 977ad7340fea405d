/*
 * View model for heat exchanger costing setup. Operating life and hours come from a
 * HYSYSParameters object resolved from the container on each read. The rate of return is read from
 * and written to the resolved CaseDocument under a moniker built from Key. Both feed an
 * annualization factor that is recomputed on every get. A DataSourceChangedEvent subscription made
 * in the constructor refreshes the economic matches binding, and UnRegisterEvents removes it.
 * OnModelUpdate raises change notifications so bindings re-read the derived values.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using Belnelia.EnergyAnalysis.UserInterface;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMControls;

#endregion //

namespace RalriRex
{
    internal class Project_Setup_HeatExchangerCost_vm : MMViewModel
    {
        #region Fields //

        /// <summary>
        /// Default rate of return in percent. It is static, so all instances share it, and it is
        /// used whenever no usable stored rate exists.
        /// </summary>
        private static double _rateOfReturn = 10;
        private SubscriptionToken _token;
        /// <summary>
        /// Holds the last value read, which is returned when HYSYSParameters resolves to null.
        /// </summary>
        private double _OperationLifeOfPlant;
        private double _operationalHoursPerYear;

        #endregion //

        #region Constructors //

        [InjectionConstructor]
        public Project_Setup_HeatExchangerCost_vm(IUnityContainer container)
        {
            // The filter passes only ProcessStream sources, and the handler raises
            // EconomicMatchesStream on the UI thread. The true argument makes the aggregator keep
            // a strong reference to the handler, so the token is stored for UnRegisterEvents.
            _token = container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Subscribe(
                argOuter => OnPropertyChanged("EconomicMatchesStream"), ThreadOption.UIThread, true,
                dataSource => dataSource.SourceType == DataSourceTypeEnum.ProcessStream);
        }

        #endregion //

        #region Properties //

        public ProcessStreamCollection EconomicMatchesStream
        {
            get
            {
                // Nothing is cached; every get resolves the collection again through DataResolver.
                return
                    DataResolver.ResolveData<ProcessStreamCollection>(
                        DataMoniker.BuildMoniker(DataMonikerType.HYSYS_HEATEXCHANGER_ECONOMICMATCHES, Key));
            }
        }

        public double OperationLifeOfPlant
        {
            get
            {
                try
                {
                    // Returns 0 when there is no container or resolution fails. Returns the cached
                    // field when the resolved parameters are null.
                    if (Container == null) return 0.0;

                    var para = Container.Resolve<HYSYSParameters>();
                    if (para != null)
                    {
                        _OperationLifeOfPlant = para.OperatingLifeOfPlant;
                    }

                    return _OperationLifeOfPlant;
                }
                catch (ResolutionFailedException)
                {
                    return 0.0;
                }
            }
            // Assigned values are discarded; reads always come from HYSYSParameters or the cache.
            set { }
        }

        public double OperationalHoursPerYear
        {
            get
            {
                try
                {
                    if (Container == null) return 0.0;

                    var para = Container.Resolve<HYSYSParameters>();
                    if (para != null)
                    {
                        _operationalHoursPerYear = para.OperationHoursPerYear;
                    }

                    return _operationalHoursPerYear;
                }
                catch (ResolutionFailedException)
                {
                    return 0.0;
                }
            }

            set { }
        }

        public string RateOfReturn
        {
            get
            {
                var _rateOfReturnValue = GetValue(
                    DataMoniker.BuildMoniker(DataMonikerType.HYSYS_HEATEXCHANGER_COSTING_RATEOFRETURN, Key));
                // The first stored entry is formatted to two decimals, so "7.5" is shown as
                // "7.50".
                if ((_rateOfReturnValue != null) && (_rateOfReturnValue.Count > 0))
                {
                    double rateOfReturn;
                    if (double.TryParse(_rateOfReturnValue.First().Value, out rateOfReturn))
                    {
                        return rateOfReturn.ToString("0.00");
                    }
                }
                // The default is written back only when nothing is stored. An unparseable stored
                // value is left in place while "10.00" is displayed.
                if (_rateOfReturnValue == null)
                    SetValue(DataMoniker.BuildMoniker(DataMonikerType.HYSYS_HEATEXCHANGER_COSTING_RATEOFRETURN, Key),
                             _rateOfReturn);
                return _rateOfReturn.ToString("0.00");
            }
            set
            {
                // Blank input is ignored and nothing is written.
                if (string.IsNullOrEmpty(value.Trim())) return;
                // Accepts 0 to 100 with an optional decimal part, for example "7", "45.5", "5."
                // and "100.00". It rejects "101", "09", negatives and "100.5". A non-matching
                // value is dropped silently.
                var regex = new Regex(@"^((100(\.0*)?)|([1-9]?[0-9]{1}(\.[0-9]*)?))$", RegexOptions.None);
                if (!regex.IsMatch(value.Trim())) return;
                // Group 1 covers the whole match. Invariant culture means "." is the decimal
                // separator whatever the UI culture is.
                var rorTmp = Convert.ToDouble(regex.Match(value.Trim()).Groups[1].Value,
                                              CultureInfo.InvariantCulture);
                SetValue(DataMoniker.BuildMoniker(DataMonikerType.HYSYS_HEATEXCHANGER_COSTING_RATEOFRETURN, Key),
                         rorTmp);
                UpdateForm();
            }
        }

        public string AnnualizationCapitalCost
        {
            get
            {
                if (Container == null) return string.Empty;

                var para = Container.Resolve<HYSYSParameters>();
                if (para == null) return string.Empty;
                _OperationLifeOfPlant = para.OperatingLifeOfPlant;
                var _rateOfReturnValue = GetValue(
                    DataMoniker.BuildMoniker(DataMonikerType.HYSYS_HEATEXCHANGER_COSTING_RATEOFRETURN, Key));
                // TryParse sets rateOfReturn to 0 on failure. That 0 is then replaced by the
                // default below, as is an explicitly stored 0.
                double rateOfReturn = _rateOfReturn;
                if ((_rateOfReturnValue != null) && (_rateOfReturnValue.Count > 0))
                {
                    double.TryParse(_rateOfReturnValue.First().Value, out rateOfReturn);
                }
                if (rateOfReturn == 0.0)
                    rateOfReturn = _rateOfReturn;

                // Capital recovery factor i(1+i)^n/((1+i)^n-1), with i the rate as a fraction and
                // n the operating life. For example, i = 0.10 and n = 10 give 1.1^10 ≈ 2.5937,
                // then 0.25937/1.5937 ≈ 0.1627. With n = 0 the denominator is zero and the double
                // result is not finite.
                var value = rateOfReturn/100.0*(Math.Pow(1 + rateOfReturn/100, _OperationLifeOfPlant))/
                            (Math.Pow(1 + rateOfReturn/100, _OperationLifeOfPlant) - 1);
                // Four decimals in the current culture, so the separator follows the user's
                // locale, unlike the RateOfReturn setter's parse.
                return value.ToString("0.0000", CultureInfo.CurrentCulture);
            }
        }

        public Collection<BackDoorMessage> BackDoorMessageCollection
        {
            get
            {
                // A new collection is built on every get. It snapshots the current hours, life and
                // rate, with the rate as its formatted string rather than a double.
                return new Collection<BackDoorMessage>
                           {
                               new BackDoorMessage
                                   {
                                       MessageType =
                                           BackDoorMessageTypeEnum.
                                           ProjectSetup_HeatExchangerCost_OperationHoursPerYear,
                                       State = OperationalHoursPerYear
                                   },
                               new BackDoorMessage
                                   {
                                       MessageType =
                                           BackDoorMessageTypeEnum.ProjectSetup_HeatExchangerCost_OperationLifeOfPlant,
                                       State = OperationLifeOfPlant
                                   },
                               new BackDoorMessage
                                   {
                                       MessageType =
                                           BackDoorMessageTypeEnum.ProjectSetup_HeatExchangerCost_RateOfReturn,
                                       State = RateOfReturn
                                   }
                           };
            }
        }

        #endregion //

        #region Method //

        public void UpdateMatchCostingTable(IEnumerable<string> heatExchangersNames)
        {
            // The names are set on the clone, which is written both under the plain
            // "EconomicMatchesStream" key and under the moniker. Any write exception is swallowed,
            // and UpdateForm still runs.
            var clone = EconomicMatchesStream.Clone();
            clone.ModelNmaes = heatExchangersNames;
            try
            {
                DataResolver.Write("EconomicMatchesStream", clone);
                DataResolver.Write(DataMoniker.BuildMoniker(DataMonikerType.HYSYS_HEATEXCHANGER_ECONOMICMATCHES, Key),
                                   clone);
            }
            catch
            {
            }
            UpdateForm();
        }

        protected override void OnModelUpdate(object state)
        {
            // Only these three are notified. The getters recompute from the container and case
            // document when bindings re-read them.
            OnPropertyChanged("AnnualizationCapitalCost");
            OnPropertyChanged("EconomicMatchesStream");
            OnPropertyChanged("RateOfReturn");
        }

        #endregion //

        #region UI Binding //

        public string HeatExchangeCostingHeader
        {
            get { return UIResources.HeaterExchangerCost_HeaterExchangeCosting_Header; }
        }

        public string HeaterExchangeCostingReturnRate
        {
            get { return UIResources.HeaterExchangerCost_HeaterExchangeCosting_ReturnRate; }
        }

        public string HeaterExchangeCostingOperationLife
        {
            get { return UIResources.HeaterExchangerCost_HeaterExchangeCosting_OperatingLife; }
        }

        public string HeaterExchangeCostingOperatingHours
        {
            get { return UIResources.HeaterExchangerCost_HeaterExchangeCosting_OperatingHours; }
        }

        public string HeaterExchangeCostingModelFormula
        {
            get { return UIResources.HeaterExchangerCost_HeaterExchangeCosting_ModelFormula; }
        }

        public string EconomicMatchesLabel
        {
            get { return UIResources.HeaterExchangerCost_EconomicMatches_Header; }
        }

        public string AnnualizationCapitalCostFormula
        {
            get { return UIResources.HeaterExchangerCost_HeaterExchangeCosting_AnnulizationFormula; }
        }

        #endregion //

        /// <summary>
        /// Returns null when the document is missing, the result is empty, or resolution fails, so
        /// callers can treat null as "nothing stored".
        /// </summary>
        private Dictionary<string, string> GetValue(string path)
        {
            try
            {
                var caseDocument = Container.Resolve<CaseDocument>();
                var result = caseDocument == null ? null : caseDocument.GetValue(path, false);
                return result == null || result.Count == 0 ? null : result;
            }
            catch (ResolutionFailedException)
            {
                return null;
            }
        }

        /// <summary>
        /// Silently writes nothing when there is no CaseDocument or resolution fails.
        /// </summary>
        private void SetValue(string path, object value)
        {
            try
            {
                var caseDocument = Container.Resolve<CaseDocument>();
                if (caseDocument != null)
                    caseDocument.Write(path, value, false, null);
            }
            catch (ResolutionFailedException)
            {
            }
        }

        internal void UnRegisterEvents()
        {
            // Unsubscribes only when both a token and a container are present. Otherwise the
            // subscription is left as it is.
            if ((_token != null) && (Container != null))
            {
                Container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Unsubscribe(_token);
            }
        }
    }
}
