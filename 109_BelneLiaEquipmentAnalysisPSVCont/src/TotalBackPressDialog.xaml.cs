/*
 * Edits the back-pressure inputs of a relief-valve scenario in a modal window that binds to
 * itself. Edits are held in the dialog's own fields and written to the source only in the OK
 * handler. The constructor fills those fields from the view model when one is given, otherwise
 * from the scenario model after converting each value to the default display unit. Each pressure
 * component setter recomputes the total back pressure and raises myTotBackPress, which the
 * window's own handler answers by recomputing whichever of Kb or Kw is in calculated mode. OK
 * writes changed values back to the source they came from, Cancel closes with a false result, and
 * rupture-disk mode hides the allowable back pressure and coefficient controls and uses its own
 * help topic.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Infra = BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// Interaction logic for TotalBackPressDialog.xaml
    /// </summary>
    public partial class TotalBackPressDialog : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Help topic ids for the two modes, shared by SetHelpId in the constructor and by
        /// HelpExecuted, so F1 and the Help command show the same topic.
        /// </summary>
        private const int RuptureDiskHelpId = 9828;
        private const int ConventionalPsvHelpId = 9808;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Value source: InitializeProperties, btnOK_Click and the UOM getters use vm when it is
        /// set and fall back to m_model only when vm is null.
        /// </summary>
        private PSVScenarioControlViewModel vm;
        private IUnityContainer m_Container = null;
        private PSVScenarioModel m_model = null;
        private bool _isRuptureDisk = false;

        /// <summary>
        /// Working copies shown and edited by the dialog, in default display units; the two bool
        /// fields say whether Kb and Kw are calculated rather than user-entered.
        /// </summary>
        private double _coeff_kb;
        private double _superImpConstBackPress;
        private double _superImpVarBackPress;
        private double _builtupBackPress;
        private double _maxAllowBPPercent;
        private double _atmPress;
        private double _totBackPress;
        private double _maxAllowBP;
        private double _coeff_kw;
        private bool _coeffKbCalculated;
        private bool _coeffKwCalculated;
        /// <summary>
        /// Decides whether myCoeff and myCoeffCalculated address Kw (liquid or homogeneous_liquid)
        /// or Kb (any other method).
        /// </summary>
        private OrificeSizingMethod _sizingMethod;

        #region constructor
        //public constructor
        public TotalBackPressDialog(IUnityContainer unityContainer, PSVScenarioControlViewModel vm = null,
                                    PSVScenarioModel scenmodel = null, bool isRuptureDisk = false)
        {
            // Both handlers are hooked before any property can change; the PropertyChanged
            // self-subscription is what turns a new total back pressure into a recomputed
            // coefficient.
            this.Loaded += Window_Loaded;
            PropertyChanged += TotalBackPressDialog_PropertyChanged;

            m_Container = unityContainer;
            InitializeComponent();
            FactorRadio1.Click += FactorRadio1_Click;
            FactorRadio2.Click += FactorRadio2_Click;
            if (vm != null)
            {
                this.vm = vm;
            }
            if (scenmodel != null)
            {
                this.m_model = scenmodel;
            }
            _isRuptureDisk = isRuptureDisk;
            // Fields are filled here, before Loaded sets DataContext, so the first binding pass
            // already sees the source values.
            InitializeProperties();
            if (_isRuptureDisk)
            {
                this.SetHelpId(RuptureDiskHelpId, unityContainer); // F1 handling
            }
            else
            {
                this.SetHelpId(ConventionalPsvHelpId, unityContainer); // F1 handling
            }
            // Handles the Help command in addition to the F1 registration above.
            this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Help, HelpExecuted));
        }

        /// <summary>
        /// Takes the view model's values as they are; otherwise each pressure is converted from the
        /// scenario model's own unit to the default display unit for its kind, and the two option
        /// enums are reduced to calculated-or-not flags. If both sources are null the fields keep
        /// their defaults.
        /// </summary>
        private void InitializeProperties()
        {
            if (vm != null)
            {
                _coeff_kb = vm.Coeff_kb;
                _superImpConstBackPress = vm.SuperImpConstBackPress;
                _superImpVarBackPress = vm.SuperImpVarBackPress;
                _builtupBackPress = vm.BuiltupBackPress;
                _maxAllowBPPercent = vm.MaxAllowBPPercent;
                _atmPress = vm[true];
                _totBackPress = vm.TotBackPress;
                _maxAllowBP = vm.MaxAllowBPForDisplay;
                _coeff_kw = vm.Coeff_kw;
                _coeffKbCalculated = vm.CoeffKbCalculated;
                _coeffKwCalculated = vm.CoeffKwCalculated;
                _sizingMethod = vm.SizingMethodValue;
            }
            else
            {
                if (m_model != null)
                {
                    _coeff_kb = m_model.get_Coeff_kb(true);
                    // Each kind string matches its field: absolute for constant superimposed and
                    // atmospheric pressure, delta for variable superimposed and built-up, gauge
                    // for total and maximum allowable back pressure.
                    _superImpConstBackPress = UnitConversion.ConvertToDefaultDisplayValue(m_model.UOMSuperImpConstBackPress, DefaultUnits.Instance.AbsPressDisplayUnit, m_model.SuperImpConstBackPress, "AbsolutePressure");
                    _superImpVarBackPress = UnitConversion.ConvertToDefaultDisplayValue(m_model.UOMSuperImpVarBackPress, DefaultUnits.Instance.DPDisplayUnit, m_model.SuperImpVarBackPress, "DeltaPressure");
                    _builtupBackPress = UnitConversion.ConvertToDefaultDisplayValue(m_model.UOMBuiltupBackPress, DefaultUnits.Instance.DPDisplayUnit, m_model.get_BuiltupBackPress(true), "DeltaPressure");
                    _maxAllowBPPercent = m_model.MaxAllowBpPercent_ByUser;
                    _atmPress = UnitConversion.ConvertToDefaultDisplayValue(m_model.get_UOMAtmPress(true), DefaultUnits.Instance.AbsPressDisplayUnit, m_model.AtmPress, "AbsolutePressure");
                    _totBackPress = UnitConversion.ConvertToDefaultDisplayValue(m_model.UOMTotBackPress, DefaultUnits.Instance.GaugePressDisplayUnit, m_model.get_TotBackPress(true), "GaugePressure");
                    _maxAllowBP = UnitConversion.ConvertToDefaultDisplayValue(m_model.UOMMaxAllowBP, DefaultUnits.Instance.GaugePressDisplayUnit, m_model.get_MaxAllowBP(true), "GaugePressure");
                    _coeff_kw = m_model.Coeff_kw;
                    if (m_model.Coeff_kb_opt == ProcessDataSource.calculated)
                    {
                        _coeffKbCalculated = true;
                    }
                    else
                    {
                        _coeffKbCalculated = false;
                    }
                    if (m_model.Coeff_kw_opt == ProcessDataSource.calculated)
                    {
                        _coeffKwCalculated = true;
                    }
                    else
                    {
                        _coeffKwCalculated = false;
                    }
                    _sizingMethod = m_model.get_OrificeCalcModel(true);
                }
            }
        }

        #endregion

        #region WPF controls event handling
        //================================ Start of wpf events handling =================================

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // DataContext is set only on Loaded, so XAML bindings read fields that
            // InitializeProperties already filled. For a rupture disk the allowable back pressure
            // and coefficient controls are collapsed while the rest stays visible.
            this.DataContext = this;
            if (_isRuptureDisk)
            {
                border_1.Visibility = Visibility.Collapsed;
                psvallowBP.Visibility = Visibility.Collapsed;
                psvbox5.Visibility = Visibility.Collapsed;
                border_2.Visibility = Visibility.Collapsed;
                tb_1.Visibility = Visibility.Collapsed;
                FactorRadio1.Visibility = Visibility.Collapsed;
                FactorRadio2.Visibility = Visibility.Collapsed;
                psvfactor2.Visibility = Visibility.Collapsed;
                border_3.Visibility = Visibility.Collapsed;
            }
        }

        public double myAtmPress
        {
            get
            {
                return _atmPress;
            }
        }
        /// <summary>
        /// Uses the view model's own flag when present; otherwise true only for the liquid and
        /// homogeneous_liquid sizing methods.
        /// </summary>
        public bool IsLiquidSizing
        {
            get
            {
                if (vm != null)
                {
                    return vm.IsLiquidSizing;
                }
                else
                {
                    return (_sizingMethod == OrificeSizingMethod.liquid)
                          | (_sizingMethod == OrificeSizingMethod.homogeneous_liquid);
                }
            }
        }
        /// <summary>
        /// Forwards to the Kw flag for liquid sizing methods and to the Kb flag otherwise, so
        /// setting it also triggers the matching recalculation.
        /// </summary>
        public bool myCoeffCalculated
        {
            get
            {
                if (_sizingMethod == OrificeSizingMethod.liquid || _sizingMethod == OrificeSizingMethod.homogeneous_liquid)
                {
                    return myCoeffKwCalculated;
                }
                else
                {
                    return myCoeffKbCalculated;
                }
            }
            set
            {
                if (_sizingMethod == OrificeSizingMethod.liquid || _sizingMethod == OrificeSizingMethod.homogeneous_liquid)
                {
                    myCoeffKwCalculated = value;
                }
                else
                {
                    myCoeffKbCalculated = value;
                }
            }
        }
        /// <summary>
        /// Single coefficient value the view binds to, routed to Kw or Kb by the same rule as
        /// myCoeffCalculated. Recalculations raise change notices under this name, not under
        /// myCoeff_kb or myCoeff_kw.
        /// </summary>
        public double myCoeff
        {
            get
            {
                if (_sizingMethod == OrificeSizingMethod.liquid || _sizingMethod == OrificeSizingMethod.homogeneous_liquid)
                {
                    return myCoeff_kw;
                }
                else
                {
                    return myCoeff_kb;
                }
            }
            set
            {
                if (_sizingMethod == OrificeSizingMethod.liquid || _sizingMethod == OrificeSizingMethod.homogeneous_liquid)
                {
                    myCoeff_kw = value;
                }
                else
                {
                    myCoeff_kb = value;
                }
            }
        }
        /// <summary>
        /// Plain setter: a typed Kb raises no notification and leaves the calculated flag
        /// unchanged.
        /// </summary>
        public double myCoeff_kb
        {
            get
            {
                return _coeff_kb;
            }
            set
            {
                _coeff_kb = value;
            }
        }
        /// <summary>
        /// Setting the flag recalculates Kb at once; when switched to calculated with a view model
        /// present, the typed value is replaced by the computed one. Switching back to user-entered
        /// leaves the last value in place for editing.
        /// </summary>
        public bool myCoeffKbCalculated
        {
            get
            {
                return _coeffKbCalculated;
            }
            set
            {
                _coeffKbCalculated = value;
                CalculateUpdatedKb();
            }
        }
        public bool myCoeffKwCalculated
        {
            get
            {
                return _coeffKwCalculated;
            }
            set
            {
                _coeffKwCalculated = value;
                CalculateUpdatedKw();
            }
        }
        public double myCoeff_kw
        {
            get
            {
                return _coeff_kw;
            }
            set
            {
                _coeff_kw = value;
            }
        }
        /// <summary>
        /// Reacts to the dialog's own total back pressure notices; the setters update _totBackPress
        /// before raising, so the recalculation uses the new total.
        /// </summary>
        private void TotalBackPressDialog_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "myTotBackPress")
            {
                CalculateUpdatedKb();
                CalculateUpdatedKw();
            }
        }

        /// <summary>
        /// Runs only in calculated mode and only with a view model; with a scenario model alone Kw
        /// stays as it is. Gauge total plus atmospheric pressure gives an absolute value in the
        /// display unit, converted to barA for CoeffKwByValues, e.g. total 2.0 plus atm 1.0 gives
        /// 3.0 absolute before conversion.
        /// </summary>
        private void CalculateUpdatedKw()
        {
            if (_coeffKwCalculated && this.vm != null)
            {
                double totBackPressAsAbs = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.AbsPressDisplayUnit, UnitStrings.AbsPressure_barA, _totBackPress + _atmPress, "AbsolutePressure");
                _coeff_kw = vm.CoeffKwByValues(totBackPressAsAbs);
                RaisePropertyChanged("myCoeff");
            }
        }
        /// <summary>
        /// Same route as CalculateUpdatedKw, but for Kb through CoeffKbByValues; both raise myCoeff
        /// because the view shows whichever coefficient applies.
        /// </summary>
        private void CalculateUpdatedKb()
        {
            if (_coeffKbCalculated && this.vm != null)
            {
                double totBackPressAsAbs = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.AbsPressDisplayUnit, UnitStrings.AbsPressure_barA, _totBackPress + _atmPress, "AbsolutePressure");
                _coeff_kb = vm.CoeffKbByValues(totBackPressAsAbs);
                RaisePropertyChanged("myCoeff");
            }
        }
        /// <summary>
        /// CallerMemberName fills in the caller's name when none is passed; the calls here pass an
        /// explicit name.
        /// </summary>
        private void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        public double mySuperImpConstBackPress
        {
            get
            {
                return _superImpConstBackPress;
            }
            set
            {
                _superImpConstBackPress = value;
                // Total is a gauge value: absolute constant part plus the two delta parts, less
                // atmospheric pressure. Example: 2.0 + 0.5 + 0.3 - 1.0 = 1.8 in display units.
                _totBackPress = _superImpConstBackPress + _superImpVarBackPress + _builtupBackPress - _atmPress;
                // Raising myTotBackPress refreshes the total and drives the coefficient
                // recalculation through TotalBackPressDialog_PropertyChanged.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("myTotBackPress"));
            }
        }
        public double mySuperImpVarBackPress
        {
            get
            {
                return _superImpVarBackPress;
            }
            set
            {
                _superImpVarBackPress = value;
                _totBackPress = _superImpConstBackPress + _superImpVarBackPress + _builtupBackPress - _atmPress;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("myTotBackPress"));
                // Maximum allowable back pressure also depends on the variable superimposed part,
                // so it is recomputed: the delta is converted from display units to bar, passed
                // with the current percent to MaxAllowBPByValues, and the barG result is converted
                // back to the display gauge unit.
                if (vm != null)
                {
                    double superImpVarBPBarG = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.DPDisplayUnit, UnitStrings.DeltaPressure_bar, value, "DeltaPressure");
                    double maxAllowBpBarG = vm.MaxAllowBPByValues(myMaxAllowBPPercent, superImpVarBPBarG);
                    _maxAllowBP = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_barG, DefaultUnits.Instance.GaugePressDisplayUnit, maxAllowBpBarG, "GaugePressure");
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("myMaxAllowBP"));
                }
                else if (m_model != null)
                {
                    double superImpVarBPBarG = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.DPDisplayUnit, UnitStrings.DeltaPressure_bar, value, "DeltaPressure");
                    double maxAllowBpBarG = m_model.MaxAllowBPByValues(myMaxAllowBPPercent, superImpVarBPBarG);
                    _maxAllowBP = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_barG, DefaultUnits.Instance.GaugePressDisplayUnit, maxAllowBpBarG, "GaugePressure");
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("myMaxAllowBP"));
                }
            }
        }
        public double myBuiltupBackPress
        {
            get
            {
                return _builtupBackPress;
            }
            set
            {
                _builtupBackPress = value;
                _totBackPress = _superImpConstBackPress + _superImpVarBackPress + _builtupBackPress - _atmPress;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("myTotBackPress"));
            }
        }
        /// <summary>
        /// Reports IsConventionalPsv of m_model when set, otherwise of the view model's PSVModel.
        /// </summary>
        public bool IsMaxAllowBPReadOnly
        {
            get
            {
                return (m_model ?? vm.PSVModel).IsConventionalPsv;
            }
        }
        /// <summary>
        /// Stores the percent and recomputes myMaxAllowBP by the same conversion route as
        /// mySuperImpVarBackPress, using the view model first and the scenario model second.
        /// </summary>
        public double myMaxAllowBPPercent
        {
            get
            {
                return _maxAllowBPPercent;
            }
            set
            {
                _maxAllowBPPercent = value;
                double maxAllowBpBarG;
                if (vm != null)
                {
                    double superImpVarBPBarG = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.DPDisplayUnit, UnitStrings.DeltaPressure_bar, _superImpVarBackPress, "DeltaPressure");
                    maxAllowBpBarG = vm.MaxAllowBPByValues(value, superImpVarBPBarG);
                    _maxAllowBP = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_barG, DefaultUnits.Instance.GaugePressDisplayUnit, maxAllowBpBarG, "GaugePressure");
                }
                else if (m_model != null)
                {
                    double superImpVarBPBarG = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.DPDisplayUnit, UnitStrings.DeltaPressure_bar, _superImpVarBackPress, "DeltaPressure");
                    maxAllowBpBarG = m_model.MaxAllowBPByValues(value, superImpVarBPBarG);
                    _maxAllowBP = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_barG, DefaultUnits.Instance.GaugePressDisplayUnit, maxAllowBpBarG, "GaugePressure");
                }
                else
                {
                    maxAllowBpBarG = UnitConversion.ConvertToDefaultDisplayValue(m_model.get_UOMSetPress(true), DefaultUnits.Instance.GaugePressDisplayUnit, m_model.get_SetPress(true), "GaugePressure");
                    _maxAllowBP = maxAllowBpBarG * (value / 100.0);
                }

                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("myMaxAllowBP"));
            }
        }
        /// <summary>
        /// Has no setter; after load it changes only through mySuperImpVarBackPress and
        /// myMaxAllowBPPercent.
        /// </summary>
        public double myMaxAllowBP
        {
            get
            {
                return _maxAllowBP;
            }
        }
        /// <summary>
        /// Has no setter; recomputed by the three pressure component setters.
        /// </summary>
        public double myTotBackPress
        {
            get
            {
                return _totBackPress;
            }
        }
        /// <summary>
        /// Unit label from the view model when present, else from the scenario model.
        /// </summary>
        public string myUOMSuperImpVarBackPress
        {
            get
            {
                if (vm == null)
                {
                    return m_model.UOMSuperImpVarBackPress;
                }
                else
                {
                    return vm.UOMSuperImpVarBackPress;
                }
            }
        }
        public string myUOMBuiltupBackPress
        {
            get
            {
                if (vm == null)
                {
                    return m_model.UOMBuiltupBackPress;
                }
                else
                {
                    return vm.UOMBuiltupBackPress;
                }
            }
        }

        /// <summary>
        /// The dialog's setters change only its own fields, so closing with false discards the
        /// edits.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        /// <summary>
        /// Writes back only values that are not NaN and differ from the source. Calculated flags
        /// are written before coefficients, and a coefficient is stored only while its flag is
        /// user-entered, so a computed value is not saved as a user value. Total back pressure is
        /// written last.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            if (vm != null)
            {
                if (!double.IsNaN(_superImpVarBackPress) & vm.ValuesAreDifferent(vm.SuperImpVarBackPress, _superImpVarBackPress))
                {
                    vm.SuperImpVarBackPress = _superImpVarBackPress;
                }
                if (!double.IsNaN(_builtupBackPress) & vm.ValuesAreDifferent(vm.BuiltupBackPress, _builtupBackPress))
                {
                    vm.BuiltupBackPress = _builtupBackPress;
                }
                if (vm.ValuesAreDifferent(vm.MaxAllowBPPercent, _maxAllowBPPercent))
                {
                    vm.MaxAllowBPPercent = _maxAllowBPPercent;
                }

                // Flag written first so the next test reads the view model's updated flag.
                if (vm.CoeffKbCalculated != _coeffKbCalculated)
                {
                    vm.CoeffKbCalculated = _coeffKbCalculated;
                }
                if (!vm.CoeffKbCalculated && !double.IsNaN(_coeff_kb) & vm.ValuesAreDifferent(vm.Coeff_kb, _coeff_kb))
                {
                    vm.Coeff_kb = _coeff_kb;
                }

                if (vm.CoeffKwCalculated != _coeffKwCalculated)
                {
                    vm.CoeffKwCalculated = _coeffKwCalculated;
                }
                if (!vm.CoeffKwCalculated && !double.IsNaN(_coeff_kw) & vm.ValuesAreDifferent(vm.Coeff_kw, _coeff_kw))
                {
                    vm.Coeff_kw = _coeff_kw;
                }

                if (!double.IsNaN(_totBackPress) & vm.ValuesAreDifferent(vm.TotBackPress, _totBackPress))
                {
                    vm.TotBackPress = _totBackPress;
                }
            }
            else // using m_model
            {
                // In the scenario model path the stored value is converted to display units for
                // the comparison, and the new value is converted back to the model's unit before
                // it is set.
                if (!double.IsNaN(_superImpVarBackPress) & !Common.IsSameValue(UnitConversion.ConvertToDefaultDisplayValue(m_model.UOMSuperImpVarBackPress, DefaultUnits.Instance.DPDisplayUnit, m_model.SuperImpVarBackPress, "DeltaPressure"), _superImpVarBackPress))
                {
                    m_model.SuperImpVarBackPress = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.DPDisplayUnit, m_model.UOMSuperImpVarBackPress, _superImpVarBackPress, "DeltaPressure");
                }
                if (!double.IsNaN(_builtupBackPress) & !Common.IsSameValue(UnitConversion.ConvertToDefaultDisplayValue(m_model.UOMBuiltupBackPress, DefaultUnits.Instance.DPDisplayUnit, m_model.get_BuiltupBackPress(true), "DeltaPressure"), _builtupBackPress))
                {
                    m_model.set_BuiltupBackPress(true, UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.DPDisplayUnit, m_model.UOMBuiltupBackPress, _builtupBackPress, "DeltaPressure"));
                }
                if (!Common.IsSameValue(m_model.MaxAllowBpPercent_ByUser, _maxAllowBPPercent))
                {
                    m_model.MaxAllowBpPercent_ByUser = _maxAllowBPPercent;
                }
                // These two tests set the option to calculated or user to match the flag, leaving
                // it alone when it already matches.
                if (_coeffKbCalculated && m_model.Coeff_kb_opt != ProcessDataSource.calculated)
                {
                    m_model.Coeff_kb_opt = ProcessDataSource.calculated;
                }
                if (!_coeffKbCalculated && m_model.Coeff_kb_opt != ProcessDataSource.user)
                {
                    m_model.Coeff_kb_opt = ProcessDataSource.user;
                }
                if (m_model.Coeff_kb_opt == ProcessDataSource.user && !double.IsNaN(_coeff_kb) & !Common.IsSameValue(m_model.get_Coeff_kb(true), _coeff_kb))
                {
                    m_model.set_Coeff_kb(true, _coeff_kb);
                }
                if (_coeffKwCalculated && m_model.Coeff_kw_opt != ProcessDataSource.calculated)
                {
                    m_model.Coeff_kw_opt = ProcessDataSource.calculated;
                }
                if (!_coeffKwCalculated && m_model.Coeff_kw_opt != ProcessDataSource.user)
                {
                    m_model.Coeff_kw_opt = ProcessDataSource.user;
                }
                // Kw is compared and stored without unit conversion.
                if (m_model.Coeff_kw_opt == ProcessDataSource.user && !double.IsNaN(_coeff_kw) & !Common.IsSameValue(m_model.Coeff_kw, _coeff_kw))
                {
                    m_model.Coeff_kw = _coeff_kw;
                }
                if (!double.IsNaN(_totBackPress) & !Common.IsSameValue(_totBackPress, UnitConversion.ConvertToDefaultDisplayValue(m_model.UOMTotBackPress, DefaultUnits.Instance.GaugePressDisplayUnit, m_model.get_TotBackPress(true), "GaugePressure")))
                {
                    m_model.set_TotBackPress(true, UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.GaugePressDisplayUnit, m_model.UOMTotBackPress, _totBackPress, "GaugePressure"));
                }
            }
            // DialogResult true tells the caller of ShowDialog that values were applied.
            this.DialogResult = true;
            this.Close();
        }

        //================================ End of wpf events handling =================================

        #endregion

        private void FactorRadio1_Click(object sender, RoutedEventArgs e)
        {
            // Pushes FactorRadio1's IsChecked to its binding source on click instead of waiting
            // for the binding's own update trigger.
            FactorRadio1.GetBindingExpression(ToggleButton.IsCheckedProperty).UpdateSource();
        }
        private void FactorRadio2_Click(object sender, RoutedEventArgs e)
        {
            FactorRadio1.GetBindingExpression(ToggleButton.IsCheckedProperty).UpdateSource();
        }

        /// <summary>
        /// Publishes the help topic through the event aggregator resolved from the container,
        /// picking the topic by the same rupture-disk rule as the constructor; marking the event
        /// handled stops the command routing further.
        /// </summary>
        protected void HelpExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            Infra.PSVHelpEventArgs helpEventArg = new Infra.PSVHelpEventArgs();
            if (_isRuptureDisk)
            {
                helpEventArg.TopicID = RuptureDiskHelpId;
            }
            else
            {
                helpEventArg.TopicID = ConventionalPsvHelpId;
            }
            m_Container.Resolve<IEventAggregator>().GetEvent<Infra.PSVShowHelpEvent>().Publish(helpEventArg);
            e.Handled = true;
        }

        /// <summary>
        /// Clicking the window background moves keyboard focus to grid1, away from whatever control
        /// had it.
        /// </summary>
        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            grid1.Focus();
        }
    }
}
