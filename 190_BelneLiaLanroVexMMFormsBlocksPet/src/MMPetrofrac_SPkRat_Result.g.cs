#pragma warning disable CS1591
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    
    
    public class MMPetrofrac_SPkRat_Result_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText7_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMPetrofrac_SPkRat_Result_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Output.LUMAX_PR_S.@id.@id2"});
        
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox14_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox14_var1", typeof(MMPetrofrac_SPkRat_Result_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Output.LUMAX_PR_S.@id.@id2"});
        
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox1_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMPetrofrac_SPkRat_Result_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Output.START_STG6.@id.@id2"});
        
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox2_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMPetrofrac_SPkRat_Result_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Output.STOP_STG7.@id.@id2"});
        
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox3_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMPetrofrac_SPkRat_Result_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Output.DIAM5.@id.@id2"});
        
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox4_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMPetrofrac_SPkRat_Result_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Output.FLOOD_FAC8.@id.@id2"});
        
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox5_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMPetrofrac_SPkRat_Result_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Output.CAPAC_FAC3.@id.@id2"});
        
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox6_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMPetrofrac_SPkRat_Result_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Output.DP_SECTION4.@id.@id2"});
        
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox7_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(MMPetrofrac_SPkRat_Result_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Output.AVGDP_HT6.@id.@id2"});
        
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox8_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(MMPetrofrac_SPkRat_Result_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Output.HOLDUP6.@id.@id2"});
        
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox9_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof(MMPetrofrac_SPkRat_Result_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Output.SPAREA3.@id.@id2"});
        
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox10_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof(MMPetrofrac_SPkRat_Result_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Output.VOIDFR3.@id.@id2"});
        
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox11_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox11_var1", typeof(MMPetrofrac_SPkRat_Result_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Output.STICH7.@id.@id2"});
        
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox12_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox12_var1", typeof(MMPetrofrac_SPkRat_Result_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Output.STICH8.@id.@id2"});
        
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox13_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox13_var1", typeof(MMPetrofrac_SPkRat_Result_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Output.STICH9.@id.@id2"});
        
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMPetrofrac_SPkRat_Result_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Output.DIAM5.@id.@id2"});
        
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText2_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMPetrofrac_SPkRat_Result_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Output.CAPAC_FAC3.@id.@id2"});
        
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText3_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMPetrofrac_SPkRat_Result_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Output.DP_SECTION4.@id.@id2"});
        
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText4_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMPetrofrac_SPkRat_Result_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Output.AVGDP_HT6.@id.@id2"});
        
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText5_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMPetrofrac_SPkRat_Result_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Output.HOLDUP6.@id.@id2"});
        
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText6_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMPetrofrac_SPkRat_Result_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                    DataPath = "@main.Output.SPAREA3.@id.@id2"});
        
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration gesprstichlm_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("gesprstichlm_Property", typeof(MMPetrofrac_SPkRat_Result_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty() {
                    DataPath = "@main.CC Nodes.GESPRSTICHLM.@id.@id2"});
        
        public MMPetrofrac_SPkRat_Result_ViewModel() {
        }
        
        public object MMLBUText7_var1 {
            get {
                return this.GetValue(MMLBUText7_var1_Property);
            }
        }

        public object MMTextBox14_var1 {
            get {
                return this.GetValue(MMTextBox14_var1_Property);
            }
        }
        
        public object MMTextBox1_var1 {
            get {
                return this.GetValue(MMTextBox1_var1_Property);
            }
        }
        
        public object MMTextBox2_var1 {
            get {
                return this.GetValue(MMTextBox2_var1_Property);
            }
        }
        
        public object MMTextBox3_var1 {
            get {
                return this.GetValue(MMTextBox3_var1_Property);
            }
        }
        
        public object MMTextBox4_var1 {
            get {
                return this.GetValue(MMTextBox4_var1_Property);
            }
        }
        
        public object MMTextBox5_var1 {
            get {
                return this.GetValue(MMTextBox5_var1_Property);
            }
        }
        
        public object MMTextBox6_var1 {
            get {
                return this.GetValue(MMTextBox6_var1_Property);
            }
        }
        
        public object MMTextBox7_var1 {
            get {
                return this.GetValue(MMTextBox7_var1_Property);
            }
        }
        
        public object MMTextBox8_var1 {
            get {
                return this.GetValue(MMTextBox8_var1_Property);
            }
        }
        
        public object MMTextBox9_var1 {
            get {
                return this.GetValue(MMTextBox9_var1_Property);
            }
        }
        
        public object MMTextBox10_var1 {
            get {
                return this.GetValue(MMTextBox10_var1_Property);
            }
        }
        
        public object MMTextBox11_var1 {
            get {
                return this.GetValue(MMTextBox11_var1_Property);
            }
        }
        
        public object MMTextBox12_var1 {
            get {
                return this.GetValue(MMTextBox12_var1_Property);
            }
        }
        
        public object MMTextBox13_var1 {
            get {
                return this.GetValue(MMTextBox13_var1_Property);
            }
        }
        
        public object MMLBUText1_var1 {
            get {
                return this.GetValue(MMLBUText1_var1_Property);
            }
        }
        
        public object MMLBUText2_var1 {
            get {
                return this.GetValue(MMLBUText2_var1_Property);
            }
        }
        
        public object MMLBUText3_var1 {
            get {
                return this.GetValue(MMLBUText3_var1_Property);
            }
        }
        
        public object MMLBUText4_var1 {
            get {
                return this.GetValue(MMLBUText4_var1_Property);
            }
        }
        
        public object MMLBUText5_var1 {
            get {
                return this.GetValue(MMLBUText5_var1_Property);
            }
        }
        
        public object MMLBUText6_var1 {
            get {
                return this.GetValue(MMLBUText6_var1_Property);
            }
        }
        
        public object gesprstichlm {
            get {
                return this.GetValue(gesprstichlm_Property);
            }
        }
    }
}

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    
    
    /// <summary>
    /// MMPetrofrac_SPkRat_Result
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMPetrofrac.MMPetrofrac_SPkRat_Result")]
    public class MMPetrofrac_SPkRat_Result : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMScrollAreaManualLayout MMScrollArea1;
        
        private bool _contentLoaded;
        
        public MMPetrofrac_SPkRat_Result() {
            base.ViewModelType = typeof(MMPetrofrac_SPkRat_Result_ViewModel);
            InitializeComponent();
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Petrofrac;component/mmpetrofrac_spkrat_result." +
                    "xaml", System.UriKind.Relative);
            
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            #pragma warning disable 1591

            switch (connectionId)
            {
            case 1:
            this.MMScrollArea1 = ((BelneLia.LanroVex.MMControls.MMScrollAreaManualLayout)(target));
            return;
            }
            this._contentLoaded = true;
            #pragma warning restore 1591
        }
    }
}

#pragma warning restore CS1591
