/*
 * Builds a display model of one exchanger's name, model type and up to five simulator readings.
 * The constructor copies the name and model type, sets every slot to empty text, and then
 * InitializeData fills slot n from the nth simulator value entry. Each filled slot gets a label,
 * formatted value text and units. The properties expose the result. The setters only overwrite
 * fields, so nothing is recomputed once construction ends.
 */
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Infragistics.Shared;
using Microsoft.Practices.Unity;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;


namespace BelneLia.ActivationDashboard.EdrActivation.ViewModels
{
    /// <summary>
    /// View Model for the simple model status
    /// </summary>
    internal class SimpleStatusViewModel : ViewModelBase
    {
        /// <summary>
        /// The single source of the name, model type and simulator values, read once during
        /// construction.
        /// </summary>
        private IEDRActivatedExchanger _exch;
        /// <summary>
        /// Holds SimpleType and ExchangerName joined with no separator.
        /// </summary>
        private string _name;
        private string _modeType;
        /// <summary>
        /// Slots one to five each hold a label, value text and units from one simulator value
        /// entry, in enumeration order.
        /// </summary>
        private string _label1;
        private string _value1;
        private string _units1;
        private string _label2;
        private string _value2;
        private string _units2;
        private string _label3;
        private string _value3;
        private string _units3;
        private string _label4;
        private string _value4;
        private string _units4;
        private string _label5;
        private string _value5;
        private string _units5;
        /// <summary>
        /// Count of simulator values at construction, which may exceed five. It only decides which
        /// slots get filled.
        /// </summary>
        private int _nValues;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="key">Exhcanger Id</param>
        /// <param name="exch">The EDR activated Exchanger</param>
        /// <param name="container">Unity framework container</param>
        public SimpleStatusViewModel(string key, 
                                     IEDRActivatedExchanger exch, 
                                     IUnityContainer container)
            : base(container)
        {
            _name = exch.SimpleType + exch.ExchangerName;
            _exch = exch;
            _modeType = exch.ModelType;
            // Every slot starts as empty text, so slots beyond the available entries show blank
            // rather than null.
            _label1 = "";
            _value1 = "";
            _units1 = "";
            _label2 = "";
            _value2 = "";
            _units2 = "";
            _label3 = "";
            _value3 = "";
            _units3 = "";
            _label4 = "";
            _value4 = "";
            _units4 = "";
            _label5 = "";
            _value5 = "";
            _units5 = "";

            // Must run after _exch is assigned, because it reads _exch.SimulatorValues.
            InitializeData();
        }

        /// <summary>
        /// Initialize the data
        /// </summary>
        private void InitializeData()
        {
            // Slot positions follow the collection's enumeration order, since ElementAt picks
            // entries by position.
            var values = _exch.SimulatorValues;
            _nValues = values.Count;

            // Slot n is filled only when at least n entries exist. With three values, slots one to
            // three are filled and four and five stay empty. With seven values, the sixth and
            // seventh are ignored.
            if (_nValues > 0)
            {
                var keyValue1 = values.ElementAt(0);
                _label1 = keyValue1.Key;
                // A NaN reading leaves the value text empty while the label and units are still
                // set, so a missing reading shows blank instead of "NaN".
                if (!double.IsNaN(keyValue1.Value.Value))
                {
                    // The "{0}" format uses the current culture, so 12.5 shows as "12,5" where the
                    // comma is the decimal separator.
                    _value1 = string.Format("{0}", keyValue1.Value.Value);
                }
                _units1 = keyValue1.Value.Uom;
            }
            if (_nValues > 1)
            {
                var keyValue2 = values.ElementAt(1);
                _label2 = keyValue2.Key;
                if (!double.IsNaN(keyValue2.Value.Value))
                {
                    _value2 = string.Format("{0}", keyValue2.Value.Value);
                }
                _units2 = keyValue2.Value.Uom;
            }
            if (_nValues > 2)
            {
                var keyValue3 = values.ElementAt(2);
                _label3 = keyValue3.Key;
                if (!double.IsNaN(keyValue3.Value.Value))
                {
                    _value3 = string.Format("{0}", keyValue3.Value.Value); 
                }
                _units3 = keyValue3.Value.Uom;
            }
            if (_nValues > 3)
            {
                var keyValue4 = values.ElementAt(3);
                _label4 = keyValue4.Key;
                if (!double.IsNaN(keyValue4.Value.Value))
                {
                    _value4 = string.Format("{0}", keyValue4.Value.Value); 
                }
                _units4 = keyValue4.Value.Uom;
            }
            if (_nValues > 4)
            {
                var keyValue5 = values.ElementAt(4);
                _label5 = keyValue5.Key;
                if (!double.IsNaN(keyValue5.Value.Value))
                {
                    _value5 = string.Format("{0}", keyValue5.Value.Value); 
                }
                _units5 = keyValue5.Value.Uom;
            }
        }

        #region Public interface

        public string LabelModeType
        {
            // The caption for the model type comes from resources, while ModeType supplies the
            // exchanger's own value.
            get { return Resource.simpleFlyover_ModelType; }
        }

        /// <summary>
        /// Labels are read-only and fixed at construction, unlike the Value and Units slots, which
        /// have setters.
        /// </summary>
        public string Label1
        {
            get { return _label1; }
        }

        public string Label2
        {
            get { return _label2; }
        }

        public string Label3
        {
            get { return _label3; }
        }

        public string Label4
        {
            get { return _label4; }
        }

        public string Label5
        {
            get { return _label5; }
        }

        /// <summary>
        /// Assigning a new exchanger does not re-run InitializeData. The name, model type and slots
        /// keep the earlier exchanger's data.
        /// </summary>
        public IEDRActivatedExchanger Exchanger
        {
            get { return _exch; }
            set { _exch = value; }
        }

        /// <summary>
        /// Overwrites the joined name built in the constructor.
        /// </summary>
        public string ExchName
        {
            get { return _name; }
            set { _name = value; }
        }

        public string ModeType
        {
            get { return _modeType; }
            set { _modeType = value; }
        }

        /// <summary>
        /// Setting a value replaces the formatted text directly, so callers must supply
        /// display-ready strings.
        /// </summary>
        public string Value1
        {
            get { return _value1;}
            set { _value1 = value; }
        }

        public string Value2
        {
            get { return _value2; }
            set { _value2 = value; }
        }

        public string Value3
        {
            get { return _value3; }
            set { _value3 = value; }
        }

        public string Value4
        {
            get { return _value4; }
            set { _value4 = value; }
        }

        public string Value5
        {
            get { return _value5; }
            set { _value5 = value; }
        }

        public string Units1
        {
            get { return _units1; }
            set {_units1 = value; }
        }

        public string Units2
        {
            get { return _units2; }
            set { _units2 = value; }
        }

        public string Units3
        {
            get { return _units3; }
            set { _units3 = value; }
        }

        public string Units4
        {
            get { return _units4; }
            set { _units4 = value; }
        }

        public string Units5
        {
            get { return _units5; }
            set { _units5 = value; }
        }
        #endregion
    }
}
