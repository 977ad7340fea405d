/*
 * Backs the operation-risk flyover of one exchanger. It supplies a caption built from the app
 * type, the overall risk style, and the three top-ranked risk categories with their colours. It
 * also opens the detailed risk window on request. All risk data is read afresh on each property
 * access from the OperationRiskExchanger passed in.
 */
using Microsoft.Practices.Unity;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using BelneLia.Visualisation.Controls.Support.Commands;
using ATVInterfacesVB;

namespace BelneLia.ActivationDashboard.EdrActivation.ViewModels
{
    /// <summary>
    /// Operation Risk View Model
    /// </summary>
    class OpRiskViewModel : ViewModelBase
    {

        #region Members
        private string _key;
        private string _exchName;
        private IATVApp _app;
        private OperationRiskExchanger _exch;
        private string _name;
        #endregion Members

        /// <summary>
        /// Constructor
        /// </summary>
        public OpRiskViewModel(string key, string name, IATVApp app, OperationRiskExchanger exch, IUnityContainer container)
            : base(container)
        {
            // Puts a model-specific caption in front of the name. An app name outside these six
            // leaves _exchName null.
            switch (app.Name)
            {
                case "Tasc":
                    _exchName = Resource.flyover_ST + name;
                    break;
                case "Acol":
                    _exchName = Resource.flyover_AC + name;
                    break;
                case "Aple":
                    _exchName = Resource.flyover_Plate + name;
                    break;
                case "Fire":
                    _exchName = Resource.flyover_FH + name;
                    break;
                case "PlateFin":
                    _exchName = Resource.flyover_PF + name;
                    break;
                case "CoilWound":
                    _exchName = Resource.flyover_CW + name;
                    break;
            }
            _key = key;
            _app = app;
            _exch = exch;
            _name = name;
        }


        public void ShowDetail()
        {            
            // Uses the same key form as RiskSummaryViewModel.RiskDetail: the exchanger key
            // followed by the warning text. When WindowOpened reports that key, no new window is
            // shown.
            string windowKey = _key + Resource.riskDetail_OperationWarning;
            if (WindowOpened(windowKey))
            {
                return;
            }

            // The detail window gets the plain name and the app, and builds its own risk data from
            // them.
            BelneLia.ActivationDashboard.EdrActivation.Views.RiskDetail riskDetail = new Views.RiskDetail(_name, _app, Container);
            ShowWindow(riskDetail, windowKey);
        }

        #region Properties
        public string OverallRisk
        {
            get
            {
                // StateStyle turns the overall state into a style key, which a StyleConverter can
                // resolve.
                return StateStyle(_exch.OverallRisk);
            }
        }

        /// <summary>
        /// The three colour and label pairs read entries 0 to 2 of SortedRisks, so the list must
        /// hold at least three names or these getters throw. The setters throw their value away.
        /// </summary>
        public string FirstColor
        {
            get
            {
                // The category name is mapped to its state, and the state to a colour name.
                return _exch.ColorForState(_exch.RiskFor(_exch.SortedRisks[0]));
            }
            set
            { }        
        }

        public string FirstLabel
        {
            get
            {
                return _exch.SortedRisks[0];
            } 
            set { }
        }

        public string SecondColor
        {
            get
            {
                return _exch.ColorForState(_exch.RiskFor(_exch.SortedRisks[1]));
            }
            set
            { }
        }

        public string SecondLabel
        {
            get
            {
                return _exch.SortedRisks[1];
            }
            set { }
        }

        public string ThirdColor
        {
            get
            {
                return _exch.ColorForState(_exch.RiskFor(_exch.SortedRisks[2]));
            }
            set
            { }
        }

        public string ThirdLabel
        {
            get
            {
                return _exch.SortedRisks[2];
            }
            set { }
        }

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

        public IATVApp App
        {
            get
            {
                return _app;
            }
            set
            {
                _app = value;
            }
        }
        #endregion Properties        
    }
}
