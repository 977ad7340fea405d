#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac {
    
    
    /// <summary>
    /// MMMultifrac_ConStr_Input
    /// </summary>
    public partial class MMMultifrac_ConStr_Input : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        
        
        #line 36 "..\..\..\..\Multifrac\Forms\MMMultifrac_ConStr_Input.xaml"
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame1;
        
        #line default
        #line hidden
        
        
        #line 40 "..\..\..\..\Multifrac\Forms\MMMultifrac_ConStr_Input.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel spnColSource_label;
        
        #line default
        #line hidden
        
        
        #line 45 "..\..\..\..\Multifrac\Forms\MMMultifrac_ConStr_Input.xaml"
        internal BelneLia.LanroVex.MMControls.MMSpinBox spnColSource;
        
        #line default
        #line hidden
        
        
        #line 52 "..\..\..\..\Multifrac\Forms\MMMultifrac_ConStr_Input.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel spnStageSource_label;
        
        #line default
        #line hidden
        
        
        #line 57 "..\..\..\..\Multifrac\Forms\MMMultifrac_ConStr_Input.xaml"
        internal BelneLia.LanroVex.MMControls.MMSpinBox spnStageSource;
        
        #line default
        #line hidden
        
        
        #line 64 "..\..\..\..\Multifrac\Forms\MMMultifrac_ConStr_Input.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel cboPhaseSource_label;
        
        #line default
        #line hidden
        
        
        #line 69 "..\..\..\..\Multifrac\Forms\MMMultifrac_ConStr_Input.xaml"
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboPhaseSource;
        
        #line default
        #line hidden
        
        
        #line 79 "..\..\..\..\Multifrac\Forms\MMMultifrac_ConStr_Input.xaml"
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame2;
        
        #line default
        #line hidden
        
        
        #line 83 "..\..\..\..\Multifrac\Forms\MMMultifrac_ConStr_Input.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel spnColumnDest_label;
        
        #line default
        #line hidden
        
        
        #line 88 "..\..\..\..\Multifrac\Forms\MMMultifrac_ConStr_Input.xaml"
        internal BelneLia.LanroVex.MMControls.MMSpinBox spnColumnDest;
        
        #line default
        #line hidden
        
        
        #line 95 "..\..\..\..\Multifrac\Forms\MMMultifrac_ConStr_Input.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel spnStageDest_label;
        
        #line default
        #line hidden
        
        
        #line 100 "..\..\..\..\Multifrac\Forms\MMMultifrac_ConStr_Input.xaml"
        internal BelneLia.LanroVex.MMControls.MMSpinBox spnStageDest;
        
        #line default
        #line hidden
        
        
        #line 112 "..\..\..\..\Multifrac\Forms\MMMultifrac_ConStr_Input.xaml"
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame3;
        
        #line default
        #line hidden
        
        
        #line 115 "..\..\..\..\Multifrac\Forms\MMMultifrac_ConStr_Input.xaml"
        internal BelneLia.LanroVex.MMControls.MMComboEdit spc1_combo;
        
        #line default
        #line hidden
        
        
        #line 118 "..\..\..\..\Multifrac\Forms\MMMultifrac_ConStr_Input.xaml"
        internal BelneLia.LanroVex.MMControls.MMVariableEdit spc1;
        
        #line default
        #line hidden
        
        
        #line 121 "..\..\..\..\Multifrac\Forms\MMMultifrac_ConStr_Input.xaml"
        internal BelneLia.LanroVex.MMControls.MMComboEdit spc2_combo;
        
        #line default
        #line hidden
        
        
        #line 124 "..\..\..\..\Multifrac\Forms\MMMultifrac_ConStr_Input.xaml"
        internal BelneLia.LanroVex.MMControls.MMVariableEdit spc2;
        
        #line default
        #line hidden
        
        
        #line 152 "..\..\..\..\Multifrac\Forms\MMMultifrac_ConStr_Input.xaml"
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame4;
        
        #line default
        #line hidden
        
        
        #line 156 "..\..\..\..\Multifrac\Forms\MMMultifrac_ConStr_Input.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel MMComboBox1_label;
        
        #line default
        #line hidden
        
        
        #line 161 "..\..\..\..\Multifrac\Forms\MMMultifrac_ConStr_Input.xaml"
        internal BelneLia.LanroVex.MMControls.MMComboEdit MMComboBox1;
        
        #line default
        #line hidden
        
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Multifrac;component/mmmultifrac_constr_input.x" +
                    "aml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.MMFrame1 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 2:
            this.spnColSource_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 3:
            this.spnColSource = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 4:
            this.spnStageSource_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 5:
            this.spnStageSource = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 6:
            this.cboPhaseSource_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 7:
            this.cboPhaseSource = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 8:
            this.MMFrame2 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 9:
            this.spnColumnDest_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 10:
            this.spnColumnDest = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 11:
            this.spnStageDest_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 12:
            this.spnStageDest = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 13:
            this.MMFrame3 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 14:
            this.spc1_combo = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 15:
            this.spc1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 16:
            this.spc2_combo = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 17:
            this.spc2 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 18:
            this.MMFrame4 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 19:
            this.MMComboBox1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 20:
            this.MMComboBox1 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}


#pragma warning restore 1591
