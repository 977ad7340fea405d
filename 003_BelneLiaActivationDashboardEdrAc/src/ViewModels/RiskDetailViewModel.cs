/*
 * Builds the rows of the risk detail window for one exchanger. A new OperationRiskExchanger is
 * created from the app, and its message lists are flattened into RiskInfo rows in a fixed category
 * order. Fired heaters use their own set of categories. A Back command closes the window passed as
 * its parameter.
 */
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using BelneLia.Visualisation.Controls.Support.Commands;
using BelneLia.ActivationDashboard.EdrActivation.Views;
using System.Windows.Input;
using ATVInterfacesVB;
using System.Windows;

namespace BelneLia.ActivationDashboard.EdrActivation.ViewModels
{
    public class RiskDetailViewModel : ViewModelBase
    {
        private OperationRiskExchanger _operationRisk;
        private string _exchName;
        private List<RiskInfo> _riskMessages;

        public RiskDetailViewModel(string name, IATVApp app, IUnityContainer container)
            : base(container)
        {
            // For the name E-101, the caption is "E-101 " followed by the warning text.
            _exchName = name + " " + Resource.riskDetail_OperationWarning;
            _operationRisk = new OperationRiskExchanger(app, container);

            // Fired heaters show combustion messages and have no erosion, vibration or other
            // categories. Every other app name takes the general list.
            if (app.Name == "Fire")
            {
                InitializeFireData();
            }
            else
            {
                InitializeData();
            }            
        }

        /// <summary>
        /// Risk flyover Name
        /// </summary>
        public string ExchName
        {
            get
            {
                return _exchName; 
            }
            set
            {
                _exchName = value;
            }
        }

        /// <summary>
        /// Risk messages which is binding to risk detail view
        /// Setter will fire property changed event
        /// </summary>
        public List<RiskInfo>  RiskMessages
        {
            get
            {
                return _riskMessages;
            }
            set
            {
                _riskMessages = value;
                // Raises a change notification after the list is replaced.
                OnPropertyChanged(this, "RiskMessage");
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
        /// Initialize Data for re-use
        /// </summary>
        private void InitializeData()
        {
            _riskMessages = new List<RiskInfo>();
            // The order of these calls is the row order in the window, from pressure first to
            // other last.
            AddRiskInfo(_operationRisk.PressureMessages);
            AddRiskInfo(_operationRisk.TemperatureMessages);
            AddRiskInfo(_operationRisk.VibrationMessages);
            AddRiskInfo(_operationRisk.ErosionMessages);
            AddRiskInfo(_operationRisk.HeatTransferMessages);
            AddRiskInfo(_operationRisk.PressureDropMessages);
            AddRiskInfo(_operationRisk.FlowMessages);
            AddRiskInfo(_operationRisk.OtherMessages);

            // Assigns the same list back through the property, so its setter runs once the list is
            // full.
            RiskMessages = _riskMessages;       
        }

        /// <summary>
        /// Initialize Data for Fire Heater, which includes combustion risk messages
        /// </summary>
        private void InitializeFireData()
        {
            _riskMessages = new List<RiskInfo>();
            AddRiskInfo(_operationRisk.PressureMessages);
            AddRiskInfo(_operationRisk.TemperatureMessages);
            AddRiskInfo(_operationRisk.CombustionMessages);
            AddRiskInfo(_operationRisk.HeatTransferMessages);
            AddRiskInfo(_operationRisk.PressureDropMessages);
            AddRiskInfo(_operationRisk.FlowMessages);

            RiskMessages = _riskMessages;   
        }

        /// <summary>
        /// Add Risk information
        /// </summary>
        private void AddRiskInfo(IList<RiskMessage> risks)
        {
            // Only the first message of a group carries the category name, and the rest get an
            // empty RiskType so the category appears once. Three pressure messages give the type
            // on the first row and blanks on the next two. An empty list adds no row.
            for ( int i = 0; i < risks.Count; i++ )
            {
                if (i == 0)
                {
                    // Status holds the colour name for the message's state, not the state itself.
                    _riskMessages.Add(
                        new RiskInfo
                        {
                            RiskType = risks[i].RiskType,
                            Status = _operationRisk.ColorForState(risks[i].Status),
                            Message = risks[i].Message
                        } 
                    );
                }
                else
                {
                    _riskMessages.Add(
                        new RiskInfo
                        {
                            RiskType = string.Empty,
                            Status = _operationRisk.ColorForState(risks[i].Status),
                            Message = risks[i].Message
                        }
                    );
                }
            }
        }

        /// <summary>
        /// Controller Against Back command
        /// </summary>
        private void Back(object args)
        {
            // Closes the window given as the command parameter. A null parameter or one that is
            // not a Window does nothing.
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
        /// Risk Information class
        /// </summary>
        public class RiskInfo
        {
            /// <summary>
            /// Plain row holder bound by the detail view. Its properties raise no notification, so
            /// they are set before the row is added.
            /// </summary>
            public string RiskType { get; set; }
            public string Status { get; set; }
            public string Message { get; set; }
        }
    }
}
