/*
 * Turns the results of one heat-exchanger calculation into a summary of up to six label/value/unit
 * rows, and adds two WPF multi-value converters used by its view. The constructor takes the
 * calculation app from the exchanger and calls InitializeData. InitializeData switches the app to
 * SI units and lets InitializeAppData pick one filler method from the app's Name. Each filler
 * writes the caption, the model name and the rows that model has, and hands back the area and
 * heat-load scalars it read. InitializeData keeps those scalars as SI variables. A later Load call
 * asks the exchanger to convert them and overwrites the area and heat-load rows with the converted
 * text and units, so Load has to come after construction.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using ATVInterfacesVB;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using BelneLia.Visualisation.Controls.Support.Commands;
using BelneLia.ActivationDashboard.EdrActivation.Views;
using Microsoft.Practices.Unity;
using System.Windows.Data;
using System.Globalization;

namespace BelneLia.ActivationDashboard.EdrActivation.ViewModels
{
    /// <summary>
    /// Resolves a Style by resource key. values[0] is the element whose resource lookup is used and
    /// values[1] is the key. A missing or non-string key gives null, and TryFindResource also gives
    /// null when no resource has that key.
    /// </summary>
    public class StyleConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            FrameworkElement element = values[0] as FrameworkElement;
            string stateKey = values[1] as string;
            if (stateKey == null)
            {
                return null;
            }
            // The cast throws InvalidCastException if the key names a resource that is not a
            // Style.
            return (Style)element.TryFindResource(stateKey);
        }

        /// <summary>
        /// Works one way only: nothing is produced for the binding sources.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    public class RectangleConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Builds a rectangle that starts 14 units in from the left. For a width of 100 and a
            // height of 30 the result is Rect(14, 0, 86, 30). Both inputs must be boxed doubles,
            // and a width under 14 gives a negative width, which the Rect constructor rejects with
            // an exception.
            return new System.Windows.Rect(14, 0, (double)values[0] - 14, (double)values[1]);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // Hands back the rectangle's own width and height as the two source values.
            System.Windows.Rect rect = (System.Windows.Rect)value;
            return new object[] { rect.Width, rect.Height };
        }
    }

    /// <summary>
    /// Model Status View Model
    /// </summary>
    public class ModelStatusViewModel : ViewModelBase
    {
        #region Members
        private string _name;
        private string _exchName;

        /// <summary>
        /// SI area and heat-load values captured during construction, which Load passes to the
        /// exchanger for unit conversion. Either one stays null when the current model has no such
        /// scalar or when there is no app.
        /// </summary>
        private EDRActivateVariable _area;
        private EDRActivateVariable _heatLoad;

        // Exchanger's design specifications
        private string _tematype;
        /// <summary>
        /// Calculation app whose Scalars, ResultScalars and ResultArrays feed every row. When it is
        /// null, InitializeData fills no rows, but Load would throw.
        /// </summary>
        private IATVApp _app;
        private IEDRActivatedExchanger _exchanger;

        // Unit of result
        private const string _EDRAreaUnit_SI = "m2";
        /// <summary>
        /// Starting units for the area and heat-load rows, matching the SI values read after UomSet
        /// is switched. Load replaces them with the converted unit.
        /// </summary>
        private const string _EDRHeatLoadUnit_SI = "kW";

        private string _rigorousModel;

        /// <summary>
        /// Six numbered rows, each made of a label, a value and a unit. Which rows are used depends
        /// on the model, and unused rows stay null.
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

        private string _label6;
        private string _value6;
        private string _units6;
        #endregion Members

        /// <summary>
        /// Constructor
        /// </summary>
        public ModelStatusViewModel(string name, IEDRActivatedExchanger exch, IUnityContainer container) :
            base(container)
        {
            // The display name that ends the caption comes from the exchanger, so exch must not be
            // null.
            _name = exch.ExchangerName;
            _exchanger = exch;
            _app = exch.EDRApp;

            // Must run after _app is set, because every filler reads from it.
            InitializeData();
        }

        /// <summary>
        /// Initialize TASC Data
        /// </summary>
        private void InitializeTascData(out IATVScalar scalarArea, out IATVScalar scalarHeatLoad)
        {
            // Shell-and-tube rows are area per unit, heat load, TEMA type, shells in series and
            // shells in parallel. Row 6 stays empty.
            scalarArea = _app.ResultScalars["EffSurfPerUnit"];
            scalarHeatLoad = _app.ResultScalars["HtLdTotal"];

            _exchName = Resource.flyover_ST + _name;
            _tematype = _app.ResultScalars["TEMAType"].szValue;
            // When the result TEMA type is empty, it is rebuilt from the first letter of each of
            // three input texts. If they start with B, E and M, the result is BEM. A null or empty
            // text just adds no letter.
            if (_tematype == "")
            {
                // In case SI result is used for unreconciled TASC cases
                string text = _app.Scalars["HdFrType"].Text;
                if (!string.IsNullOrEmpty(text))
                {
                    _tematype = text.Substring(0, 1);
                }
                text = _app.Scalars["ShlType"].Text;
                if (!string.IsNullOrEmpty(text))
                {
                    _tematype = _tematype + text.Substring(0, 1);
                }
                text = _app.Scalars["HdReType"].Text;
                if (!string.IsNullOrEmpty(text))
                {
                    _tematype = _tematype + text.Substring(0, 1);
                }
            }

            _rigorousModel = Resource.statusFlyover_Shell;

            _label1 = Resource.statusFlyover_Area;
            // Assigns through the Value properties, so each assignment raises PropertyChanged.
            this.Value1 = scalarArea.ValuePureSI.ToString();
            _units1 = _EDRAreaUnit_SI;

            _label2 = Resource.statusFlyover_HeatLoad;
            // The SI value is divided by 1000 to give kW, so 1,500,000 becomes 1500. The float
            // cast keeps only about seven significant digits.
            this.Value2 = (((float)scalarHeatLoad.ValuePureSI) / 1000f).ToString();
            _units2 = _EDRHeatLoadUnit_SI;

            _label3 = Resource.statusFlyover_TEMAType;
            this.Value3 = _tematype;

            _label4 = Resource.statusFlyover_Series;
            // szValue is already text and is shown without formatting.
            this.Value4 = _app.ResultScalars["ShlSerNum"].szValue;

            _label5 = Resource.statusFlyover_Parallel;
            this.Value5 = _app.ResultScalars["ShlParNum"].szValue;
        }

        /// <summary>
        /// Initialize Acol Data
        /// </summary>
        private void InitializeAcolData(out IATVScalar scalarArea, out IATVScalar scalarHeatLoad)
        {
            // Air-cooler rows are total area, heat load, fan draft type, bays, bundles and fans
            // per bay, so all six rows are used.
            _exchName = Resource.flyover_AC + _name;

            scalarArea = _app.ResultScalars["EffSurfTotal"];
            scalarHeatLoad = _app.ResultScalars["HtLdTotal"];

            _rigorousModel = Resource.statusFlyover_AirCooler;

            _label1 = Resource.statusFlyover_Area;
            this.Value1 = scalarArea.ValuePureSI.ToString();
            _units1 = _EDRAreaUnit_SI;

            _label2 = Resource.statusFlyover_HeatLoad;
            this.Value2 = (((float)scalarHeatLoad.ValuePureSI) / 1000f).ToString();
            _units2 = _EDRHeatLoadUnit_SI;

            _label3 = Resource.statusFlyover_Fan;
            this.Value3 = _app.Scalars["DraftType"].Text;

            _label4 = Resource.statusFlyover_Bays;
            this.Value4 = _app.ResultScalars["BayPar"].szValue;

            _label5 = Resource.statusFlyover_Bundles;
            this.Value5 = _app.ResultScalars["BundlePar"].szValue;

            _label6 = Resource.statusFlyover_Fans;
            this.Value6 = _app.ResultScalars["FansPerBay"].szValue;
        }

        /// <summary>
        /// Initialize Aple Data
        /// </summary>
        private void InitializeAplData(out IATVScalar scalarArea, out IATVScalar scalarHeatLoad)
        {
            // Plate-exchanger rows are total area, heat load (read from TotalHeatExchanged rather
            // than HtLdTotal), plates per exchanger and exchangers in parallel.
            _exchName = Resource.flyover_Plate + _name;

            scalarArea = _app.ResultScalars["EffSurfTotal"];
            scalarHeatLoad = _app.ResultScalars["TotalHeatExchanged"];

            _rigorousModel = Resource.statusFlyover_Plate;

            _label1 = Resource.statusFlyover_Area;
            // Unlike the shell-and-tube and air-cooler fillers, this method writes the backing
            // fields directly, so no PropertyChanged is raised for these rows.
            _value1 = scalarArea.ValuePureSI.ToString();
            _units1 = _EDRAreaUnit_SI;

            _label2 = Resource.statusFlyover_HeatLoad;
            _value2 = (((float)scalarHeatLoad.ValuePureSI) / 1000f).ToString();
            _units2 = _EDRHeatLoadUnit_SI;

            _label3 = Resource.statusFlyover_PlatesPerExch;
            _value3 = _app.ResultScalars["PlatesPerExch"].szValue;

            _label4 = Resource.statusFlyover_PlateParallel;
            _value4 = _app.ResultScalars["ExchangerNumber"].szValue;
        }

        /// <summary>
        /// Initialize Plate Fin Data
        /// </summary>
        private void InitializePlateFinData(out IATVScalar scalarHeatLoad)
        {
            // No area is read, so only heat load is returned. It goes in row 1, which is where
            // Load writes the converted heat load for this model.
            _exchName = Resource.flyover_PF + _name;

            scalarHeatLoad = _app.ResultScalars["ExchCalc_HeatLoad"];

            _rigorousModel = Resource.statusFlyover_PlateFin;

            _label1 = Resource.statusFlyover_HeatLoad;
            _value1 = (((float)scalarHeatLoad.ValuePureSI) / 1000f).ToString();
            _units1 = _EDRHeatLoadUnit_SI;

            _label2 = Resource.statusFlyover_Streams;
            // The stream count is the size of the Strm_Name result array, not a scalar.
            _value2 = _app.ResultArrays["Strm_Name"].GetSize().ToString();

            _label3 = Resource.statusFlyover_PlateParallel;
            _value3 = _app.ResultScalars["Exch_NumParallel"].szValue;
        }

        /// <summary>
        /// Initialize Coil Wound Data
        /// </summary>
        private void InitializeCoilWoundData(out IATVScalar scalarHeatLoad)
        {
            // Same layout as the plate-fin filler: heat load in row 1, stream count in row 2 and
            // the MCHE_NumShells result in row 3.
            _exchName = Resource.flyover_CW + _name;

            scalarHeatLoad = _app.ResultScalars["ExchCalc_HeatLoad"];

            _rigorousModel = Resource.statusFlyover_CoilWound;

            _label1 = Resource.statusFlyover_HeatLoad;
            _value1 = (((float)scalarHeatLoad.ValuePureSI) / 1000f).ToString();
            _units1 = _EDRHeatLoadUnit_SI;

            _label2 = Resource.statusFlyover_Streams;
            _value2 = _app.ResultArrays["Strm_Name"].GetSize().ToString();

            _label3 = Resource.statusFlyover_CWBundle;
            _value3 = _app.ResultScalars["MCHE_NumShells"].szValue;
        }

        /// <summary>
        /// Initialize Fire Heater Data
        /// </summary>
        private void InitializeFireData(out IATVScalar scalarHeatLoad)
        {
            // Fired-heater rows are overall duty as heat load, overall efficiency, stream count, a
            // firebox flag and a convection-bank count.
            _exchName = Resource.flyover_FH + _name;

            scalarHeatLoad = _app.ResultScalars["Heater_OverallDuty"];

            _rigorousModel = Resource.statusFlyover_FiredHeater;

            _label1 = Resource.statusFlyover_HeatLoad;
            _value1 = (((float)scalarHeatLoad.ValuePureSI) / 1000f).ToString();
            _units1 = _EDRHeatLoadUnit_SI;

            _label2 = Resource.statusFlyover_Overall;
            _value2 = _app.ResultScalars["Heater_OverallEfficiency"].szValue;

            _label3 = Resource.statusFlyover_Streams;
            _value3 = _app.Scalars["CalcType_NumStreams"].szValue;

            _label4 = Resource.statusFlyover_Firebox;
            // Shows No only when the firebox count text is exactly "1", and Yes for any other
            // text, including an empty one.
            _value4 = _app.Scalars["Fbox_NumFireboxes"].szValue == "1" ? "No" : "Yes";

            _label5 = Resource.statusFlyover_Convection;
            // The convection count is the size of the Bank_StrmName result array.
            _value5 = _app.ResultArrays["Bank_StrmName"].GetSize().ToString();
        }

        /// <summary>
        /// Fills the rows for appName and throws away the scalars the filler hands back.
        /// </summary>
        private void InitializeAppData(string appName)
        {
            IATVScalar scalarArea = null, scalarHeatLoad = null;
            InitializeAppData(appName, ref scalarArea, ref scalarHeatLoad);
        }

        /// <summary>
        /// Dispatches on the app name, comparing with case. Any name other than these six fills
        /// nothing and leaves both scalars null. The plate-fin, coil-wound and fired-heater fillers
        /// never assign scalarArea, and the parameters are ref so they may stay unassigned on those
        /// paths.
        /// </summary>
        private void InitializeAppData(string appName, ref IATVScalar scalarArea, ref IATVScalar scalarHeatLoad)
        {
            if (appName == "Tasc")
            {
                InitializeTascData(out scalarArea, out scalarHeatLoad);
            }
            else if (appName == "Acol")
            {
                InitializeAcolData(out scalarArea, out scalarHeatLoad);
            }
            else if (appName == "Aple")
            {
                InitializeAplData(out scalarArea, out scalarHeatLoad);
            }
            else if (appName == "PlateFin")
            {
                InitializePlateFinData(out scalarHeatLoad);
            }
            else if (appName == "CoilWound")
            {
                InitializeCoilWoundData(out scalarHeatLoad);
            }
            else if (appName == "Fire")
            {
                InitializeFireData(out scalarHeatLoad);
            }
        }

        private void InitializeData()
        {
            IATVScalar scalarArea = null, scalarHeatLoad = null;

            // With no app, no scalar is read and both variables stay null.
            if (_app != null)
            {
                // Switch to SI unit before get scalars because heat load need to be converted to KW in some flyovers
                _app.UomSet = 2;

                InitializeAppData(_app.Name, ref scalarArea, ref scalarHeatLoad);
            }

            if (scalarArea != null)
            {
                _area = new EDRActivateVariable(EDRActivateQuantityType.Area);
                // The area is narrowed to float and widened back to double, so it carries float
                // precision just as the heat load does.
                _area.Value = (double)(float)scalarArea.ValuePureSI;
                _area.Unit = scalarArea.Uom;
            }
            if (scalarHeatLoad != null)
            {
                _heatLoad = new EDRActivateVariable(EDRActivateQuantityType.HeatLoad);
                // Stored in kW (the SI value divided by 1000), the same figure the heat-load row
                // shows before Load runs.
                _heatLoad.Value = ((float)scalarHeatLoad.ValuePureSI) / 1000f;
                _heatLoad.Unit = scalarHeatLoad.Uom;
            }
        }

        /// <summary>
        /// Replaces the area and heat-load rows with values the exchanger converts, leaving the
        /// other rows as they were built. It reads _app.Name, so the app must not be null, and it
        /// expects InitializeData to have built the variables for this model.
        /// </summary>
        public void Load()
        {
            if (_app.Name == "Tasc" ||
                _app.Name == "Acol" ||
                _app.Name == "Aple")
            {
                EDRActivateVariable convertedArea, convertedHeatLoad;
                // For these three models, area is in row 1 and heat load in row 2, matching their
                // fillers. A null conversion result leaves the SI text and unit in place.
                _exchanger.ConvertUnit(_area, out convertedArea);
                if (convertedArea != null)
                {
                    this.Value1 = convertedArea.FormatedStringValue;
                    this.Units1 = convertedArea.Unit;
                }

                _exchanger.ConvertUnit(_heatLoad, out convertedHeatLoad);
                if (convertedHeatLoad != null)
                {
                    this.Value2 = convertedHeatLoad.FormatedStringValue;
                    this.Units2 = convertedHeatLoad.Unit;
                }
            }
            else if (_app.Name == "PlateFin" ||
                _app.Name == "Fire" ||
                _app.Name == "CoilWound")
            {
                // These models have no area and keep heat load in row 1.
                EDRActivateVariable convertedHeatLoad;
                _exchanger.ConvertUnit(_heatLoad, out convertedHeatLoad);
                if (convertedHeatLoad != null)
                {
                    this.Value1 = convertedHeatLoad.FormatedStringValue;
                    this.Units1 = convertedHeatLoad.Unit;
                }
            }
        }

        #region Properties
        /// <summary>
        /// Caption of the model row, always the same resource text. The model name itself is in
        /// RigorousModel.
        /// </summary>
        public string LabelRigorousModel
        {
            get
            {
                return Resource.statusFlyover_RigorousModel;
            }
        }

        /// <summary>
        /// Label properties have no setter and raise no notification, because they are fixed once
        /// construction ends.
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

        public string Label6
        {
            get { return _label6; }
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

        public string RigorousModel
        {
            get
            {
                return _rigorousModel;
            }
            set
            {
                _rigorousModel = value;
            }
        }

        /// <summary>
        /// Value and Units setters raise PropertyChanged, which lets the view show the converted
        /// text that Load writes.
        /// </summary>
        public string Value1
        {
            get
            {
                return _value1;
            }
            set
            {
                _value1 = value;
                OnPropertyChanged(this, "Value1");
            }
        }

        public string Value2
        {
            get
            {
                return _value2;
            }
            set
            {
                _value2 = value;
                OnPropertyChanged(this, "Value2");
            }
        }

        public string Value3
        {
            get
            {
                return _value3;
            }
            set
            {
                _value3 = value;
                OnPropertyChanged(this, "Value3");
            }
        }

        public string Value4
        {
            get
            {
                return _value4;
            }
            set
            {
                _value4 = value;
                OnPropertyChanged(this, "Value4");
            }
        }

        public string Value5
        {
            get
            {
                return _value5;
            }
            set
            {
                _value5 = value;
                OnPropertyChanged(this, "Value5");
            }
        }

        public string Value6
        {
            get
            {
                return _value6;
            }
            set
            {
                _value6 = value;
                OnPropertyChanged(this, "Value6");
            }
        }

        public string Units1
        {
            get
            {
                return _units1;
            }
            set
            {
                _units1 = value;
                OnPropertyChanged(this, "Units1");
            }
        }

        public string Units2
        {
            get
            {
                return _units2;
            }
            set
            {
                _units2 = value;
                OnPropertyChanged(this, "Units2");
            }
        }

        public string Units3
        {
            get
            {
                return _units3;
            }
            set
            {
                _units3 = value;
                OnPropertyChanged(this, "Units3");
            }
        }

        public string Units4
        {
            get
            {
                return _units4;
            }
            set
            {
                _units4 = value;
                OnPropertyChanged(this, "Units4");
            }
        }

        public string Units5
        {
            get
            {
                return _units5;
            }
            set
            {
                _units5 = value;
                OnPropertyChanged(this, "Units5");
            }
        }

        public string Units6
        {
            get
            {
                return _units6;
            }
            set
            {
                _units6 = value;
                OnPropertyChanged(this, "Units6");
            }
        }
        #endregion Properties
    }
}
