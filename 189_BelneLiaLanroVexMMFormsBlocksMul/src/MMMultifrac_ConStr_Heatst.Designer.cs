#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac {
    
    
    /// <summary>
    /// MMMultifrac_ConStr_Heatst
    /// </summary>
    public partial class MMMultifrac_ConStr_Heatst : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        
        
        #line 41 "..\..\..\..\Multifrac\Forms\MMMultifrac_ConStr_Heatst.xaml"
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame5;
        
        #line default
        #line hidden
        
        
        #line 45 "..\..\..\..\Multifrac\Forms\MMMultifrac_ConStr_Heatst.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel cboInlet_label;
        
        #line default
        #line hidden
        
        
        #line 50 "..\..\..\..\Multifrac\Forms\MMMultifrac_ConStr_Heatst.xaml"
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboInlet;
        
        #line default
        #line hidden
        
        
        #line 57 "..\..\..\..\Multifrac\Forms\MMMultifrac_ConStr_Heatst.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel cboOutlet_label;
        
        #line default
        #line hidden
        
        
        #line 62 "..\..\..\..\Multifrac\Forms\MMMultifrac_ConStr_Heatst.xaml"
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboOutlet;
        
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Multifrac;component/mmmultifrac_constr_heatst.x" +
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
            this.MMFrame5 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 2:
            this.cboInlet_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 3:
            this.cboInlet = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 4:
            this.cboOutlet_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 5:
            this.cboOutlet = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}


#pragma warning restore 1591
