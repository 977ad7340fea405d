#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.T_Dependent {
    
    
    /// <summary>
    /// MMParam_Bi_Cor_UNIQ
    /// </summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("MMParam_Bi_Cor.MMParam_Bi_Cor_UNIQ")]
    public partial class MMParam_Bi_Cor_UNIQ : BelneLia.LanroVex.MMControls.MMTabPage, global::System.Windows.Markup.IComponentConnector {
        
        
        #line 19 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_UNIQ.xaml"
        internal BelneLia.LanroVex.MMControls.MMGroupBox frmDechemaDB;
        
        #line default
        #line hidden
        
        
        #line 21 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_UNIQ.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuComponentI_label;
        
        #line default
        #line hidden
        
        
        #line 22 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_UNIQ.xaml"
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuComponentI;
        
        #line default
        #line hidden
        
        
        #line 23 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_UNIQ.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuComponentj_label;
        
        #line default
        #line hidden
        
        
        #line 24 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_UNIQ.xaml"
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuComponentj;
        
        #line default
        #line hidden
        
        
        #line 25 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_UNIQ.xaml"
        internal BelneLia.LanroVex.MMControls.MMOptionGroup MMOptionGroup1;
        
        #line default
        #line hidden
        
        
        #line 26 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_UNIQ.xaml"
        internal BelneLia.LanroVex.MMControls.MMOptionButton MMOptionGroup1_opt0;
        
        #line default
        #line hidden
        
        
        #line 27 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_UNIQ.xaml"
        internal BelneLia.LanroVex.MMControls.MMOptionButton MMOptionGroup1_opt1;
        
        #line default
        #line hidden
        
        
        #line 28 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_UNIQ.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuaij_label;
        
        #line default
        #line hidden
        
        
        #line 29 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_UNIQ.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText1_label;
        
        #line default
        #line hidden
        
        
        #line 30 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_UNIQ.xaml"
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuaij;
        
        #line default
        #line hidden
        
        
        #line 31 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_UNIQ.xaml"
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText1;
        
        #line default
        #line hidden
        
        
        #line 32 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_UNIQ.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel MMLabel1_1;
        
        #line default
        #line hidden
        
        
        #line 33 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_UNIQ.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel lblUnitsi;
        
        #line default
        #line hidden
        
        
        #line 34 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_UNIQ.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel MMLabel2_2;
        
        #line default
        #line hidden
        
        
        #line 35 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_UNIQ.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel lblUnitsj;
        
        #line default
        #line hidden
        
        
        #line 36 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_UNIQ.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel lblRvalue;
        
        #line default
        #line hidden
        
        
        #line 37 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_UNIQ.xaml"
        internal BelneLia.LanroVex.MMControls.MMTextBlock MMLabel1_0;
        
        #line default
        #line hidden
        
        
        #line 38 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_UNIQ.xaml"
        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdOK;
        
        #line default
        #line hidden
        
        
        #line 39 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_UNIQ.xaml"
        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdCancel;
        
        #line default
        #line hidden

        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.PhysicalProperties;component/parameters/binary%20in" +
                    "teraction/t-dependent/mmparam_bi_cor_uniq.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_UNIQ.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.frmDechemaDB = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 2:
            this.lbtuComponentI_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 3:
            this.lbtuComponentI = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 4:
            this.lbtuComponentj_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 5:
            this.lbtuComponentj = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 6:
            this.MMOptionGroup1 = ((BelneLia.LanroVex.MMControls.MMOptionGroup)(target));
            return;
            case 7:
            this.MMOptionGroup1_opt0 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
            return;
            case 8:
            this.MMOptionGroup1_opt1 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
            return;
            case 9:
            this.lbtuaij_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 10:
            this.MMLBUText1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 11:
            this.lbtuaij = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 12:
            this.MMLBUText1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 13:
            this.MMLabel1_1 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 14:
            this.lblUnitsi = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 15:
            this.MMLabel2_2 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 16:
            this.lblUnitsj = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 17:
            this.lblRvalue = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 18:
            this.MMLabel1_0 = ((BelneLia.LanroVex.MMControls.MMTextBlock)(target));
            return;
            case 19:
            this.cmdOK = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            case 20:
            this.cmdCancel = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
