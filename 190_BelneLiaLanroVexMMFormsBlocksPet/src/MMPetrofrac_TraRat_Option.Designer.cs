#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    
    
    /// <summary>
    /// MMPetrofrac_TraRat_Option
    /// </summary>
    public partial class MMPetrofrac_TraRat_Option : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraDesign_Param;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuTA_Sysfac_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuTA_Sysfac;
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText1_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText1;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuTA_Over_Desi_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuTA_Over_Desi;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuTA_Eff_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuTA_Eff;
        internal BelneLia.LanroVex.MMControls.MMLabel cboFldMe2_label;
        internal BelneLia.LanroVex.MMControls.MMLabel cboTA_Flood_Met_label;
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboFldMe2;
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboTA_Flood_Met;
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraPressure;
        internal BelneLia.LanroVex.MMControls.MMCheckBox chkTA_P_Update;
        internal BelneLia.LanroVex.MMControls.MMLabel cboP_Fix_label;
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboP_Fix;
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraHydraulic;
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText2_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText2;
        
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Petrofrac;component/mmpetrofrac_trarat_optio" +
                    "n.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.fraDesign_Param = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 2:
            this.lbtuTA_Sysfac_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 3:
            this.lbtuTA_Sysfac = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 4:
            this.MMLBUText1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 5:
            this.MMLBUText1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 6:
            this.lbtuTA_Over_Desi_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 7:
            this.lbtuTA_Over_Desi = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 8:
            this.lbtuTA_Eff_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 9:
            this.lbtuTA_Eff = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 10:
            this.cboFldMe2_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 11:
            this.cboTA_Flood_Met_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 12:
            this.cboFldMe2 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 13:
            this.cboTA_Flood_Met = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 14:
            this.fraPressure = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 15:
            this.chkTA_P_Update = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
            return;
            case 16:
            this.cboP_Fix_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 17:
            this.cboP_Fix = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 18:
            this.fraHydraulic = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 19:
            this.MMLBUText2_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 20:
            this.MMLBUText2 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
