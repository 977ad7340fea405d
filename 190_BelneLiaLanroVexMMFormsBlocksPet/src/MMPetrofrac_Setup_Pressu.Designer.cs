namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    using System;
    
    
    public partial class MMPetrofrac_Setup_Pressu : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMLabel cboView_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboView;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraTop_0;

        internal BelneLia.LanroVex.MMControls.MMLabel lbtuPRES1_label;

        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuPRES1;

        internal BelneLia.LanroVex.MMControls.MMGroupBox fraTop_1;

        internal BelneLia.LanroVex.MMControls.MMLabel lbtuPRES2_label;

        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuPRES2;

        internal BelneLia.LanroVex.MMControls.MMOptionGroup ogrOPT_PRES;

        internal BelneLia.LanroVex.MMControls.MMOptionButton ogrOPT_PRES_opt0;

        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuDP_COND;

        internal BelneLia.LanroVex.MMControls.MMOptionButton ogrOPT_PRES_opt1;

        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuDP_STAGE;

        internal BelneLia.LanroVex.MMControls.MMOptionButton ogrOPT_PRES_opt2;

        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuDP_COL;

        internal BelneLia.LanroVex.MMControls.MMGroupBox fraPress_Profile;

        internal BelneLia.LanroVex.MMControls.MMScrollArea grdPress_Prof;

        internal BelneLia.LanroVex.MMControls.MMGroupBox fraCol_Sec;

        internal BelneLia.LanroVex.MMControls.MMLabel lbtuCol_Sec_label;

        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuCol_Sec;

        internal BelneLia.LanroVex.MMControls.MMScrollArea grdPressure_Drop;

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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Petrofrac;component/mmpetrofrac_setup_pressu.xaml" +
                    "", System.UriKind.Relative);
            
            #line 1 "..\..\..\Forms\Blocks\Petrofrac\MMPetrofrac_Setup_Pressu.xaml"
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
            this.cboView_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 2:
            this.cboView = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 3:
            this.fraTop_0 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 4:
            this.lbtuPRES1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 5:
            this.lbtuPRES1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 6:
            this.fraTop_1 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 7:
            this.lbtuPRES2_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 8:
            this.lbtuPRES2 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 9:
            this.ogrOPT_PRES = ((BelneLia.LanroVex.MMControls.MMOptionGroup)(target));
            return;
            case 10:
            this.ogrOPT_PRES_opt0 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
            return;
            case 11:
            this.lbtuDP_COND = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 12:
            this.ogrOPT_PRES_opt1 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
            return;
            case 13:
            this.lbtuDP_STAGE = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 14:
            this.ogrOPT_PRES_opt2 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
            return;
            case 15:
            this.lbtuDP_COL = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 16:
            this.fraPress_Profile = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 17:
            this.grdPress_Prof = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            case 18:
            this.fraCol_Sec = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 19:
            this.lbtuCol_Sec_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 20:
            this.lbtuCol_Sec = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 21:
            this.grdPressure_Drop = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
