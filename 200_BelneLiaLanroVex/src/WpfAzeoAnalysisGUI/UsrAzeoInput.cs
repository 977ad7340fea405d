/*
 * A WPF input panel for an azeotrope search: it shows the components, the phase, the pressure, the
 * pressure and temperature units and the LLE property set, and it copies each change into a shared
 * CAzeotropeSearch object. UpdateFormControl fills the component and property-set lists from
 * AzeoGUIGlobals nodes, falling back to built-in defaults when those nodes cannot be read. Every
 * bound setter writes through to m_objAzeotropeSearch and sets m_bInputChanged, so
 * m_objAzeotropeSearch must be assigned before Loaded fires or any setter runs. Validate_Input
 * checks the selection, pushes all inputs into the search object, runs GetAzeotropes and then maps
 * the resulting mole fractions back onto the selected components.
 */
namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI
{
    using BelneLia.LanroVex.Happ;
    using BelneLia.LanroVex.Infrastructure;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper;
    using Microsoft.CSharp.RuntimeBinder;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Automation.Peers;
    using System.Windows.Automation.Provider;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;

    public partial class UsrAzeoInput : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Guards the Loaded handler so that the lists and defaults are filled only once, because
        /// WPF raises Loaded again each time the control re-enters the visual tree.
        /// </summary>
        private bool _hasLoaded;
        /// <summary>
        /// Set to true by the TempUnit setter and set to false by Validate_Input when the selection
        /// count or the calculation fails.
        /// </summary>
        public bool _Override;
        /// <summary>
        /// The bound collections are readonly and are cleared and refilled instead of replaced, so
        /// the bindings keep the same instance.
        /// </summary>
        private readonly ObservableCollection<string> _LLEModelList = new ObservableCollection<string>();
        private string _LLEModel;
        private CAzeotropeSearch _objAzeostropSearch;
        private string _phase;
        private readonly ObservableCollection<string> _presUnitsList = new ObservableCollection<string>();
        private string _presUnit;
        private double _pressure;
        private readonly ObservableCollection<string> _tempUnitsList = new ObservableCollection<string>();
        private string _tempUnit;
        private readonly ObservableCollection<ComponentItem> _componentsList = new ObservableCollection<ComponentItem>();

        public UsrAzeoInput()
        {
            this.InitializeComponent();
            this.Loaded += this.UsrAzeoInput_Loaded;
            txtPressure.PreviewKeyDown += this.txtPressure_PreviewKeyDown;
        }

        /// <summary>
        /// Makes the pressure box accept only the current culture's decimal separator. The numpad
        /// Decimal key types ",", when the separator is a comma, and OEM period or comma keys that
        /// do not match the separator are swallowed.
        /// </summary>
        void txtPressure_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            string decimalPoint = GetSystemDecimalSymbol();
            if (e.Key == Key.Decimal && decimalPoint == ",")
            {
                //show the "," as decimal point
                this.txtPressure.RaiseEvent(new TextCompositionEventArgs(e.Device, new TextComposition(InputManager.Current, this.txtPressure, ",")) { RoutedEvent = UIElement.TextInputEvent });
                e.Handled = true;
                return;
            }
            // If culture default decimal symbol is "." and user entered ",", and vice versa, then deal with it
            if (e.Key == Key.OemPeriod && decimalPoint != ".")
            {
                e.Handled = true;
                return;
            }
            if (e.Key == Key.OemComma && decimalPoint != ",")
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Formats 0.1 with the current culture and strips the digits, so "0.1" leaves "." and
        /// "0,1" leaves ",".
        /// </summary>
        private static string GetSystemDecimalSymbol()
        {
            double number = 0.1;
            return number.ToString().Replace("0", string.Empty).Replace("1", string.Empty);
        }

        /// <summary>
        /// Sets the control as its own DataContext and then sets the defaults. Each list is filled
        /// before its selected value is set, so the bound combo boxes can find that value.
        /// </summary>
        private void UsrAzeoInput_Loaded(Object sender, RoutedEventArgs e)
        {
            if (this._hasLoaded)
            {
                return;
            }
            this.DataContext = this;
            // populate pulldowns etc..
            this.Phase = this.PhaseList[0];
            foreach (string a in AzeoGUIGlobals.gPressureUnits)
            {
                this.PresUnitsList.Add(a);
            }
            this.PresUnit = AzeoGUIGlobals.gPressureUnits[AzeoGUIGlobals.gPressureDef];
            foreach (string a in AzeoGUIGlobals.gTempUnits)
            {
                this.TempUnitsList.Add(a);
            }
            this.TempUnit = AzeoGUIGlobals.gTempUnits[AzeoGUIGlobals.gTempDef];
            // Double.Parse uses the current culture, so gPressureValue must be written with the
            // current decimal separator or this call throws.
            this.Pressure = Double.Parse(AzeoGUIGlobals.gPressureValue);
            this._hasLoaded = true;
            this.IsParentChecked = false;
        }

        #region interface properties
        /// <summary>
        /// The search object that this panel shares with the rest of the application. Every setter
        /// below writes into it.
        /// </summary>
        public CAzeotropeSearch m_objAzeotropeSearch
        {
            // property for azeotrope data - pointer to value in application
            get { return this._objAzeostropSearch; }
            set
            {
                this._objAzeostropSearch = value;
                // Forces the first Validate_Input call to run the search instead of taking the
                // early return for unchanged input.
                this._objAzeostropSearch.m_bInputChanged = true; // default to true to force run the first time
            }
        }

        // The propery for LLEModel, this is required by binding
        public string LLEModel
        {
            get { return this._LLEModel; }
            set
            {
                this._LLEModel = value;
                OnPropertyChanged("LLEModel");
                this.m_objAzeotropeSearch.m_szLLEModel = value;
                this.m_objAzeotropeSearch.m_bInputChanged = true;
            }
        }

        public ObservableCollection<string> LLEModelList
        {
            get { return this._LLEModelList; }
        }

        public string Phase
        {
            get { return this._phase; }
            set
            {
                this._phase = value;
                OnPropertyChanged("Phase");
                this.m_objAzeotropeSearch.m_bInputChanged = true;
            }
        }

        /// <summary>
        /// Returns a new array on each call. Validate_Input maps these two exact strings to phase
        /// counts 2 and 3.
        /// </summary>
        public string[] PhaseList
        {
            get
            {
                return new string[2]
                           {
                               "VAP-LIQ", "VAP-LIQ-LIQ"
                           };
            }
        }

        public string PresUnit
        {
            get { return this._presUnit; }
            set
            {
                this._presUnit = value;
                OnPropertyChanged("PresUnit");
                this.m_objAzeotropeSearch.m_bInputChanged = true;
            }
        }

        public ObservableCollection<string> PresUnitsList
        {
            get { return this._presUnitsList; }
        }

        public double Pressure
        {
            get { return this._pressure; }
            set
            {
                this._pressure = value;
                OnPropertyChanged("Pressure");
                this.m_objAzeotropeSearch.m_dbPressure = value;
                this.m_objAzeotropeSearch.m_bInputChanged = true;
            }
        }

        public ObservableCollection<string> TempUnitsList
        {
            get { return this._tempUnitsList; }
        }

        public string TempUnit
        {
            get { return this._tempUnit; }
            set
            {
                this._tempUnit = value;
                OnPropertyChanged("TempUnit");
                this.m_objAzeotropeSearch.m_bInputChanged = true;
                this.m_objAzeotropeSearch.m_sDisplayTempUnits = value;
                this._Override = true;
            }
        }

        public ObservableCollection<ComponentItem> ComponentsList
        {
            get { return this._componentsList; }
        }
        #endregion

        /// <summary>
        /// Rebuilds the component list and the LLE property-set list. Each list comes from
        /// AzeoGUIGlobals nodes when they can be read, and from built-in defaults otherwise.
        /// </summary>
        public void UpdateFormControl()
        {
            // this function updates the interface for new in and out
            IHNodeCol dynComponentNode = null;
            IHNodeCol dynPropertyNode = null;
            try
            {
                // dynamic components
                dynComponentNode = AzeoGUIGlobals.ComponentNode.Elements["ANAME1"].Elements;
                // If either element lookup throws, the catch sets dynComponentNode to null and the
                // default components are used instead.
                dynPropertyNode = AzeoGUIGlobals.ComponentNode.Elements["DBNAME1"].Elements;
            }
            catch (Exception)
            {
                dynComponentNode = null;
            }
            this.ComponentsList.Clear();
            // CompName receives display names that go to m_sCompName, while each
            // ComponentItem.Name holds the ID that Validate_Input later sends as m_vCompIDs.
            string[] CompName;
            string szGoPropSet;
            // component configured
            if (dynComponentNode == null)
            {
                //components
                CompName = new[]
                          {
                              "Acetone", "Methanol", "Choroform",
                              "Water", "Toluene", "Acetic Acid",
                              "Methyl Acetate", "Benzene", "Ethanol",
                              "Ethyl Acetate"
                          };
                // The default list pairs each short ID, such as CHFL, with its description. These
                // IDs are what a selected item contributes to vComps.
                this.ComponentsList.Add(new ComponentItem()
                {
                    IsSelected = false,
                    Name = "ACETONE",
                    Description = "ACETONE"
                });
                this.ComponentsList.Add(new ComponentItem()
                {
                    IsSelected = false,
                    Name = "METHANOL",
                    Description = "METHANOL"
                });
                this.ComponentsList.Add(new ComponentItem()
                {
                    IsSelected = false,
                    Name = "CHFL",
                    Description = "CHOROFORM"
                });
                this.ComponentsList.Add(new ComponentItem()
                {
                    IsSelected = false,
                    Name = "WATER",
                    Description = "WATER"
                });
                this.ComponentsList.Add(new ComponentItem()
                {
                    IsSelected = false,
                    Name = "TOLUENE",
                    Description = "TOLUENE"
                });
                this.ComponentsList.Add(new ComponentItem()
                {
                    IsSelected = false,
                    Name = "ACETACID",
                    Description = "ACETIC ACID"
                });
                this.ComponentsList.Add(new ComponentItem()
                {
                    IsSelected = false,
                    Name = "MACETATE",
                    Description = "METHYL ACETATE"
                });
                this.ComponentsList.Add(new ComponentItem()
                {
                    IsSelected = false,
                    Name = "BENZENE",
                    Description = "BENZENE"
                });
                this.ComponentsList.Add(new ComponentItem()
                {
                    IsSelected = false,
                    Name = "ETHANOL",
                    Description = "ETHANOL"
                });
                this.ComponentsList.Add(new ComponentItem()
                {
                    IsSelected = false,
                    Name = "EACETATE",
                    Description = "ETHYL ACETATE"
                });
                this.m_objAzeotropeSearch.m_sCompName = CompName;
            }
            else
            {
                // component available display the configured component info
                CompName = new string[dynComponentNode.Count];
                for (int i = 0; i < dynComponentNode.Count; i++)
                {
                    string descr = (string)dynPropertyNode[i].Value;
                    this.ComponentsList.Add(new ComponentItem()
                    {
                        IsSelected = false,
                        Name = dynComponentNode[i][null],
                        Description = descr
                    });
                    CompName[i] = descr;
                }
                this.m_objAzeotropeSearch.m_sCompName = CompName;
            }
            // update LLE Model list
            this.LLEModelList.Clear();
            szGoPropSet = null;
            dynComponentNode = null;
            // GOPSETNAME is listed first and the BOPSETNAME entries follow it. If either lookup
            // throws, dynComponentNode stays null and the three default sets are used, even when
            // GOPSETNAME was read.
            try
            {
                szGoPropSet = (string)AzeoGUIGlobals.PropertyNode.Elements["GOPSETNAME"].Value;
                dynComponentNode = AzeoGUIGlobals.PropertyNode.Elements["BOPSETNAME"].Elements;
            }
            catch ( Exception )
            {
              
            }
            if (dynComponentNode == null)
            {
                // set default LLE prop sets
                this.LLEModelList.Add("NRTL-HOC");
                this.LLEModelList.Add("WILS-HOC");
                this.LLEModelList.Add("UNIQ-HOC");
                // Selecting the first entry through the setter also stores it in m_szLLEModel and
                // marks the input as changed.
                this.LLEModel = this.LLEModelList[0];
            }
            else
            {
                this.LLEModelList.Add(szGoPropSet);
                for (int i = 0; i < dynComponentNode.Count; i++)
                {
                    this.LLEModelList.Add((string)dynComponentNode[i].Value);
                }
                this.LLEModel = this.LLEModelList[0];
            }
        }
        // validate the pressure txtbox input
        public bool Validate_Input()
        {
            if (!this.m_objAzeotropeSearch.m_bInputChanged)
            {
                return true;
            }
            double dbPress;
            // An unparsable pressure returns false without a message, because the KeyUp and
            // LostFocus handlers already warn about it.
            if (!double.TryParse(this.txtPressure.Text.Trim(), out dbPress))
            {
                // invalid pressure value
                return false;
            }

            var nSelected = this.ComponentsList.Count(p => p.IsSelected);
            // Between 2 and 20 components must be selected. Either failure shows a message and
            // clears _Override.
            if (nSelected < 2)
            {
                MMMessageBox.Show(Window.GetWindow(this), WpfAzeoAnalysisGUIResources.Select2Components,
                                  WpfAzeoAnalysisGUIResources.Input, MMMessageBoxButton.OK, MMMessageBoxImage.Exclamation);
                this._Override = false;
                return false;
            }
            if (nSelected > 20)
            {
                MMMessageBox.Show(Window.GetWindow(this), WpfAzeoAnalysisGUIResources.Select20Components,
                                  WpfAzeoAnalysisGUIResources.Input, MMMessageBoxButton.OK, MMMessageBoxImage.Exclamation);
                this._Override = false;
                return false;
            }
            // get componentlist and number of components
            // get comps
            int j = 0;
            string[] vComps = new string[nSelected];
            double[] vCompmole = new double[nSelected];
            for (int i=0;i<this.ComponentsList.Count;i++)
            {
                ComponentItem ic = this.ComponentsList[i];
                if (ic.IsSelected)
                {
                    vComps[j] = ic.Name;
                    vCompmole[j] = i;
                    j++;
                }
                if (j > 20)
                {
                    // More than 20 components selected
                    MMMessageBox.Show(Window.GetWindow(this), WpfAzeoAnalysisGUIResources.Select20Components,
                                      WpfAzeoAnalysisGUIResources.Input, MMMessageBoxButton.OK,
                                      MMMessageBoxImage.Exclamation);
                    break;
                }
            }
            this.m_objAzeotropeSearch.m_vCompIDs = vComps;
            this.m_objAzeotropeSearch.m_nComp = nSelected;
            this.m_objAzeotropeSearch.m_dbPressure = this.Pressure;
            this.m_objAzeotropeSearch.m_sPressureUnits = this.PresUnit;
            this.m_objAzeotropeSearch.m_szVLEModel = this.LLEModel;
            this.m_objAzeotropeSearch.m_sDisplayTempUnits = this.TempUnit;
            // Any other Phase string leaves m_nPhase at its previous value.
            if (this.Phase == "VAP-LIQ")
            {
                this.m_objAzeotropeSearch.m_nPhase = 2;
            }
            else if (this.Phase == "VAP-LIQ-LIQ")
            {
                this.m_objAzeotropeSearch.m_nPhase = 3;
            }

            // Both events are invoked without a null check, so handlers must be subscribed before
            // Validate_Input runs.
            this.UpdateStatusBar(
                this, new UpdateStatusEventArgs(WpfAzeoAnalysisGUIResources.InitializingPropertyCalculation));
            this.InProgress(this, new InPropgressEventArgs(true));

            this.UpdateStatusBar(
                this, new UpdateStatusEventArgs(WpfAzeoAnalysisGUIResources.CalculatingAzeotropes));
            try
            {
                // Any result other than 1 counts as failure: the status text is cleared, the busy
                // state is turned off and the method returns false.
                if (this.m_objAzeotropeSearch.GetAzeotropes() != 1)
                {
                    this.UpdateStatusBar(this, new UpdateStatusEventArgs(""));
                    this.InProgress(this, new InPropgressEventArgs(false));
                    return false;
                }
            }
            catch (Exception)
            {
                // On an exception, an error is reported through ErrorBomb and the method returns
                // false. m_bInputChanged stays true, so the next call retries the search.
                AzeoGUIGlobals.ErrorBomb(WpfAzeoAnalysisGUIResources.CalculateAzeotropesFailed);
                this._Override = false;
                return false;
            }
            // m_vMole is ordered like m_szComp, not like the selection. For example, m_szComp
            // ["WATER","METHANOL"] with m_vMole [0.4,0.6] and vComps ["METHANOL","WATER"] gives
            // vCompmole [0.6,0.4].
            double[] CompMole = this.m_objAzeotropeSearch.m_vMole;
            for (int i = 0; i < nSelected; i++)
            {
                // The CompMole is all the component list. Let's find what was selected and only look for the selected components' mole fraction for 
                // m_vCompMole
                int position = Array.IndexOf(this.m_objAzeotropeSearch.m_szComp, vComps[i]);
                // An ID that is not found in m_szComp, or whose position falls outside m_vMole,
                // keeps its earlier value in vCompmole.
                if (position >= 0 && position < CompMole.Length)
                {
                    vCompmole[i] = CompMole[position];
                }               
            }
            this.m_objAzeotropeSearch.m_vCompMole = vCompmole;
            this.m_objAzeotropeSearch.m_nBasis = 2; // mole basis
            // Clearing the flag makes the next call return early until some setter or checkbox
            // marks the input as changed again.
            this.m_objAzeotropeSearch.m_bInputChanged = false;
            return true;
        }
        /// <summary>
        /// The panel raises this to ask its host to show a status message. An empty string clears
        /// the message.
        /// </summary>
        public delegate void UpdateStatusEventHandler(object source, UpdateStatusEventArgs e);
        public event UpdateStatusEventHandler UpdateStatusBar;

        /// <summary>
        /// Raised with true just before the search runs, and with false when GetAzeotropes returns
        /// a value other than 1.
        /// </summary>
        public delegate void InPropgressEventHanlder(object source, InPropgressEventArgs e);
        public event InPropgressEventHanlder InProgress;

        /// <summary>
        /// Only warns when Enter is pressed on an unparsable value. It does not change Pressure or
        /// the search object.
        /// </summary>
        private void txtPressure_KeyUp(object sender, KeyEventArgs e)
        {
            double NewPressure;
            if (e.Key == Key.Return)
            {
                if (!double.TryParse(this.txtPressure.Text.Trim(), out NewPressure))
                {
                    //The entered pressure value is not valid
                    MMMessageBox.Show(Window.GetWindow(this), WpfAzeoAnalysisGUIResources.InvalidPressureValue,
                        WpfAzeoAnalysisGUIResources.Input, MMMessageBoxButton.OK, MMMessageBoxImage.Warning);
                }
            }
        }

        /// <summary>
        /// Gives the same warning as the Enter key when focus leaves the pressure box with an
        /// unparsable value.
        /// </summary>
        private void txtPressure_LostFocus(object sender, RoutedEventArgs e)
        {
            double NewPressure;
            if (!Double.TryParse(this.txtPressure.Text.Trim(), out NewPressure))
            {
                //The entered pressure value is not valid
                MMMessageBox.Show(Window.GetWindow(this), WpfAzeoAnalysisGUIResources.InvalidPressureValue,
                    WpfAzeoAnalysisGUIResources.Input, MMMessageBoxButton.OK, MMMessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Handles a single component checkbox. It marks the input as changed and sets the header
        /// checkbox to checked only when every item is selected, which is also true for an empty
        /// list.
        /// </summary>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            this.m_objAzeotropeSearch.m_bInputChanged = true;
            this.IsParentChecked = ComponentsList.Where(x => x.IsSelected).Count() == ComponentsList.Count;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged for the given name when at least one handler is attached.
        /// </summary>
        public void OnPropertyChanged(string propName)
        { 
            if(PropertyChanged != null) 
            {            
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propName));
            }
        }

        /// <summary>
        /// Handles the header checkbox. It marks the input as changed and copies the header's
        /// checked state to every component item in the list.
        /// </summary>
        private void CheckBox_Click_1(object sender, RoutedEventArgs e)
        {
            this.m_objAzeotropeSearch.m_bInputChanged = true;
            CheckBox cb = e.OriginalSource as CheckBox;            
            if (cb != null)
            {
                foreach (var item in ComponentsList)
                {
                    // The cast assumes the header checkbox is never in the indeterminate state,
                    // which would make IsChecked null.
                    item.IsSelected = (bool)cb.IsChecked;
                }        
            }            
        }

        private bool _isParentChecked;
        /// <summary>
        /// Bound to the header checkbox. CheckBox_Click recomputes it from the items, and Loaded
        /// resets it to false.
        /// </summary>
        public bool IsParentChecked
        {
            get
            {
                return _isParentChecked;
            }
            set
            {
                _isParentChecked = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("IsParentChecked"));
                }
            }
        }
    }
}
