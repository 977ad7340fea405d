#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    
    
    /// <summary>
    /// MMPetrofrac_Subrou_TraySP
    /// </summary>
    public partial class MMPetrofrac_Subrou_TraySP : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        
        
        #line 16 "..\..\..\..\..\AspenPlus\MMForms.Blocks.Petrofrac\MMPetrofrac_Subrou_TraySP.xaml"
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame1;
        
        #line default
        #line hidden
        
        
        #line 17 "..\..\..\..\..\AspenPlus\MMForms.Blocks.Petrofrac\MMPetrofrac_Subrou_TraySP.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuSubModel_label;
        
        #line default
        #line hidden
        
        
        #line 19 "..\..\..\..\..\AspenPlus\MMForms.Blocks.Petrofrac\MMPetrofrac_Subrou_TraySP.xaml"
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuSubModel;
        
        #line default
        #line hidden
        
        
        #line 24 "..\..\..\..\..\AspenPlus\MMForms.Blocks.Petrofrac\MMPetrofrac_Subrou_TraySP.xaml"
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame5;
        
        #line default
        #line hidden
        
        
        #line 25 "..\..\..\..\..\AspenPlus\MMForms.Blocks.Petrofrac\MMPetrofrac_Subrou_TraySP.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel MMSpinBox1_label;
        
        #line default
        #line hidden
        
        
        #line 27 "..\..\..\..\..\AspenPlus\MMForms.Blocks.Petrofrac\MMPetrofrac_Subrou_TraySP.xaml"
        internal BelneLia.LanroVex.MMControls.MMSpinBox MMSpinBox1;
        
        #line default
        #line hidden
        
        
        #line 34 "..\..\..\..\..\AspenPlus\MMForms.Blocks.Petrofrac\MMPetrofrac_Subrou_TraySP.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel MMSpinBox2_label;
        
        #line default
        #line hidden
        
        
        #line 36 "..\..\..\..\..\AspenPlus\MMForms.Blocks.Petrofrac\MMPetrofrac_Subrou_TraySP.xaml"
        internal BelneLia.LanroVex.MMControls.MMSpinBox MMSpinBox2;
        
        #line default
        #line hidden
        
        
        #line 53 "..\..\..\..\..\AspenPlus\MMForms.Blocks.Petrofrac\MMPetrofrac_Subrou_TraySP.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel MMLabel7;
        
        #line default
        #line hidden
        
        
        #line 58 "..\..\..\..\..\AspenPlus\MMForms.Blocks.Petrofrac\MMPetrofrac_Subrou_TraySP.xaml"
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame4;
        
        #line default
        #line hidden
        
        
        #line 59 "..\..\..\..\..\AspenPlus\MMForms.Blocks.Petrofrac\MMPetrofrac_Subrou_TraySP.xaml"
        internal BelneLia.LanroVex.MMControls.MMScrollArea grdParamArray_Int;
        
        #line default
        #line hidden
        
        
        #line 74 "..\..\..\..\..\AspenPlus\MMForms.Blocks.Petrofrac\MMPetrofrac_Subrou_TraySP.xaml"
        internal BelneLia.LanroVex.MMControls.MMScrollArea grdParamArray_Real;
        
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Petrofrac;component/mmpetrofrac_subrou_tray" +
                    "sp.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\..\AspenPlus\MMForms.Blocks.Petrofrac\MMPetrofrac_Subrou_TraySP.xaml"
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
            this.MMFrame1 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 2:
            this.lbtuSubModel_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 3:
            this.lbtuSubModel = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 4:
            this.MMFrame5 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 5:
            this.MMSpinBox1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 6:
            this.MMSpinBox1 = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 7:
            this.MMSpinBox2_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 8:
            this.MMSpinBox2 = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 9:
            this.MMLabel7 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 10:
            this.MMFrame4 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 11:
            this.grdParamArray_Int = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            case 12:
            this.grdParamArray_Real = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
