#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac {
    
    
    /// <summary>
    /// MMMultifrac_Setup_Config
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMMultifrac.MMMultifrac_Setup_Config")]
    public class MMMultifrac_Setup_Config : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraSetup;
        
        internal BelneLia.LanroVex.MMControls.MMLabel spnNStage_label;
        
        internal BelneLia.LanroVex.MMControls.MMSpinBox spnNStage;
        
        internal BelneLia.LanroVex.MMControls.MMLabel cboCondenser_label;
        
        internal BelneLia.LanroVex.MMControls.MMLabel cboMole_Rdv_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboCondenser;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboMole_Rdv;
        
        internal BelneLia.LanroVex.MMControls.MMLabel cboREBOILER_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboREBOILER;
        
        internal BelneLia.LanroVex.MMControls.MMLabel cboValidP2_label;
        
        internal BelneLia.LanroVex.MMControls.MMLabel cboNphase_label;
        
        internal BelneLia.LanroVex.MMControls.MMTextEdit cboValidP2;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboNphase;
        
        internal BelneLia.LanroVex.MMControls.MMLabel cboInit_Option_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboInit_Option;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame2;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit spc1_combo;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit spc1;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit spc2_combo;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit spc2;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText1_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText1;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// MMMultifrac_Setup_Config Constructor
        /// </summary>
        public MMMultifrac_Setup_Config() {
            // Declare ViewModel type
            this.ViewModelType = typeof(MMMultifrac_Setup_Config_ViewModel);
            InitializeComponent();
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Multifrac;component/mmmultifrac_setup_config." +
                    "xaml", System.UriKind.Relative);
            
            #line 1 "..\..\mmmultifrac_setup_config.xaml"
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
            this.fraSetup = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 2:
            this.spnNStage_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 3:
            this.spnNStage = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 4:
            this.cboCondenser_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 5:
            this.cboMole_Rdv_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 6:
            this.cboCondenser = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 7:
            this.cboMole_Rdv = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 8:
            this.cboREBOILER_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 9:
            this.cboREBOILER = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 10:
            this.cboValidP2_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 11:
            this.cboNphase_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 12:
            this.cboValidP2 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
            return;
            case 13:
            this.cboNphase = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 14:
            this.cboInit_Option_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 15:
            this.cboInit_Option = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 16:
            this.MMFrame2 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 17:
            this.spc1_combo = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 18:
            this.spc1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 19:
            this.spc2_combo = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 20:
            this.spc2 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 21:
            this.MMLBUText1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 22:
            this.MMLBUText1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
