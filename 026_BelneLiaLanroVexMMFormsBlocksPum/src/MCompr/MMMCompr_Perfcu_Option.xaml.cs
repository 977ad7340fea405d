#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr {
    using BelneLia.CydaRa.CxsViewModel;
    
    
    /// <summary>
    /// MMMCompr_Perfcu_Option_ViewModel
    /// </summary>
    public class MMMCompr_Perfcu_Option_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMFrame6_state_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboSPline_MultiMap_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMCheckBox1_var1_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMCheckBox2_var1_Property;
        
        /// <summary>
        /// MMFrame6_state Property
        /// </summary>
        public object MMFrame6_state {
            get {
                return this.GetValue(MMFrame6_state_Property);
            }
        }
        
        /// <summary>
        /// MMComboBox1_MultiMap Property
        /// </summary>
        public object MMComboBox1_MultiMap {
            get {
                return this.GetValue(MMComboBox1_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// cboSPline_MultiMap Property
        /// </summary>
        public object cboSPline_MultiMap {
            get {
                return this.GetValue(cboSPline_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// MMCheckBox1_var1 Property
        /// </summary>
        public object MMCheckBox1_var1 {
            get {
                return this.GetValue(MMCheckBox1_var1_Property);
            }
        }
        
        /// <summary>
        /// MMCheckBox2_var1 Property
        /// </summary>
        public object MMCheckBox2_var1 {
            get {
                return this.GetValue(MMCheckBox2_var1_Property);
            }
        }
        
        public MMMCompr_Perfcu_Option_ViewModel() {
        }
        
        static MMMCompr_Perfcu_Option_ViewModel() {
            System.Type ownerType = typeof(MMMCompr_Perfcu_Option_ViewModel);
            
            CxvGroupBoxProperty frameState = new CxvGroupBoxProperty();
            frameState.IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CSET" };
            MMFrame6_state_Property = CxvPropertyDeclaration.Register("MMFrame6_state", ownerType, frameState);
            
            CxvMultiMapProperty extrapolationMethod = new CxvMultiMapProperty();
            extrapolationMethod.Variables.Add(new CxvMultiMapVariable() { Name = "_MMComboBox1_EXTRAP_METH", DataPath = "@main.Input.EXTRAP_METH" });
            CxvMultiMapOption defaultOption = new CxvMultiMapOption() { Display = "Default", DisplayResourceKey = "MMMCompr_Perfcu_Option_ViewModel__CxvMultiMapOption_Display_Default", Value = "MMComboBox1_MultiMapOption_1" };
            defaultOption.Values.Add(new CxvMultiMapValue() { Variable = "_MMComboBox1_EXTRAP_METH", Value = "DEFAULT" });
            extrapolationMethod.Options.Add(defaultOption);
            CxvMultiMapOption endpointOption = new CxvMultiMapOption() { Display = "Endpoint", DisplayResourceKey = "MMMCompr_Perfcu_Option_ViewModel__CxvMultiMapOption_Display_Endpoint", Value = "MMComboBox1_MultiMapOption_2" };
            endpointOption.Values.Add(new CxvMultiMapValue() { Variable = "_MMComboBox1_EXTRAP_METH", Value = "ENDPOINT" });
            extrapolationMethod.Options.Add(endpointOption);
            extrapolationMethod.IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.EXTRAPME" };
            MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", ownerType, extrapolationMethod);
            
            CxvMultiMapProperty splineFit = new CxvMultiMapProperty();
            splineFit.Variables.Add(new CxvMultiMapVariable() { Name = "_cboSPline_SPLINE_FIT", DataPath = "@main.Input.SPLINE_FIT" });
            CxvMultiMapOption hermiteOption = new CxvMultiMapOption() { Display = "Hermite", DisplayResourceKey = "MMMCompr_Perfcu_Option_ViewModel__CxvMultiMapOption_Display_Hermite", Value = "cboSPline_MultiMapOption_1" };
            hermiteOption.Values.Add(new CxvMultiMapValue() { Variable = "_cboSPline_SPLINE_FIT", Value = "HERMITE" });
            splineFit.Options.Add(hermiteOption);
            CxvMultiMapOption harwellOption = new CxvMultiMapOption() { Display = "Harwell", DisplayResourceKey = "MMMCompr_Perfcu_Option_ViewModel__CxvMultiMapOption_Display_Harwell", Value = "cboSPline_MultiMapOption_2" };
            harwellOption.Values.Add(new CxvMultiMapValue() { Variable = "_cboSPline_SPLINE_FIT", Value = "HARWELL" });
            splineFit.Options.Add(harwellOption);
            CxvMultiMapOption linearOption = new CxvMultiMapOption() { Display = "Linear", DisplayResourceKey = "MMMCompr_Perfcu_Option_ViewModel__CxvMultiMapOption_Display_Linear", Value = "cboSPline_MultiMapOption_3" };
            linearOption.Values.Add(new CxvMultiMapValue() { Variable = "_cboSPline_SPLINE_FIT", Value = "LINEAR" });
            splineFit.Options.Add(linearOption);
            splineFit.IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CCTABDATA" };
            cboSPline_MultiMap_Property = CxvPropertyDeclaration.Register("cboSPline_MultiMap", ownerType, splineFit);
            
            MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", ownerType, new CxvBooleanProperty() { DataPath = "@main.Input.EXTRAPOLATE", TrueValue = "YES", FalseValue = "NO" });
            
            CxvBooleanProperty machineNumber = new CxvBooleanProperty() { DataPath = "@main.Input.OPT_MACHNO", TrueValue = "YES", FalseValue = "NO" };
            machineNumber.IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.MACH" };
            MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox2_var1", ownerType, machineNumber);
        }
    }
    
    /// <summary>
    /// MMMCompr_Perfcu_Option
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMMCompr.MMMCompr_Perfcu_Option")]
    public class MMMCompr_Perfcu_Option : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame6;
        
        internal BelneLia.LanroVex.MMControls.MMLabel cboSPline_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboSPline;
        
        internal BelneLia.LanroVex.MMControls.MMCheckBox MMCheckBox1;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMComboBox1_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit MMComboBox1;
        
        internal BelneLia.LanroVex.MMControls.MMCheckBox MMCheckBox2;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// MMMCompr_Perfcu_Option
        /// </summary>
        public MMMCompr_Perfcu_Option() {
            base.ViewModelType = typeof(MMMCompr_Perfcu_Option_ViewModel);
            InitializeComponent();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Pump_Compr;component/mcompr/mmmcompr_per" +
                    "fcu_option.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\MCompr\MMMCompr_Perfcu_Option.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.MMFrame6 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 2:
            this.cboSPline_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 3:
            this.cboSPline = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 4:
            this.MMCheckBox1 = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
            return;
            case 5:
            this.MMComboBox1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 6:
            this.MMComboBox1 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 7:
            this.MMCheckBox2 = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
