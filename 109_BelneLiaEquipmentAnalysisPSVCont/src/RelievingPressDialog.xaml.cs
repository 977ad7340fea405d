/*
 * A WPF dialog for editing set pressure and overpressure percent, showing the relieving pressure
 * derived from them, and choosing whether the overpressure sizing factor Kp is calculated or
 * entered. It runs in one of two modes, chosen by constructor: with a PSV control view model or
 * with a scenario model. In view-model mode, values are copied in before the window is built and
 * written back on OK, including the Kp choice. In scenario-model mode, only the overpressure is
 * written back, and IsOverPressChanged reports whether it changed. The window becomes its own
 * DataContext on Loaded and raises PropertyChanged so bound values such as RelPress and Coeff_Kp
 * refresh.
 */
#pragma warning disable 1591

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// RelievingPressDialog
    /// </summary>
    public partial class RelievingPressDialog : System.Windows.Window, System.ComponentModel.INotifyPropertyChanged, System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// Each constructor sets only one of m_vm and m_model; OnOK decides which mode to commit in
        /// by whether m_vm is null.
        /// </summary>
        private PSVScenarioControlViewModel m_vm;
        private PSVModelLibrary.PSVScenarioModel m_model;
        private Microsoft.Practices.Unity.IUnityContainer m_Container;
        bool _isRuptureDisk = false;
        /// <summary>
        /// Set to true only in scenario-model mode, when OK stores an overpressure that differs
        /// from the model's value.
        /// </summary>
        bool _isOverPressChanged = false;
        /// <summary>
        /// is OverPress Changed.
        /// </summary>
        public bool IsOverPressChanged 
        {
            get
            {
                return _isOverPressChanged;
            }
        }
        double _coeff_Kp;
        /// <summary>
        /// True means Kp is recomputed from the overpressure; false means the user's entered Kp is
        /// kept as is.
        /// </summary>
        bool _isOverpressureSizingFactorCalculated = true;
        double _setPress = 0D;
        double _overPress = 0D;
        double _relPress = 0D; 

        /// <summary>
        /// Exposed Coefficient Kp as binding property.
        /// </summary>
        public double Coeff_Kp 
        {
            get
            {
                return _coeff_Kp;
            }
            set
            {
                _coeff_Kp = value;
            }
        }

        /// <summary>
        /// Expsed the option for calculated Coeff Kp as binding property.
        /// </summary>
        public bool Coeff_Kp_Opt
        {
            get
            {
                return _isOverpressureSizingFactorCalculated;
            }
            set
            {
                _isOverpressureSizingFactorCalculated = value;
                // Kp is recomputed after the flag changes, because CalculateUpdatedKp only acts
                // while the flag is true.
                CalculateUpdatedKp();
            }
        }

        /// <summary>
        /// Exposed the option for input some Coeff Kp as binding property.
        /// </summary>
        public bool Not_Coeff_Kp_Opt
        {
            get
            {
                return !_isOverpressureSizingFactorCalculated;
            }
            set
            {
                _isOverpressureSizingFactorCalculated = !value;
                // Raises the paired Coeff_Kp_Opt notification so the opposite option refreshes; Kp
                // is not recomputed here, so switching to entered mode keeps the current value.
                NotifyPropertyChanged("Coeff_Kp_Opt");

            }
        }

        /// <summary>
        /// Update Kp when over pressure have been changed.
        /// </summary>
        private void CalculateUpdatedKp()
        {
            // m_vm is null in scenario-model mode, so Kp is never recomputed there.
            if (Coeff_Kp_Opt && m_vm != null)
            {
                Coeff_Kp = m_vm.CoeffKpByValues(_overPress);//should use value to calculate , because OverPress might different from inputed value, that be trimmed.
                NotifyPropertyChanged("Coeff_Kp");
            }
        }
        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unityContainer"> unity container.</param>
        /// <param name="vm">viewmodel of psv control.</param>
        public RelievingPressDialog(Microsoft.Practices.Unity.IUnityContainer unityContainer, PSVScenarioControlViewModel vm,bool isRuptureDisk = false)
        {
            // The handler is attached before InitializeComponent; bindings resolve only once
            // Window_Loaded sets the DataContext.
            this.Loaded += this.Window_Loaded;
            m_Container = unityContainer;
            m_vm = vm;
            // Fields are filled from the view model before the controls are created;
            // InitializeProperties dereferences m_vm, so vm must not be null.
            InitializeProperties();
            InitializeComponent();
            _isRuptureDisk = isRuptureDisk;
            Infrastructure.InContextGuidanceExtensions.SetHelpId(this, 9808, unityContainer);
            this.CommandBindings.Add( new System.Windows.Input.CommandBinding(System.Windows.Input.ApplicationCommands.Help,this.HelpExecuted));
            // The Kp section is shown only for the DIERS_1490 sizing method; otherwise its rows
            // are collapsed to zero height and the panel narrows to 320.
            if(vm.SizingMethodValue != Infrastructure.OrificeSizingMethod.DIERS_1490)
            {
                this.gridOSF.Visibility = System.Windows.Visibility.Collapsed;
                this.border1.Visibility = System.Windows.Visibility.Collapsed;
                this.r1.Height = new System.Windows.GridLength(0);
                this.r2.Height = new System.Windows.GridLength(0);
                this.r3.Height = new System.Windows.GridLength(0);
                this.psvboxsp.Width = 320;
            }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unityContainer"> unity container(model) </param>
        /// <param name="scenmodel">viewmodel of psv control</param>
        public RelievingPressDialog(Microsoft.Practices.Unity.IUnityContainer unityContainer, PSVModelLibrary.PSVScenarioModel scenmodel, bool isRuptureDisk = false)
        {
            this.Loaded += this.Window_Loaded;
            m_Container = unityContainer;
            _isRuptureDisk = isRuptureDisk;
            this.m_model = scenmodel;
            _overPress = scenmodel.SpecifiedOverpressurePct;
            // The set pressure is converted from the model's own unit into the default gauge
            // pressure display unit, so the dialog shows and computes in that unit.
            _setPress = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(scenmodel.get_UOMSetPress( true ), PSVControlResources.DefaultUnits.Instance.GaugePressDisplayUnit,
                scenmodel.get_SetPress( true ), "GaugePressure"); 

            InitializeComponent();

            Infrastructure.InContextGuidanceExtensions.SetHelpId(this, 9808, unityContainer);
            this.CommandBindings.Add(new System.Windows.Input.CommandBinding(System.Windows.Input.ApplicationCommands.Help, this.HelpExecuted));

            // This mode offers no Kp editing, so the Kp section is always collapsed.
            this.gridOSF.Visibility = System.Windows.Visibility.Collapsed;
            this.border1.Visibility = System.Windows.Visibility.Collapsed;
            this.r1.Height = new System.Windows.GridLength(0);
            this.r2.Height = new System.Windows.GridLength(0);
            this.r3.Height = new System.Windows.GridLength(0);
            this.psvboxsp.Width = 320;
        }

        void InitializeProperties()
        {
            _overPress = m_vm.OverPress;
            _setPress = m_vm.get_SetPress( true );
            _coeff_Kp = m_vm.Coeff_Kp;
            // Any source other than Calculated, such as Modeled, is treated as an entered Kp.
            if( m_vm.Coeff_Kp_Opt == Infrastructure.ProcessDataSource.Calculated)
            {
                _isOverpressureSizingFactorCalculated = true;
            }
            else
            {
                _isOverpressureSizingFactorCalculated = false;
            }
        }

        #endregion
        #region dialog properties
        /// <summary>
        /// Set Pressure(Exposed as binding property).
        /// </summary>
        public double SetPress
        {
            get { return _setPress; }
            // Only RelPress is notified, because RelPress is the bound value that depends on the
            // set pressure.
            set { _setPress = value; NotifyPropertyChanged("RelPress"); }
        }

        /// <summary>
        /// OverPressure(Exposed as binding property).
        /// </summary>
        public double OverPress
        {
            get { return _overPress; }
            set 
            { 
                _overPress = value;
                // Values outside 0 to 100 are still stored, but Kp is not recomputed and RelPress
                // is not notified for them.
                if(value > 100 || value < 0)
                {    return ; }
                CalculateUpdatedKp();
                NotifyPropertyChanged("RelPress");
            }
        }
        /// <summary>
        /// Relieving Pressure(Exposed as binding property) .
        /// </summary>
        public double RelPress
        {
            // Computed on each read rather than stored; for example, a set pressure of 100 with 10
            // percent overpressure gives (1 + 10/100) * 100 = 110.
            get { return (1 + _overPress /100)* _setPress; }
        }

        #endregion
        #region propertyChanged

        /// <summary>
        /// Backing delegate for PropertyChanged, updated only through the lock-free accessors
        /// below.
        /// </summary>
        System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        /// <summary>
        /// Property changed event.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Lock-free subscribe: the combined delegate is written only if the field still
                // holds the value it was built from; otherwise the loop retries with the newer
                // value.
                System.ComponentModel.PropertyChangedEventHandler expected;
                var current = this.PropertyChangedEvent;
                do
                {
                    expected = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, combined, expected);
                } while (current != expected);
            }
            remove
            {
                // The same retry loop as add, using Delegate.Remove so that a concurrent subscribe
                // is not lost.
                System.ComponentModel.PropertyChangedEventHandler expected;
                var current = this.PropertyChangedEvent;
                do
                {
                    expected = current;
                    System.ComponentModel.PropertyChangedEventHandler reduced = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, reduced, expected);
                } while (current != expected);
            }
        }
        /// <summary>
        /// FireProperty Changed.
        /// </summary>
        /// <param name="propname">property name.</param>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propname = null)
        {
            // The handler is read into a local so that it cannot become null between the check and
            // the invoke.
            var propertyChanged = this.PropertyChangedEvent;
            if (propertyChanged != null)
            {
                propertyChanged.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propname));
            }
        }
        #endregion
        /// <summary>
        /// windows loaded.
        /// </summary>
        private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // From here on, the XAML bindings read this window's own properties.
            this.DataContext = this;
        }

        #region utility
        /// <summary>
        /// OK command.
        /// </summary>
        public System.Windows.Input.ICommand OKCommand
        {
            get
            {
                // A new command is created on each read, each bound to OnOK.
                return new Microsoft.Practices.Composite.Presentation.Commands.DelegateCommand<object>(this.OnOK);
            }
        }
        void OnOK(object arg)
        {
            // Scenario-model mode: only the overpressure is committed.
            if (m_vm == null)
            {
                // IsSameValue is used instead of plain equality, so an unchanged value does not
                // set IsOverPressChanged.
                if(!Infrastructure.Common.IsSameValue(this.OverPress, m_model.SpecifiedOverpressurePct))
                {
                    m_model.SpecifiedOverpressurePct = OverPress;
                    _isOverPressChanged = true;
                }
            }
            else
            {
                // View-model mode: each value is written only when it differs, so an unchanged
                // field is not assigned again.
                if (m_vm.get_SetPress( true ) != SetPress)
                    m_vm.set_SetPress( true, SetPress);
                // NaN is filtered out first, because NaN never equals anything and would otherwise
                // always be written.
                if (!double.IsNaN(OverPress) && m_vm.OverPress != OverPress )
                    m_vm.OverPress = OverPress;
                // When Calculated, the view model's Kp is not overwritten; when entered, the
                // source is set to Modeled and the dialog's Kp is stored.
                if (this.Coeff_Kp_Opt)
                    m_vm.Coeff_Kp_Opt = Infrastructure.ProcessDataSource.Calculated;
                else
                {
                    m_vm.Coeff_Kp_Opt = Infrastructure.ProcessDataSource.Modeled;
                    m_vm.Coeff_Kp = Coeff_Kp;
                }
            }
            // A true DialogResult tells the caller to accept the committed values.
            DialogResult = true;
            Close();
        }
        /// <summary>
        /// Cancel command.
        /// </summary>
        public System.Windows.Input.ICommand CancelCommand
        {
            get
            {
                return new Microsoft.Practices.Composite.Presentation.Commands.DelegateCommand<object>(this.OnCancel);
            }
        }
        void OnCancel(object arg)
        {
            // Nothing is written back on cancel, so the view model or scenario model keeps its
            // earlier values.
            DialogResult = false;
            Close();
        }

        /// <summary>
        /// handling the HelpExecuted event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Input.ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        protected void HelpExecuted(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Topic 9808 matches the help id set in both constructors.
            Infrastructure.Events.PSVHelpEventArgs topic = new Infrastructure.Events.PSVHelpEventArgs();
            topic.TopicID = 9808;
            // The event aggregator is resolved from the stored container, and the help event is
            // published to it; marking the event handled stops it from routing further.
            Microsoft.Practices.Unity.UnityContainerExtensions.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>(m_Container).GetEvent<Infrastructure.Events.PSVShowHelpEvent>().Publish(topic);
            e.Handled = true;	
        }

        private void Window_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // A mouse click on the window moves keyboard focus to grid1, off whichever input
            // control had it.
            grid1.Focus();
        }

        #endregion

    }
}

#pragma warning restore 1591
