#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Convergence.Conv_Options {
    
    
    /// <summary>
    /// MMConv_Option_Sequen
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMConv_Options.MMConv_Option_Sequen")]
    public class MMConv_Option_Sequen : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
		internal BelneLia.LanroVex.MMControls.MMGroupBox frmTear;
		
		internal BelneLia.LanroVex.MMControls.MMLabel cboSpecLoop_label;
		
		internal BelneLia.LanroVex.MMControls.MMComboEdit cboSpecLoop;
		
		internal BelneLia.LanroVex.MMControls.MMLabel cboUserLoop_label;
		
		internal BelneLia.LanroVex.MMControls.MMComboEdit cboUserLoop;
		
		internal BelneLia.LanroVex.MMControls.MMLabel spnTearWeight_label;
		
		internal BelneLia.LanroVex.MMControls.MMSpinBox spnTearWeight;
		
		internal BelneLia.LanroVex.MMControls.MMLabel spnLoopWeight_label;
		
		internal BelneLia.LanroVex.MMControls.MMSpinBox spnLoopWeight;
		
		internal BelneLia.LanroVex.MMControls.MMCheckBox chkTearVar;
		
		internal BelneLia.LanroVex.MMControls.MMCheckBox chkCheckSeq;
		
		internal BelneLia.LanroVex.MMControls.MMCheckBox MMCheckBox1;
        
        private bool _contentLoaded;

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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Convergence;component/conv-options/mmconv_opt" +
                    "ion_sequen.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\conv-options\mmconv_option_sequen.xaml"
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
            this.frmTear = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 2:
            this.cboSpecLoop_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 3:
            this.cboSpecLoop = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 4:
            this.cboUserLoop_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 5:
            this.cboUserLoop = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 6:
            this.spnTearWeight_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 7:
            this.spnTearWeight = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 8:
            this.spnLoopWeight_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 9:
            this.spnLoopWeight = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 10:
            this.chkTearVar = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
            return;
            case 11:
            this.chkCheckSeq = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
            return;
            case 12:
            this.MMCheckBox1 = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
            return;
            }
            this._contentLoaded = true;
        }

        public MMConv_Option_Sequen() : base() {
            this.ViewModelType = typeof(MMConv_Option_Sequen_ViewModel);
            InitializeComponent();
        }
        
    }
}

#pragma warning restore 1591
