#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr {
    
    
    /// <summary>
    /// MMMCompr_Perfcu_Effici
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMMCompr.MMMCompr_Perfcu_Effici")]
    public class MMMCompr_Perfcu_Effici : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame2;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLabel17;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMComboBox4_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit MMComboBox4;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame13_1;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMMenuButton6_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit MMMenuButton6;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMMenuButton2_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit MMMenuButton2;
        
        internal BelneLia.LanroVex.MMControls.MMScrollArea MMScrollArea2_7;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame13_0;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLabel1;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit MMMenuButton5;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLabel2;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit MMMenuButton3;
        
        internal BelneLia.LanroVex.MMControls.MMScrollAreaManualLayout MMScrollArea3_7;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame5_0;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMMenuButton7_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit MMMenuButton7;
        
        internal BelneLia.LanroVex.MMControls.MMScrollArea MMScrollArea1_0;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame5_1;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMMenuButton4_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit MMMenuButton4;
        
        internal BelneLia.LanroVex.MMControls.MMScrollArea MMScrollArea1_1;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// MMMCompr_Perfcu_Effici
        /// </summary>
        public MMMCompr_Perfcu_Effici() {
            base.ViewModelType = typeof(MMMCompr_Perfcu_Effici_ViewModel);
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
                    "fcu_effici.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\MCompr\MMMCompr_Perfcu_Effici.xaml"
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
            this.MMFrame2 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 2:
            this.MMLabel17 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 3:
            this.MMComboBox4_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 4:
            this.MMComboBox4 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 5:
            this.MMFrame13_1 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 6:
            this.MMMenuButton6_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 7:
            this.MMMenuButton6 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 8:
            this.MMMenuButton2_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 9:
            this.MMMenuButton2 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 10:
            this.MMScrollArea2_7 = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            case 11:
            this.MMFrame13_0 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 12:
            this.MMLabel1 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 13:
            this.MMMenuButton5 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 14:
            this.MMLabel2 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 15:
            this.MMMenuButton3 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 16:
            this.MMScrollArea3_7 = ((BelneLia.LanroVex.MMControls.MMScrollAreaManualLayout)(target));
            return;
            case 17:
            this.MMFrame5_0 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 18:
            this.MMMenuButton7_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 19:
            this.MMMenuButton7 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 20:
            this.MMScrollArea1_0 = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            case 21:
            this.MMFrame5_1 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 22:
            this.MMMenuButton4_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 23:
            this.MMMenuButton4 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 24:
            this.MMScrollArea1_1 = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
