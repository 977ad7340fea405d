namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    using System;
    
    
    public partial class MMPetrofrac_Setup_Steam : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame1;

        internal BelneLia.LanroVex.MMControls.MMLabel cboSSname_label;

        internal BelneLia.LanroVex.MMControls.MMComboEdit cboSSname;

        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText1_label;

        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText1;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Petrofrac;component/mmpetrofrac_setup_steam.xaml" +
                    "", System.UriKind.Relative);
            
            #line 1 "..\..\..\Forms\Blocks\Petrofrac\MMPetrofrac_Setup_Steam.xaml"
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
            this.cboSSname_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 3:
            this.cboSSname = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 4:
            this.MMLBUText1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 5:
            this.MMLBUText1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
