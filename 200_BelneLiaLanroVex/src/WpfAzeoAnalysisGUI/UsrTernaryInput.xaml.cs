/*
 * Collects the inputs for a three-component distillation map (component choice, pressure and
 * units, VLE and LLE property models, phase count, the curves and envelopes to compute, and the
 * liquid-liquid temperature) and writes them into the shared DistillationMapObj. The control is
 * its own data context, so XAML bindings drive the property setters. Each setter updates the bound
 * value, marks the matching recalculation flags on the map object (m_bInputChanged,
 * m_ReCalcTernary, m_ReCalcThis entries) and raises one of the control's events so the host can
 * react. The Loaded handler fills the lists and defaults once, UpdateFormControl refills
 * components and models from the global component and property nodes, and Validate_Input copies
 * everything into the map object before a calculation. DistillationMapObj and the handlers for the
 * events the setters raise must be in place before Loaded fires, since several setters use them
 * without a null check.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;
using BelneLia.LanroVex.WpfAzeoAnalysisGUI.Dialogs;
using BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper;
using BelneLia.LanroVex.Happ;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using Mmc = BelneLia.LanroVex.MMControls;
using Fsp = BelneLia.LanroVex.PFSPlotLib;
using System.Windows.Threading;


namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI
{
    /// <summary>
    /// Interaction logic for UsrTernaryInput.xaml
    /// </summary>
    public partial class UsrTernaryInput:UserControl,INotifyPropertyChanged
    {
        /// <summary>
        /// Guards the Loaded handler so the defaults are applied only once; WPF can raise Loaded
        /// again when the control is re-attached to a visual tree, and a second run would overwrite
        /// the user's selections.
        /// </summary>
        private bool _hasLoaded = false;
        /// <summary>
        /// Public backing list for ComponentsList; holds the component IDs offered in the three
        /// component pickers.
        /// </summary>
        public ObservableCollection<string> _componentsList = new ObservableCollection<string>();
        private string _comp1;
        private string _comp2;
        private string _comp3;
        /// <summary>
        /// Last accepted pressure; the Pressure setter only replaces it with a value that is
        /// positive and different.
        /// </summary>
        private double _pressure;
        private ObservableCollection<string> _presUnitsList = new ObservableCollection<string>();
        private string _presUnit;
        private ObservableCollection<string> _VLEModelList = new ObservableCollection<string>();
        private ObservableCollection<string> _LLEModelList = new ObservableCollection<string>();
        private ObservableCollection<string> _phasesList = new ObservableCollection<string>();
        private string _VLEModel;
        private string _LLEModel;
        private string _phase;
        private bool _isResidueCurveChecked;
        private bool _isDistillationCurveChecked;
        private bool _isAzeotropesChecked;
        private bool _isDistillationChecked;
        private bool _isVLLEnvelopeChecked;
        private bool _isLLEEnvelopeChecked;
        private bool _isIsovolatilityChecked;
        private ObservableCollection<string> _tempUnitsList = new ObservableCollection<string>();
        private double _LLTemp;
        private string _LLTempUnits;
        private string _selectedTempUnits;
        private double _PlaitTemp;
        private string _PlaitTempUnit;
        #region Global Variables
        /// <summary>
        /// Calculation object shared with the host; the setters write straight into it, and several
        /// dereference it without checking, so it must be assigned before the control loads.
        /// </summary>
        public CDistillationMap DistillationMapObj { get; set; }
        #endregion
            public UsrTernaryInput()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(UsrTernaryInput_Loaded);
        }

        private void UsrTernaryInput_Loaded(object sender, RoutedEventArgs e)
        {
            // Later Loaded events return here, so re-attaching the control does not reset what the
            // user chose.
            if (_hasLoaded)
            {
                return;
            }

            //change data context to view model
            this.DataContext = this;

            PhasesList.Clear();
            PhasesList.Add("VAP-LIQ");
            PhasesList.Add("VAP-LIQ-LIQ");
            // Defaults to three phases; the Phase setter maps this to m_nPhase 3 and enables the
            // envelope checkboxes.
            Phase = PhasesList[1];

            PresUnitsList.Clear();

            foreach (var item in AzeoGUIGlobals.gPressureUnits)
            {
                PresUnitsList.Add(item);
            }

            TempUnitsList.Clear();
            foreach (var item in AzeoGUIGlobals.gTempUnits)
            {
                TempUnitsList.Add(item);
            }
            // Both the liquid-liquid temperature units and the display units start at the default
            // entry of the global unit list; UpdateFormControl reapplies the same defaults.
            LLTempUnits = AzeoGUIGlobals.gTempUnits[AzeoGUIGlobals.gTempDef];
            SelectedTempUnits = AzeoGUIGlobals.gTempUnits[AzeoGUIGlobals.gTempDef];
            // double.Parse throws FormatException if the global default text is not a number in
            // the current culture.
            LLTemp = double.Parse(AzeoGUIGlobals.gTempValue);
            // PlaitTemp has no change notification, so this only resets the stored value.
            PlaitTemp = 0;

            PresUnit = AzeoGUIGlobals.gPressureUnits[AzeoGUIGlobals.gPressureDef];
            // A non-positive default is ignored by the Pressure setter, which then keeps its
            // previous value.
            Pressure = double.Parse(AzeoGUIGlobals.gPressureValue);

            // Each of these setters raises its events at once (CheckCurves, StopCurveMenu,
            // CheckAzeotropes, CheckLLE, CheckDistillBound), so subscribers learn the initial
            // state during loading.
            IsResidueCurveChecked = true;
            IsAzeotropesChecked = true;
            IsVLLEnvelopeChecked = true;
            IsDistillationChecked = true;
            // Set last, so an exception in any step above leaves the flag false and the next
            // Loaded event retries the setup.
            _hasLoaded = true;
            
           
        }
        /// <summary>
        /// Refills the component and property-model lists from the global component and property
        /// nodes, falling back to built-in lists when a node cannot be read. It then reapplies the
        /// default units, temperature, pressure and the mole-fraction basis. Setting Comp1 to Comp3
        /// and the model properties here marks the map object for a full recalculation.
        /// </summary>
        public void UpdateFormControl()
        {
            IHNodeCol colComponents = null;
            IHNodeCol componentDbNames = null;
            try
            {
                // Any exception while reading either node, such as a missing key, leaves
                // colComponents null and selects the built-in component list below.
                colComponents = AzeoGUIGlobals.ComponentNode.Elements["ANAME1"].Elements;
                componentDbNames = AzeoGUIGlobals.ComponentNode.Elements["DBNAME1"].Elements;
            }
            catch (Exception)
            {
                colComponents = null;
            }

                //component IDs
                ComponentsList.Clear();

                // Fallback when the component node could not be read: a fixed list of IDs, a
                // default selection of three of them, and ten display names written to
                // m_sCompName.
                if (colComponents == null)
                {
                    string[] names2 = new string[10];
                    ComponentsList.Add("WATER");
                    ComponentsList.Add("CHFL");
                    ComponentsList.Add("ACETACID");
                    ComponentsList.Add("MACETATE");
                    ComponentsList.Add("BENZENE");
                    ComponentsList.Add("ACETONE");
                    ComponentsList.Add("METHANOL");
                    ComponentsList.Add("BZ");
                    ComponentsList.Add("C1");
                    ComponentsList.Add("CH");
                    ComponentsList.Add("H2");
                    ComponentsList.Add("N2");
                    Comp1 = "ACETONE";
                    Comp2 = "METHANOL";
                    Comp3 = "CHFL";
                    names2[0] = "Acetone";
                    names2[1] = "Methanol";
                    names2[2] = "Choroform";
                    names2[3] = "Water";
                    names2[4] = "Toluene";
                    names2[5] = "Acetic Acid";
                    names2[6] = "Methyl Acetate";
                    names2[7] = "Benzene";
                    names2[8] = "Ethanol";
                    names2[9] = "Ethyl Acetate";
                    DistillationMapObj.m_sCompName = names2;
                }
                else
                {
                    ComponentsList.Clear();
                    // ANAME1 supplies the IDs shown in the pickers and DBNAME1 supplies the names
                    // stored in m_sCompName. Both are read at the same index i, so DBNAME1 needs
                    // at least as many entries as ANAME1.
                    int n = colComponents.Count;
                    string[] names = new string[n];

                    for (int i = 0; i < n; i++)
                    {
                        // The node's indexer is called with Type.Missing, so no explicit argument
                        // is passed; its result is the component ID added to the list.
                        ComponentsList.Add(colComponents[i][Type.Missing]);
                        names[i] = (string)componentDbNames[i].Value;
                    }
                    DistillationMapObj.m_sCompName = names;
                    // Selects the first three components; the node must list at least three, or
                    // the indexing throws ArgumentOutOfRangeException.
                    Comp1 = ComponentsList[0];
                    Comp2 = ComponentsList[1];
                    Comp3 = ComponentsList[2];
                }
            
            
            VLEModelList.Clear();
            LLEModelList.Clear();
            string sModelName = null;
            try
            {
                 // GOPSETNAME gives one model name and BOPSETNAME a collection of further model
                 // names; both feed the VLE and LLE lists identically.
                 sModelName = (string)AzeoGUIGlobals.PropertyNode.Elements["GOPSETNAME"].Value;
                colComponents = AzeoGUIGlobals.PropertyNode.Elements["BOPSETNAME"].Elements;
            }
            catch (Exception)
            {
                colComponents = null;
            }

                // When the property node could not be read, three built-in model names are offered
                // and the first is selected for both VLE and LLE.
                if (colComponents == null)
                {
                    LLEModelList.Add("NRTL-HOC");
                    LLEModelList.Add("WILS-HOC");
                    LLEModelList.Add("UNIQ-HOC");
                    VLEModelList.Add("NRTL-HOC");
                    VLEModelList.Add("WILS-HOC");
                    VLEModelList.Add("UNIQ-HOC");
                    LLEModel = LLEModelList[0];
                    VLEModel = VLEModelList[0];
                }
                else
                {
                    // The GOPSETNAME model goes first, so index 0, selected below, is that model
                    // in both lists.
                    VLEModelList.Add(sModelName);
                    LLEModelList.Add(sModelName);

                    for (int i = 0; i < colComponents.Count; i++)
                    {
                        VLEModelList.Add((string)colComponents[i].Value);
                        LLEModelList.Add((string)colComponents[i].Value);
                    }

                    // Each model setter flags a different subset of recalculation entries:
                    // LLEModel flags only entry 9, and VLEModel flags every entry except 9.
                    LLEModel = LLEModelList[0];
                    VLEModel = VLEModelList[0];
                }

                LLTempUnits = AzeoGUIGlobals.gTempUnits[AzeoGUIGlobals.gTempDef];
                SelectedTempUnits = AzeoGUIGlobals.gTempUnits[AzeoGUIGlobals.gTempDef];
                LLTemp = double.Parse(AzeoGUIGlobals.gTempValue);

                PresUnit = AzeoGUIGlobals.gPressureUnits[AzeoGUIGlobals.gPressureDef];
                Pressure = double.Parse(AzeoGUIGlobals.gPressureValue);

                // Setting IsChecked in code does not raise the Click handler, so the basis is also
                // written to the map object directly; 2 is the mole basis used by
                // radioMoleFraction_Click.
                radioMoleFraction.IsChecked = true ;
                DistillationMapObj.m_nBasis = 2;
        }
        /// <summary>
        /// Copies the current inputs into DistillationMapObj before a calculation, and returns
        /// false after showing a message when an input is invalid. When m_bInputChanged is false,
        /// nothing is checked or copied and the method returns true, so the previous results stand.
        /// </summary>
        public bool Validate_Input()
        {
            // Make sure that something has changed, so
            // that recalculation is necessary.
            if (DistillationMapObj.m_bInputChanged == false)
                return (true);
            // The temperature text is only checked when the LLE envelope is requested; the value
            // stored in m_dbTemp is the bound LLTemp property, not the number parsed here.
            DistillationMapObj.m_sTempUnits = LLTempUnits;
            if (IsLLEEnvelopeChecked == true)
            {
                double temp;
                if (!Double.TryParse(this.txtLLTemp.Text, out temp))
                {
                    MMMessageBox.Show(Window.GetWindow(this), WpfAzeoAnalysisGUIResources.InvalidTemperatureValue, WpfAzeoAnalysisGUIResources.Input, MMMessageBoxButton.OK, MMMessageBoxImage.Information, false, 1, "tormedor.chm", -1);
                    return false;
                }
                
            }
            DistillationMapObj.m_dbTemp = LLTemp;

            // All three picks must differ, and Comp1 and Comp2 must be non-null because Equals is
            // called on them. For example, ACETONE, METHANOL, ACETONE fails on
            // Comp1.Equals(Comp3).
            if (Comp1.Equals(Comp2) || Comp1.Equals(Comp3)
                || Comp2.Equals(Comp3))
            {
                MMMessageBox.Show(Window.GetWindow(this), WpfAzeoAnalysisGUIResources.SpecifyUniqueComponents, WpfAzeoAnalysisGUIResources.Input, MMMessageBoxButton.OK, MMMessageBoxImage.Information, false, 1, "tormedor.chm", -1);
                UpdateStatusBar(this, new UpdateStatusEventArgs(""));
                return false;
            }

            DistillationMapObj.m_vPureCompNames[0] = Comp1;
            DistillationMapObj.m_vPureCompNames[1] = Comp2;
            DistillationMapObj.m_vPureCompNames[2] = Comp3;

            // Always three components for this ternary input.
            DistillationMapObj.m_nComp = 3;

            // Maps each option to its m_CalcThis index: 0 IsAzeotropesChecked, 1
            // IsDistillationChecked, 2 IsIsovolatilityChecked, 3 IsDistillationCurveChecked, 9
            // IsLLEEnvelopeChecked, 10 IsVLLEnvelopeChecked.
            DistillationMapObj.m_CalcThis[10] = IsVLLEnvelopeChecked;
            DistillationMapObj.m_CalcThis[9] = IsLLEEnvelopeChecked;
            DistillationMapObj.m_CalcThis[3] = IsDistillationCurveChecked;
            DistillationMapObj.m_CalcThis[1] = IsDistillationChecked;
            DistillationMapObj.m_CalcThis[0] = IsAzeotropesChecked;
            DistillationMapObj.m_CalcThis[2] = IsIsovolatilityChecked;

            double dPressure;
            // The pressure is re-read from the text box rather than taken from Pressure. If this
            // check fails, the component names and m_CalcThis flags written above stay written.
            if (!Double.TryParse(this.txtPressure.Text, out dPressure))
            {
                MMMessageBox.Show(Window.GetWindow(this), WpfAzeoAnalysisGUIResources.InvalidPressureValue, WpfAzeoAnalysisGUIResources.Input, MMMessageBoxButton.OK, MMMessageBoxImage.Information, false, 1, "tormedor.chm", -1);
                return false;
            }
            
            DistillationMapObj.m_dbPressure = dPressure;
            DistillationMapObj.m_sPressureUnits = PresUnit;
            DistillationMapObj.m_szLLEModel = LLEModel;
            DistillationMapObj.m_szVLEModel = VLEModel;
            // With two phases both envelope flags are cleared whatever their checkboxes say,
            // matching the Phase setter, which disables both envelope checkboxes for this phase.
            if (Phase == "VAP-LIQ")
            {
                DistillationMapObj.m_nPhase = 2;
                DistillationMapObj.m_CalcThis[9] = false;
                DistillationMapObj.m_CalcThis[10] = false;
            }
            else
            {
                DistillationMapObj.m_nPhase = 3;
            }

            // Raised with an empty message, which clears the status text; it is raised without a
            // null check, so a handler must be attached.
            UpdateStatusBar(this, new UpdateStatusEventArgs(""));

            return true;
        }
        #region Properties
        

        /// <summary>
        /// Read-only list properties: callers change the contents, never the instance, so the
        /// bindings keep the same collection.
        /// </summary>
        public ObservableCollection<string> ComponentsList
        {
           
            get { return _componentsList; }
        }
        /// <summary>
        /// The setter marks the ternary and full recalculation plus all eleven m_ReCalcThis entries
        /// (0 to 10) and stores the ID in m_vPureCompNames[0]; Comp2 and Comp3 do the same for
        /// indexes 1 and 2. Its first two flag writes dereference DistillationMapObj directly, so
        /// the map object must exist before any component is set.
        /// </summary>
        public string Comp1
        {
            get
            {
                return _comp1;
            }
            set
            {
                _comp1 = value;
                OnPropertyChanged("Comp1");

                DistillationMapObj.m_ReCalcTernary = true;
                DistillationMapObj.m_ReCalcEverything = true;
                for (int i = 0; i <= 10; i++)
                {
                    if(DistillationMapObj !=null)
                        DistillationMapObj.m_ReCalcThis[i] = true;
                }
                if (DistillationMapObj != null)
                {
                    DistillationMapObj.m_vPureCompNames[0] = value;
                    DistillationMapObj.m_bInputChanged = true;
                }

            }
        }
        public string Comp2
        {
            get
            {
                return _comp2;
            }
            set
            {
                _comp2 = value;
                OnPropertyChanged("Comp2");

                DistillationMapObj.m_ReCalcTernary = true;
                DistillationMapObj.m_ReCalcEverything = true;
                for (int i = 0; i <= 10; i++)
                {
                   
                    if (DistillationMapObj != null)
                        DistillationMapObj.m_ReCalcThis[i] = true;
                }
                if (DistillationMapObj != null)
                {
                    DistillationMapObj.m_vPureCompNames[1] = value;
                    DistillationMapObj.m_bInputChanged = true;
                }
            }
        }
        public string Comp3
        {
            get
            {
                return _comp3;
            }
            set
            {
                _comp3 = value;
                OnPropertyChanged("Comp3");

                DistillationMapObj.m_ReCalcTernary = true;
                DistillationMapObj.m_ReCalcEverything = true;
                for (int i = 0; i <= 10; i++)
                {
                    if (DistillationMapObj != null)
                        DistillationMapObj.m_ReCalcThis[i] = true;
                }
                if (DistillationMapObj != null)
                {
                    DistillationMapObj.m_vPureCompNames[2] = value;
                    DistillationMapObj.m_bInputChanged = true;
                }

            }
        }
        /// <summary>
        /// Raised only by the Pressure setter after a change is accepted, carrying the new value.
        /// </summary>
        public delegate void PressureChangedEventHandler(object source, PressureChangedEventArgs e);
        public event PressureChangedEventHandler PressureChanged;
        public double Pressure
        {
            get
            {
                return _pressure;
            }
            set
            {
                // Zero, negative and unchanged values are dropped silently, with no flags set and
                // no event raised; for example, setting 0 after 1.0 leaves Pressure at 1.0.
                if (value > 0 && _pressure != value)
                {
                    _pressure = value;
                    OnPropertyChanged("Pressure");

                    DistillationMapObj.m_bInputChanged = true;
                    // m_PressureChanged and all eleven recalculation entries are marked, so every
                    // result is recomputed at the new pressure.
                    DistillationMapObj.m_PressureChanged = true;
                    DistillationMapObj.m_ReCalcTernary = true;
                    for (int i = 0; i <= 10; i++)
                    {
                        DistillationMapObj.m_ReCalcThis[i] = true;
                    }
                    DistillationMapObj.m_dbPressure = value;
                    // Raised without a null check; a handler must be attached before the first
                    // accepted change, which can already happen in the Loaded handler.
                    PressureChanged(this, new PressureChangedEventArgs(_pressure)); 
                }
            }
        }

        public ObservableCollection<string> PresUnitsList
        {
            get { return _presUnitsList; }
            
        }
        /// <summary>
        /// A unit change is handled like a pressure change: it sets m_PressureChanged and every
        /// recalculation entry, and raises PressureUnitsChanged on each assignment, even when the
        /// unit is the same.
        /// </summary>
        public string PresUnit
        {
            get
            {
                return _presUnit;
            }
            set
            {
                _presUnit = value;
                OnPropertyChanged("PresUnit");

                DistillationMapObj.m_bInputChanged = true;
                DistillationMapObj.m_ReCalcTernary = true;
                DistillationMapObj.m_PressureChanged = true;
                for (int i = 0; i <= 10; i++)
                {
                    DistillationMapObj.m_ReCalcThis[i] = true;
                }
                DistillationMapObj.m_sPressureUnits = value;
                PressureUnitsChanged(this, new PressureUnitsChangedEventArgs(value));

            }
        }
        public delegate void PressureUnitsChangedEventHandler(object source, PressureUnitsChangedEventArgs e);
        public event PressureUnitsChangedEventHandler PressureUnitsChanged;
        /// <summary>
        /// A VLE model change flags every recalculation entry except 9, which LLEModel handles, and
        /// sets m_VLLEModelChanged and m_PressureChanged.
        /// </summary>
        public string VLEModel
        {
            get
            {
                return _VLEModel;
            }
            set
            {
                _VLEModel = value;
                OnPropertyChanged("VLEModel");

                DistillationMapObj.m_ReCalcTernary = true;
                DistillationMapObj.m_PressureChanged = true;
                DistillationMapObj.m_VLLEModelChanged = true;
                DistillationMapObj.m_bInputChanged = true;
                for (int i = 0; i <= 10; i++)
                {
                    if (i == 9) continue;
                        DistillationMapObj.m_ReCalcThis[i] = true;
                }
                DistillationMapObj.m_szVLEModel = value;
            }
        }
        public ObservableCollection<string> VLEModelList
        {
            get { return _VLEModelList; }
          
        }
        /// <summary>
        /// An LLE model change flags only entry 9 and m_LLEModelChanged and leaves the other
        /// results as they are; DistillationMapObj must be set.
        /// </summary>
        public string LLEModel
        {
            get
            {
                return _LLEModel;
            }
            set
            {
                _LLEModel = value;
                OnPropertyChanged("LLEModel");
                DistillationMapObj.m_ReCalcThis[9] = true;
                DistillationMapObj.m_LLEModelChanged = true;
                DistillationMapObj.m_szLLEModel = value;
                DistillationMapObj.m_bInputChanged = true;
            }
        }
        public ObservableCollection<string> LLEModelList
        {
            get { return _LLEModelList; }
            
        }
        /// <summary>
        /// The phase number is the list position plus two: VAP-LIQ at index 0 gives 2 and
        /// VAP-LIQ-LIQ at index 1 gives 3, the same mapping Validate_Input uses; a value not in the
        /// list would give 1.
        /// </summary>
        public string Phase
        {
            get
            {
                return _phase;
            }
            set
            {
                _phase = value;
                OnPropertyChanged("Phase");
                if (DistillationMapObj != null)
                {
                    DistillationMapObj.m_ReCalcTernary = true;
                    DistillationMapObj.m_PressureChanged = true;
                    DistillationMapObj.m_bInputChanged = true;
                    for (int i = 0; i <= 10; i++)
                    {
                        DistillationMapObj.m_ReCalcThis[i] = true;
                    }
                    DistillationMapObj.m_nPhase = (this.PhasesList.IndexOf(value)+2);
                }
                // Only the three-phase case enables the VLL and LLE envelope checkboxes.
                // NoEnvelopes(false) is raised before they are enabled; in the two-phase case they
                // are disabled first and NoEnvelopes(true) is raised after.
                if (value == "VAP-LIQ-LIQ")
                {
                    this.NoEnvelopes(this, new NoEnvelopesEventArgs(false));
                    this.chkVLLEnvelope.IsEnabled = true;
                    this.chkLLEnvelope.IsEnabled = true;
                }
                else
                {
                    this.chkVLLEnvelope.IsEnabled = false;
                    this.chkLLEnvelope.IsEnabled = false;
                    this.NoEnvelopes(this, new NoEnvelopesEventArgs(true));                    
                }
            }
        }
        public ObservableCollection<string> PhasesList
        {
            get { return _phasesList; }
         
        }
        /// <summary>
        /// Residue curves and distillation curves exclude each other. Checking one disables the
        /// other's checkbox, sets the map's CurveType and raises StopCurveMenu(true); unchecking
        /// re-enables the other checkbox and raises StopCurveMenu(false).
        /// </summary>
        public bool IsResidueCurveChecked
        {
            get
            {
                return _isResidueCurveChecked;
            }
            set
            {
                _isResidueCurveChecked = value;
                OnPropertyChanged("IsResidueCurveChecked");
                // CheckCurves is raised before the null check, so it fires even when no map object
                // is set.
                CheckCurves(this, new CheckCurvesEventArgs(value));
                if (DistillationMapObj != null)
                {
                    if (value) 
                    {                        
                        this.chkDistillationCurve.IsEnabled = false;
                        DistillationMapObj.CurveType = Curve.ResidueCurve;

                        this.StopCurveMenu(this, new StopCurveMenuEventArgs(true));
                    }
                    else
                    {
                        this.chkDistillationCurve.IsEnabled = true;

                        this.StopCurveMenu(this, new StopCurveMenuEventArgs(false));
                    }

                    DistillationMapObj.m_bInputChanged = true;
                }
            }
        }
        /// <summary>
        /// Mirrors IsResidueCurveChecked for distillation curves. CheckCurves is raised both before
        /// and after the checkbox update, so its handlers run twice per assignment, and the last
        /// line needs DistillationMapObj to be set.
        /// </summary>
        public bool IsDistillationCurveChecked
        {
            get
            {
                return _isDistillationCurveChecked;
            }
            set
            {
                _isDistillationCurveChecked = value;
                OnPropertyChanged("IsDistillationCurveChecked");
                CheckCurves(this, new CheckCurvesEventArgs(value));
                if (value)
                {
                    this.chkResidueCurve.IsEnabled = false;
                    if (DistillationMapObj != null)
                    {
                        DistillationMapObj.CurveType = Curve.DistillationCurve;
                    }

                    this.StopCurveMenu(this, new StopCurveMenuEventArgs(true));

                }
                else
                {
                    this.chkResidueCurve.IsEnabled = true;
                    this.StopCurveMenu(this, new StopCurveMenuEventArgs(false));
                }
                CheckCurves(this, new CheckCurvesEventArgs(value));
                DistillationMapObj.m_bInputChanged = true;
            }
        }
        public delegate void CheckAzeotropesEventHandler(object source, CheckAzeotropesEventArgs e);
        public event CheckAzeotropesEventHandler CheckAzeotropes;
        /// <summary>
        /// Azeotropes gate the distillation option: unchecking disables chkDistillation, clears
        /// IsDistillationChecked (which raises CheckDistillBound(false)) and resets CurveCalcOption
        /// to 2, the value mnuAdvInput_Click uses for the Standard algorithm.
        /// </summary>
        public bool IsAzeotropesChecked
        {
            get
            {
                return _isAzeotropesChecked;
            }
            set
            {
                _isAzeotropesChecked = value;
                OnPropertyChanged("IsAzeotropesChecked");

                if(DistillationMapObj!=null)
                {
                    if (value)
                    {
                        this.chkDistillation.IsEnabled = true;
                    }
                    else
                    {
                        this.chkDistillation.IsEnabled = false;
                        this.IsDistillationChecked = false;
                        try
                        {
                            // Any exception from the underlying map object is caught here, so the
                            // uncheck still raises CheckAzeotropes and marks the input changed.
                            DistillationMapObj.m_IDistillationMap.CurveCalcOption = 2;
                        }
                        catch (Exception) { }
                    }
                    CheckAzeotropes(this, new CheckAzeotropesEventArgs(value));
                    DistillationMapObj.m_bInputChanged = true;
                }
            }
        }
        public delegate void CheckDistillBoundEventHandler(object source, CheckDistillBoundEventArgs e);
        public event CheckDistillBoundEventHandler CheckDistillBound;
        /// <summary>
        /// Sets no recalculation entry itself; Validate_Input later copies the value into
        /// m_CalcThis[1].
        /// </summary>
        public bool IsDistillationChecked
        {
            get
            {
                return _isDistillationChecked;
            }
            set
            {
                _isDistillationChecked = value;
                OnPropertyChanged("IsDistillationChecked");

                DistillationMapObj.m_bInputChanged = true;
                CheckDistillBound(this, new CheckDistillBoundEventArgs(value));
            }
        }
        public delegate void CheckLLEventHandler(object source, CheckLLEEventArgs e);
        public event CheckLLEventHandler CheckLLE;
        /// <summary>
        /// The VLL and LLE envelopes exclude each other through their checkboxes. Checking VLL
        /// disables the LLE checkbox and the LLE temperature inputs and flags the ternary
        /// recalculation. Unchecking re-enables only the LLE checkbox; the temperature inputs stay
        /// disabled until the LLE envelope itself is checked. Because of the change guard, setting
        /// the current value does nothing.
        /// </summary>
        public bool IsVLLEnvelopeChecked
        {
            get
            {
                return _isVLLEnvelopeChecked;
            }
            set
            {
                if (this._isVLLEnvelopeChecked != value)
                {
                    _isVLLEnvelopeChecked = value;
                    OnPropertyChanged("IsVLLEnvelopeChecked");

                    if (DistillationMapObj != null)
                    {
                        DistillationMapObj.m_bInputChanged = true;
                        // This setter raises CheckLLE, while IsLLEEnvelopeChecked raises
                        // CheckVLLE.
                        CheckLLE(this, new CheckLLEEventArgs(value));

                        if (value)
                        {
                            chkLLEnvelope.IsEnabled = false;
                            txtLLTemp.IsEnabled = false;
                            cboLLTempUnits.IsEnabled = false;
                            DistillationMapObj.m_ReCalcTernary = true;
                        }
                        else
                        {
                            chkLLEnvelope.IsEnabled = true;
                            txtLLTemp.IsEnabled = false;
                            cboLLTempUnits.IsEnabled = false;
                        }
                    }
                }
            }
        }
        public delegate void CheckVLLEventHanlder(object source, CheckVLLEventArgs e);
        public event CheckVLLEventHanlder CheckVLLE;
        /// <summary>
        /// Checking the LLE envelope disables the VLL checkbox, enables the temperature box and its
        /// units, and moves focus to the box so the temperature can be typed at once.
        /// </summary>
        public bool IsLLEEnvelopeChecked
        {
            get
            {
                return _isLLEEnvelopeChecked;
            }
            set
            {
                if (this._isLLEEnvelopeChecked != value)
                {
                    this._isLLEEnvelopeChecked = value;
                    OnPropertyChanged("IsLLEEnvelopeChecked");

                    if (DistillationMapObj != null)
                    {
                        DistillationMapObj.m_bInputChanged = true;
                        CheckVLLE(this, new CheckVLLEventArgs(value));

                        if (value)
                        {
                            chkVLLEnvelope.IsEnabled = false;
                            txtLLTemp.IsEnabled = true;
                            cboLLTempUnits.IsEnabled = true;
                            DistillationMapObj.m_ReCalcTernary = true;
                            txtLLTemp.Focus();
                        }
                        else
                        {
                            chkVLLEnvelope.IsEnabled = true;
                            txtLLTemp.IsEnabled = false;
                            cboLLTempUnits.IsEnabled = false;
                            // When neither envelope is left checked, NoEnvelopes(true) reports
                            // that no envelope is selected.
                            if (this.IsVLLEnvelopeChecked == false)
                            {
                                NoEnvelopes(this, new NoEnvelopesEventArgs(true));
                            }
                        }
                    }
                }
            }
        }
        public delegate void CheckIsovolatEventHandler(object source, CheckIsovolatEventArgs e);
        public event CheckIsovolatEventHandler CheckIsovolat;
        /// <summary>
        /// This check property raises no PropertyChanged; it only marks the input changed and
        /// raises CheckIsovolat, and Validate_Input copies its value to m_CalcThis[2].
        /// </summary>
        public bool IsIsovolatilityChecked
        {
            get
            {
                return _isIsovolatilityChecked;
            }
            set
            {
                _isIsovolatilityChecked = value;
                DistillationMapObj.m_bInputChanged = true;
                CheckIsovolat(this, new CheckIsovolatEventArgs(value));
            }
        }
        #region line temperature
        /// <summary>
        /// Temperature used for the LLE envelope. A change flags entry 9 and the envelope
        /// recalculation, stores the value in m_dbTemp and raises LLTempChanged with the current
        /// LLTempUnits.
        /// </summary>
        public double LLTemp
        {
            get
            {
                return _LLTemp;
            }
            set
            {
                if (_LLTemp != value)
                {
                    _LLTemp = value;
                    OnPropertyChanged("LLTemp");

                    DistillationMapObj.m_bInputChanged = true;
                    DistillationMapObj.m_ReCalcThis[9] = true; // line calculations
                    DistillationMapObj.m_ReCalcEnvelope = true; // envelope calculations
                    DistillationMapObj.m_dbTemp = value;
                    LLTempChanged(this, new LLTempChangedEventArgs(value, LLTempUnits));
                }
            }
        }
        public delegate void LLTempChangedEventHanlder(object source, LLTempChangedEventArgs e);
        public event LLTempChangedEventHanlder LLTempChanged;
        /// <summary>
        /// Units of LLTemp, stored as m_sTempUnits and separate from SelectedTempUnits, which sets
        /// the display units. Only a real change raises TempUnitsChanged and flags entry 9.
        /// </summary>
        public string LLTempUnits
        {
            get
            {
                return _LLTempUnits;
            }
            set
            {
                if (_LLTempUnits != value)
                {
                    _LLTempUnits = value;
                    OnPropertyChanged("LLTempUnits");

                    if (DistillationMapObj != null)
                    {
                        DistillationMapObj.m_sTempUnits = value;
                        DistillationMapObj.m_bInputChanged = true;
                        TempUnitsChanged(this, new TempUnitsChangedEventArgs(value));
                        DistillationMapObj.m_ReCalcThis[9] = true; // line calculations
                    }

                }
            }
        }
        public ObservableCollection<string> TempUnitsList
        {
            get { return _tempUnitsList; }
        }
        /// <summary>
        /// Display temperature units; each assignment is also copied into PlaitTempUnit and
        /// m_sDisplayTempUnits.
        /// </summary>
        public string SelectedTempUnits
        {
            get { return _selectedTempUnits; }
            set
            {
                _selectedTempUnits = value;
                PlaitTempUnit = value;

                OnPropertyChanged("SelectedTempUnits");

                if (DistillationMapObj != null)
                {
                    DistillationMapObj.m_sDisplayTempUnits = value;
                    DistillationMapObj.m_bInputChanged = true;
                }
            }
        }

        /// <summary>
        /// Stored without change notification or map update; set to 0 when the control loads.
        /// </summary>
        public double PlaitTemp
        {
            get { return _PlaitTemp; }
            set
            {
                _PlaitTemp = value;
            }
            
        }
        public string PlaitTempUnit
        {
            get
            {
                return _PlaitTempUnit;
            }
            set
            {
                if (_PlaitTempUnit != value)
                {
                    _PlaitTempUnit = value;

                }
            }
        }
        #endregion

        /// <summary>
        /// On valid text, flags entry 9 and the envelope and raises LLTempChanged with the parsed
        /// value, even when the number is unchanged, which the LLTemp setter would skip. Invalid
        /// text shows a message and changes nothing.
        /// </summary>
        private void txtLLTemp_LostFocus(object sender, RoutedEventArgs e)
        {
            double temp;
            if (!Double.TryParse(this.txtLLTemp.Text, out temp))
            {
                MMMessageBox.Show(Window.GetWindow(this), WpfAzeoAnalysisGUIResources.InvalidTemperatureValue, WpfAzeoAnalysisGUIResources.Input, MMMessageBoxButton.OK, MMMessageBoxImage.Information, false, 1, "tormedor.chm", -1);
                return;
            }
            DistillationMapObj.m_ReCalcThis[9] = true;
            DistillationMapObj.m_ReCalcEnvelope = true; // envelope calculations
            LLTempChanged(this,new LLTempChangedEventArgs(temp,LLTempUnits));
        }

        public delegate void TempUnitsChangedEventHandler(object source, TempUnitsChangedEventArgs e); 
        public event TempUnitsChangedEventHandler TempUnitsChanged;

        /// <summary>
        /// Only reports invalid or non-positive text; no value is stored here.
        /// </summary>
        private void txtPressure_LostFocus(object sender, RoutedEventArgs e)
        {
            double pressure;
            if (!Double.TryParse(this.txtPressure.Text, out pressure) || pressure <= 0)
            {
                MMMessageBox.Show(Window.GetWindow(this), WpfAzeoAnalysisGUIResources.InvalidPressureValue, WpfAzeoAnalysisGUIResources.Input, MMMessageBoxButton.OK, MMMessageBoxImage.Information, false, 1, "tormedor.chm", -1);
                return;
            }
  
        }

        /// <summary>
        /// Runs the same check as the lost-focus handler when Return is released.
        /// </summary>
        private void txtPressure_KeyUp(object sender, KeyEventArgs e)
        {   
            if (e.Key == Key.Return)
            {
                double pressure;
                if (!Double.TryParse(this.txtPressure.Text, out pressure) || pressure <= 0)
                {
                    MMMessageBox.Show(Window.GetWindow(this), WpfAzeoAnalysisGUIResources.InvalidPressureValue, WpfAzeoAnalysisGUIResources.Input, MMMessageBoxButton.OK, MMMessageBoxImage.Information, false, 1, "tormedor.chm", -1);
                    return;
                }
            }
        }

        /// <summary>
        /// Rejects a typed minus sign and any keystroke that would make the text unparsable,
        /// checked as if the new text were appended at the end whatever the caret position. For
        /// example, "12" plus "a" gives "12a", which fails TryParse and is rejected, while "12"
        /// plus "5" gives "125" and is accepted.
        /// </summary>
        private void txtPressure_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            int cursorPosition = this.txtPressure.SelectionStart;

            if (e.Text[0] == '-')
            {
                e.Handled = true;
            }
            double pressure;
            if (!Double.TryParse((this.txtPressure.Text + e.Text).Trim(), out pressure))
            {
                e.Handled = true;
            }
            base.OnPreviewTextInput(e);
        }

        /// <summary>
        /// Opens the advanced-input dialog seeded with the current step sizes, iteration limit,
        /// flash tolerance and curve algorithm. Values are written back only when ShowDialog
        /// returns true, so cancelling leaves the map object unchanged.
        /// </summary>
        private void mnuAdvInput_Click(object sender, RoutedEventArgs e)
        {
            AdvInputDlg TCS = new AdvInputDlg();
            TCS.Owner = Window.GetWindow(this);
            TCS.EnvStep = DistillationMapObj.m_IDistillationMap.StepSizeEnv;
            TCS.CurveStep = DistillationMapObj.m_IDistillationMap.StepSizeCurve;
            TCS.MaxIter = DistillationMapObj.m_MaxIter;
            TCS.Tolerance = DistillationMapObj.m_FlashTol;

            int calc_opt = DistillationMapObj.m_IDistillationMap.CurveCalcOption;
            
            // CurveCalcOption 2 selects the first algorithm entry; any other value selects the
            // second.
            if (calc_opt == 2)
            {
                TCS.Algorithm = TCS.AlgorithmList[0];
            }
            else
            {
                TCS.Algorithm = TCS.AlgorithmList[1];
            }

            bool? res2 = TCS.ShowDialog();
            if (res2.HasValue && res2.Value == true)
            {
                DistillationMapObj.m_IDistillationMap.StepSizeEnv = TCS.EnvStep;
                DistillationMapObj.m_IDistillationMap.StepSizeCurve = TCS.CurveStep;
                DistillationMapObj.m_MaxIter = TCS.MaxIter;
                DistillationMapObj.m_FlashTol = TCS.Tolerance;

                // "Standard" maps back to 2, and any other algorithm to 1.
                if (TCS.Algorithm == "Standard")
                {
                    calc_opt = 2;
                }
                else
                {
                    calc_opt = 1;
                }
                // Without azeotropes the option is forced back to 2, the same value that
                // unchecking IsAzeotropesChecked sets.
                if(!this.IsAzeotropesChecked)
                {
                    
                    calc_opt = 2;
                }
                DistillationMapObj.m_IDistillationMap.CurveCalcOption = calc_opt;
            }
        }




        #region Basis
        /// <summary>
        /// Basis 1 is mass fraction and 2 is mole fraction, the default set by UpdateFormControl.
        /// </summary>
        private void radioMassFraction_Click(object sender, RoutedEventArgs e)
        {
            DistillationMapObj.m_nBasis = 1;
            DistillationMapObj.m_bInputChanged = true;
        }

        private void radioMoleFraction_Click(object sender, RoutedEventArgs e)
        {
            DistillationMapObj.m_nBasis = 2;
            DistillationMapObj.m_bInputChanged = true;
        }
        #endregion

        #region ShowCurve
        /// <summary>
        /// Raised by both curve-type properties with the new checkbox state.
        /// </summary>
        public delegate void CheckCurvesEventHandler(object source, CheckCurvesEventArgs e);
        public event CheckCurvesEventHandler CheckCurves;
        public delegate void StopCurveMenuEventHandler(object source, StopCurveMenuEventArgs e);
        public event StopCurveMenuEventHandler StopCurveMenu;
        #endregion


        /// <summary>
        /// Carries true when the two-phase setting rules out envelopes or neither envelope is
        /// checked, and false when the three-phase setting allows them.
        /// </summary>
        public delegate void NoEnvelopesEventHandler(object source, NoEnvelopesEventArgs e);
        public event NoEnvelopesEventHandler NoEnvelopes;

        public delegate void UpdateStatusBarEventHandler(object source, UpdateStatusEventArgs e);
        public event UpdateStatusBarEventHandler UpdateStatusBar;

        #endregion
        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Notifies bindings only when a listener is attached; the name passed must match the
        /// property name exactly, or the bound control will not refresh.
        /// </summary>
        public void OnPropertyChanged(string propName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
            }
        }
        #endregion
    }
}
