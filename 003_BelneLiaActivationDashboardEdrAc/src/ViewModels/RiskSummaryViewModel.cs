/*
 * Backs the risk summary window for one container. InitializeData, called from the constructor,
 * loads the container's risk exchangers and turns each one into an ExchangerRisk row that holds a
 * colour name for each risk category. A row counts as a fired heater or a non-fired exchanger
 * depending on which category names its SortedRisks contain. The two counts make the matching
 * column groups visible or collapsed. RiskDetail opens the detail window for one exchanger, and a
 * second request while that window is open is ignored.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.Practices.Unity;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using System.Windows.Input;
using BelneLia.Visualisation.Controls.Support.Commands;
using BelneLia.ActivationDashboard.EdrActivation.Views;
using System.Windows.Media;
using System.Windows;
using System.Linq;

namespace BelneLia.ActivationDashboard.EdrActivation.ViewModels
{
    /// <summary>
    /// RiskSummaryViewModel provides the data shown by the RiskSummary view
    /// </summary>
    public class RiskSummaryViewModel : ViewModelBase
    {
        /// <summary>
        /// private variables
        /// </summary>
        private string _containerName;
        /// <summary>
        /// Key used to fetch this container's exchangers from the operational risk collection.
        /// </summary>
        private string _containerKey;
        private ObservableCollection<ExchangerRisk> _risks;
        private Visibility _haveFiredHeater;
        private Visibility _haveNonFiredHeater;
        private string _name;
        /// <summary>
        /// Constructor
        /// </summary>
        public RiskSummaryViewModel(string containerKey, string containerName, IUnityContainer container):
            base(container)
        {
            _containerName = containerName;
            _containerKey = containerKey;
            // An empty container name gives the bare title, and "Area 1" gives the title followed
            // by ": Area 1". A null name is not equal to "", so it takes the second form with
            // nothing after the colon.
            _name = _containerName == "" ? Resource.RiskSummary_Title : Resource.RiskSummary_Title + ": " + _containerName;

            InitializeData();
        }

        /// <summary>
        /// Exchanger risk summary information, an ObservableCollection of ExchangerRisk
        /// </summary>
        public ObservableCollection<ExchangerRisk> Risks
        {
            get
            {                
                return _risks;
            }
            set
            {
                _risks = value;
                OnPropertyChanged(this, "Risks");
            }
        }

        /// <summary>
        /// Whether HaveFiredHeater, visibility
        /// </summary>
        public Visibility HaveFiredHeater
        {
            get
            {
                return _haveFiredHeater;
            }
            set
            {
                _haveFiredHeater = value;
                OnPropertyChanged(this, "HaveFiredHeater");
            }
        }

        /// <summary>
        /// Whether HaveNonFiredHeater, visibility
        /// </summary>
        public Visibility HaveNonFiredHeater
        {
            get
            {
                return _haveNonFiredHeater;
            }
            set
            {
                _haveNonFiredHeater = value;
                OnPropertyChanged(this, "HaveNonFiredHeater");
            }
        }

        /// <summary>
        /// Display name for View
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Back Command 
        /// </summary>
        public ICommand BackCommand
        {
            get
            {
                // A new command object is built each time the property is read.
                return new RelayActionCommand<object>(Back);
            }
        }

        /// <summary>
        /// Initialize Data
        /// </summary>
        internal void InitializeData()
        {
            ObservableCollection<ExchangerRisk> observableDataCollection = new ObservableCollection<ExchangerRisk>();

            OperationalRiskCollection risks = new OperationalRiskCollection(Container);
            int fh = 0, eh = 0;
            // Exchangers come back keyed by exchanger key, and that same key is used below to look
            // up the display name.
            SortedList<string, OperationRiskExchanger> riskEx = risks.GetRiskExchangers(_containerKey);
            // With no exchangers for the key, nothing is assigned. Risks stays null and both
            // visibilities keep their default value, which is Visible.
            if (riskEx != null)
            {
                foreach (KeyValuePair<string, OperationRiskExchanger> item in riskEx)
                {
                    ExchangerRisk summary = new ExchangerRisk(Container);
                    summary.ExchangerKey = item.Key;
                    // The display name comes from the shared exchanger table, under the same key
                    // as the risk entry.
                    summary.ExchangerDisplayName = GenericActivationCollection._exchangers[item.Key].ExchangerName;
                    // Take the overall color from the state style
                    summary.SummaryStyle = StateStyle(item.Value.OverallRisk);
                    // The five categories shared by every exchanger type are always filled.
                    summary.Flow = StateColor(item.Value.FlowRisk);
                    summary.PressureDrop = StateColor(item.Value.PDropRisk);
                    summary.HeatTransfer = StateColor(item.Value.HeatTransferRisk);
                    summary.Temperature = StateColor(item.Value.TemperatureRisk);
                    summary.Pressure = StateColor(item.Value.PressureRisk);
                    // Erosion marks a non-fired exchanger, which adds the erosion, vibration and
                    // other colours. If erosion is missing, combustion marks a fired heater. A row
                    // with neither name is counted in neither group, and its extra columns stay
                    // null.
                    if (item.Value.SortedRisks.Contains(Resource.RiskSummary_Erosion))
                    {
                        summary.Erosion = StateColor(item.Value.ErosionRisk);
                        summary.Vibration = StateColor(item.Value.VibrationRisk);
                        summary.Other = StateColor(item.Value.OtherRisk);
                        eh++;
                    }
                    else if (item.Value.SortedRisks.Contains(Resource.RiskSummary_Combustion))
                    {
                        summary.Combustion = StateColor(item.Value.CombustionRisk);
                        fh++;
                    }
                    observableDataCollection.Add(summary);
                }
                // For example, two fired heaters and no other exchangers show only the
                // fired-heater columns.
                HaveFiredHeater = fh > 0 ? Visibility.Visible : Visibility.Collapsed;
                HaveNonFiredHeater = eh > 0 ? Visibility.Visible : Visibility.Collapsed;
                // Assigned once after the loop, so the view is notified with the complete
                // collection.
                Risks = observableDataCollection;
            }
        }

        /// <summary>
        /// Back command call back event
        /// </summary>
        private void Back(object args)
        {
            if (args != null)
            {
                System.Windows.Window window = args as System.Windows.Window;
                if (window != null)
                {
                    window.Close();
                }
            }
        }

        /// <summary>
        /// Process Display the risk detail
        /// </summary>        
        public void RiskDetail(string key, Views.RiskSummary riskSummary)
        {
            // The exchanger must exist in the shared table under this key. The window opens with
            // its name and app.
            IEDRActivatedExchanger exchanger = GenericActivationCollection._exchangers[key];

            // Same key form as OpRiskViewModel.ShowDetail: the key followed by the warning text.
            string windowKey = key + Resource.riskDetail_OperationWarning;
            if (WindowOpened(windowKey))
            {
                return;
            }

            BelneLia.ActivationDashboard.EdrActivation.Views.RiskDetail riskDetail = new Views.RiskDetail(exchanger.ExchangerName, exchanger.EDRApp, Container); 
            ShowWindow(riskDetail, windowKey);
        }

        /// <summary>
        /// Get state Color based on ActivationState
        /// </summary>
        private string StateColor(ActivationState state)
        {
            // Maps OK, Warning and Error to their colour names. Any other state falls back to the
            // built-in colour name.
            if (state == ActivationState.OK)
            {
                return ActivationColor.NameOK;
            }
            else if (state == ActivationState.Warning)
            {
                return ActivationColor.NameWarning;
            }
            else if (state == ActivationState.Error)
            {
                return ActivationColor.NameError;
            }
            else
            {
                return ActivationColor.NameBuiltIn;
            }
        }

        /// <summary>
        /// ExchangerRisk Class
        /// </summary>
        public class ExchangerRisk: ViewModelBase
        {
            /// <summary>
            /// One summary row. Its auto-properties raise no change notification, so InitializeData
            /// sets every value before the row is added to the collection.
            /// </summary>
            public ExchangerRisk(IUnityContainer container):
                base(container)
            {
            }
            /// <summary>
            /// Key of the exchanger, the same key RiskDetail expects.
            /// </summary>
            public string ExchangerKey
            {
                get;
                set;
            }

            public string ExchangerDisplayName
            {
                get;
                set;
            }

            /// <summary>
            /// Style key for the overall state, produced by StateStyle.
            /// </summary>
            public string SummaryStyle
            {
                get;
                set;
            }

            /// <summary>
            /// Erosion, Vibration and Other are filled only for non-fired exchangers, and
            /// Combustion only for fired heaters. Otherwise they stay null.
            /// </summary>
            public string Erosion
            {
                get;
                set;
            }

            public string PressureDrop
            {
                get;
                set;
            }

            public string Flow
            {
                get;
                set;
            }

            public string HeatTransfer
            {
                get;
                set;
            }

            public string Vibration
            {
                get;
                set;
            }

            public string Other
            {
                get;
                set;
            }

            public string Combustion
            {
                get;
                set;
            }

            public string Temperature
            {
                get;
                set;
            }

            public string Pressure
            {
                get;
                set;
            }
        }        
    }
}
