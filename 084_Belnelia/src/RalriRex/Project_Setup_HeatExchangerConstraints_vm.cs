/*
 * Exposes the heat exchanger match constraints as string properties for a bound view. Three of
 * them read and write numeric values in the CaseDocument resolved from Container, at paths built
 * from a DataMoniker type plus Key. Getters fall back to static defaults and seed the document
 * when a value is absent. Setters parse, range-check and convert display units to SI through a
 * lazily created IValueUnit before writing. The constructor's subscriptions drive change
 * notification and are undone only by UnRegisterEvents.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using Belnelia.EnergyAnalysis.UserInterface;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMControls;

namespace RalriRex
{
    class Project_Setup_HeatExchangerConstraints_vm : MMViewModel
    {
        public Project_Setup_HeatExchangerConstraints_vm(IUnityContainer container)
        {
            var eventAggregator = container.Resolve<IEventAggregator>();
            var event1 = eventAggregator.GetEvent<DataSourceChangedEvent>();
            // The fourth argument keeps a strong reference to this subscriber, so the view model
            // stays reachable from the event until UnRegisterEvents unsubscribes with _token.
            _token = event1.Subscribe((argOuter) => //Handle update data done event
            {
                OnPropertyChanged("MatchConstraintsStream");
            },
            ThreadOption.UIThread, true, (dataSource) =>
            {
                // The filter limits refreshes to stream data changes; the scalar constraints are
                // refreshed through OnModelUpdate instead.
                return dataSource.SourceType == DataSourceTypeEnum.MatchConstraintsStream;
            }
            );

            //convert
            SystemUnit_Label.Instance.PropertyChanged += Instance_PropertyChanged;
            // These names must match the label properties below, whose text embeds the user's area
            // and temperature units; RemoveProperty in UnRegisterEvents mirrors this call.
            SystemUnit_Label.Instance.AddProperty("MaxAreaPerShellLabel", "ExchangerMinApproachTLabel"); //NOTICE: has binding in other module
        }
        void Instance_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Whatever property name SystemUnit_Label raises is re-raised unchanged on this view
            // model, so bindings to a property of the same name re-read it.
            OnPropertyChanged(e.PropertyName);
        }
        public ProcessStreamCollection MatchConstraintsStream
        {
            get
            {
                // Nothing is cached; every get resolves the collection again for the current Key.
                return DataResolver.ResolveData<ProcessStreamCollection>(DataMoniker.BuildMoniker(DataMonikerType.HeatMatchStreamCollection, Key));

            }
        }
        public string LMTDCorrectionFactor
        {
            get
            {

                var data = GetValue(DataMoniker.BuildMoniker(DataMonikerType.LMTDCorrectionFactor, Key));

                // -1 marks "no stored value". A failed TryParse sets result to 0, so both cases
                // fail the result > 0 test and fall back to _LMTD.
                var result = -1.0;
                if (data != null && data.Count > 0)
                {
                    double.TryParse(data.First().Value, out result);
                }
                // GetValue returns null for a missing or empty entry, so the default is written
                // only then. This read still returns the fallback because result stays -1.
                if (data == null)//NOTICE: in HYSYS, this is a fixed value, we don't re-write default from ModelUpdate
                {
                    SetValue(DataMoniker.BuildMoniker(DataMonikerType.LMTDCorrectionFactor, Key), _LMTD);
                }
                string formatData = "F2";
                // The format tracks significant digits. 0.85 gives 85 % 10 = 5, so "F2" and
                // "0.85". 0.8 gives 80 % 10 = 0, so "F1" and "0.8". On fallback, result is -1,
                // -100 % 10 is 0, and _LMTD shows as "0.8".
                if (result * 100 % 10 == 0) 
                {
                    formatData = "F1";
                }
                return result > 0 ? result.ToString(formatData, CultureInfo.CurrentCulture) : _LMTD.ToString(formatData, CultureInfo.CurrentCulture);
            }
            set
            {
                // Blank or unparsable input is ignored, leaving the stored value untouched.
                if (string.IsNullOrEmpty(value.Trim()))
                {
                    return;
                }
                var small = 0.001;
                double data;
                if (!double.TryParse(value, out data))
                {
                    return;
                }
                // Unlike the other setters, this one clamps instead of rejecting. Values are
                // forced into 0.7..1, with a 0.001 tolerance before clamping. So 0.5 becomes 0.7
                // and 1.2 becomes 1, while 0.6995 and 1.0005 are stored as typed.
                if (0.7 - small > data)
                {
                    data = 0.7;
                }
                if (1 + small < data)
                {
                    data = 1;
                }
                SetValue(DataMoniker.BuildMoniker(DataMonikerType.LMTDCorrectionFactor, Key), data);
                UpdateForm();
            }
        }
        public string MaxAreaPerShell
        {
            get
            {
                var data = GetValue(DataMoniker.BuildMoniker(DataMonikerType.MaxAreaPerShell, Key));
                if (data == null) //NOTICE: in HYSYS, this is a fixed value, we don't re-write default from ModelUpdate
                {
                    SetValue(DataMoniker.BuildMoniker(DataMonikerType.MaxAreaPerShell, Key), _maxAreaPerShell);
                }
                double result=-1;
                if (data != null && data.Count > 0)
                {
                    double.TryParse(data.First().Value, out result);
                }

                // The stored value is in SI and is converted with HeExchConstraint_Area_Display
                // for display. Without a converter, the raw SI number is shown. Example: nothing
                // stored and no converter gives "500.0".
                return result > 0 ? (ValueConverter==null? result.ToString("F1", CultureInfo.CurrentCulture):((double)ValueConverter.Convert(result, PropertyEnum.HeExchConstraint_Area_Display)).ToString("F1", CultureInfo.CurrentCulture)) : (ValueConverter == null ? _maxAreaPerShell.ToString("F1", CultureInfo.CurrentCulture) : ((double)ValueConverter.Convert(_maxAreaPerShell, PropertyEnum.HeExchConstraint_Area_Display)).ToString("F1", CultureInfo.CurrentCulture));
            }
            set
            {
                if (string.IsNullOrEmpty(value.Trim()))
                {
                    return;
                }
                double data;
                if (!double.TryParse(value, out data))
                {
                    return;
                }
                // Input is only accepted when it can be converted to SI. The getter, by contrast,
                // still displays raw values without a converter.
                if (ValueConverter == null)
                {
                    return;
                }
                double dataInSI = (double)ValueConverter.Convert(data, PropertyEnum.HeExchConstraint_Area_SetFromDisplay);

                // The check is made in SI after conversion. Out-of-range input is dropped rather
                // than clamped, and 0 itself is accepted.
                if (dataInSI < 0 || dataInSI > 10000)
                {
                    return;
                }
                SetValue(DataMoniker.BuildMoniker(DataMonikerType.MaxAreaPerShell, Key), dataInSI);
                UpdateForm();
            }
        }
        public string ExchangerMinApproachTemperature
        {
            get
            {

                var data = GetValue(DataMoniker.BuildMoniker(DataMonikerType.ExchangerMinApproachT, Key));
                double result = -1;
                if (data != null && data.Count > 0)
                {
                    double.TryParse(data.First().Value, out result);
                }
                if (data == null) //NOTICE: in HYSYS, this is a fixed value, we don't re-write default from ModelUpdate
                {
                    // The default is written only when the entry is absent, the same seeding
                    // pattern as the other two getters.
                    SetValue(DataMoniker.BuildMoniker(DataMonikerType.ExchangerMinApproachT, Key), _exchangerMinTemperature);
                }
                if (ValueConverter == null)
                {
                    return result > 0 ? result.ToString("F1"): _exchangerMinTemperature.ToString("F1") ;
                }
                return result > 0 ? ((double)ValueConverter.Convert(result, PropertyEnum.HeExchConstraint_Temperature_Display)).ToString("F1", CultureInfo.CurrentCulture) : ((double)ValueConverter.Convert(_exchangerMinTemperature, PropertyEnum.HeExchConstraint_Temperature_Display)).ToString("F1", CultureInfo.CurrentCulture);
            }
            set
            {
                if (string.IsNullOrEmpty(value.Trim()))
                {
                    return;
                }
                double data;
                if (!double.TryParse(value, out data))
                {
                    return;
                }
                if (ValueConverter == null)
                {
                    return;
                }
                double dataInSI = (double)ValueConverter.Convert(data, PropertyEnum.HeExchConstraint_Temperature_SetFromDisplay);

                // Both bounds are inclusive in SI, so the stored value always lies within
                // 0.01..100.
                if (0.01 > dataInSI || 100 < dataInSI) //check SI unit
                {
                    return;
                }
                SetValue(DataMoniker.BuildMoniker(DataMonikerType.ExchangerMinApproachT, Key), dataInSI);
                UpdateForm();
            }
        }

   
        /// <summary>
        /// The converter is created once, from the simulator name in HYSYSParameters. Any exception
        /// is swallowed and _valueUnit stays null, so creation is retried on the next access. Until
        /// then, the setters refuse input and the getters show unconverted values.
        /// </summary>
        private IValueUnit ValueConverter
        {
            get
            {
                if (_valueUnit == null)
                {
                    try
                    {
                        var parameters = Container.Resolve<HYSYSParameters>();
                        if(parameters!=null)
                        {
                            _valueUnit = UnitValueFactory.Create(parameters.SimulatorName);
                        }
                    }
                    catch
                    {

                    }
                    
                }
                return _valueUnit;
            }
        }

        /// <summary>
        /// Only the three document-backed values are re-announced here; MatchConstraintsStream is
        /// refreshed by the filtered event subscription.
        /// </summary>
        protected override void OnModelUpdate(object state)
        {
            OnPropertyChanged("MaxAreaPerShell");
            OnPropertyChanged("LMTDCorrectionFactor");
            OnPropertyChanged("ExchangerMinApproachTemperature");
        }
        public string MatchConstraintsLabel
        {
            get { return UIResources.HeaterExchangerCost_MatchConstraints_Header; }
        }

        public string LMTDCorrectionFactorLabel
        {
            get { return UIResources.HeaterExchangerConstaints_LMTDCorrection; }
        }

        public string MaxAreaPerShellLabel
        {
            get
            {
                // The label is rebuilt on every read, so it reflects SystemUnit_Label's current
                // area unit. A change notification for this name makes bindings pick up a new
                // unit.
                return string.Format(CultureInfo.CurrentCulture, UIResources.HeaterExchangerConstaints_MaxAreaPerShell, SystemUnit_Label.Instance.AreaUserUnit);
            }
        }
   

        public string ExchangerMinApproachTLabel
        {
            get
            {
                 return string.Format(CultureInfo.CurrentCulture, UIResources.HeaterExchangerConstaints_ExchangerMinApproachTemperature, SystemUnit_Label.Instance.TempUserUnit);
            }
        }

        /// <summary>
        /// Null stands for "no usable value": an unresolvable document, a null result, or an empty
        /// dictionary. The getters rely on this to decide when to seed defaults.
        /// </summary>
        private Dictionary<string, string> GetValue(string path)
        {
            try
            {
                var doc = Container.Resolve<CaseDocument>();
                if (doc != null)
                {
                    var data= doc.GetValue(path, false);
                    return data == null || data.Count==0 ? null : data;
                }
            }
            catch (ResolutionFailedException)
            {
                return null;
            }
            return null;
        }

        /// <summary>
        /// If the document cannot be resolved, the write is silently skipped. A setter then still
        /// proceeds to UpdateForm, although nothing was stored.
        /// </summary>
        private void SetValue(string path, object value)
        {
            try
            {
                var doc = Container.Resolve<CaseDocument>();
                if (doc != null)
                {
                    doc.Write(path, value, false, null);
                }
            }
            catch (ResolutionFailedException)
            {

            }
        }
         /// <summary>
         /// These shared defaults serve both as display fallbacks and as seed values. The getters
         /// pass them through the SI-to-display conversion, so they are treated as SI values.
         /// </summary>
         static double _LMTD = 0.8 ;
         static double _maxAreaPerShell = 500;
         static double _exchangerMinTemperature = 10;
         IValueUnit _valueUnit;
        #region UnRegisterEvent
        /// <summary>
        /// This must be called when the view model is discarded. Otherwise the strong event
        /// subscription and the SystemUnit_Label handler keep it alive and notified.
        /// </summary>
        internal void UnRegisterEvents()
        {
            SystemUnit_Label.Instance.PropertyChanged -= Instance_PropertyChanged;
            SystemUnit_Label.Instance.RemoveProperty("MaxAreaPerShellLabel", "ExchangerMinApproachTLabel"); //NOTICE: has binding in other module

            // The guard covers a missing subscription token or container; the aggregator is
            // resolved again to reach the same event instance.
            if (_token != null && Container != null)
            {
                var eventAggregator = Container.Resolve<IEventAggregator>();
                var event1 = eventAggregator.GetEvent<DataSourceChangedEvent>();
                event1.Unsubscribe(_token);
            }
        }
        /// <summary>
        /// Holds the token returned by Subscribe in the constructor. It is the only handle
        /// UnRegisterEvents has for removing that subscription.
        /// </summary>
        private SubscriptionToken _token;
        #endregion
    }
}
