#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.T_Dependent {
    
    
    /// <summary>
    /// MMParam_Bi_Cor_Search
    /// </summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("MMParam_Bi_Cor.MMParam_Bi_Cor_Search")]
    public partial class MMParam_Bi_Cor_Search : BelneLia.LanroVex.MMControls.MMTabPage, global::System.Windows.Markup.IComponentConnector {
        
        
        #line 19 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_Search.xaml"
        internal BelneLia.LanroVex.MMControls.MMGroupBox frmSearchDB;
        
        #line default
        #line hidden
        
        
        #line 21 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_Search.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel cboCID1_label;
        
        #line default
        #line hidden
        
        
        #line 22 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_Search.xaml"
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboCID1;
        
        #line default
        #line hidden
        
        
        #line 23 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_Search.xaml"
        internal BelneLia.LanroVex.MMControls.MMLabel MMComboBox1_label;
        
        #line default
        #line hidden
        
        
        #line 24 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_Search.xaml"
        internal BelneLia.LanroVex.MMControls.MMComboEdit MMComboBox1;
        
        #line default
        #line hidden
        
        
        #line 25 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_Search.xaml"
        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdSearch;
        
        #line default
        #line hidden
        
        
        #line 26 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_Search.xaml"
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
                    "teraction/t-dependent/mmparam_bi_cor_search.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\Parameters\Binary Interaction\T-Dependent\MMParam_Bi_Cor_Search.xaml"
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
            this.frmSearchDB = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 2:
            this.cboCID1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 3:
            this.cboCID1 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 4:
            this.MMComboBox1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 5:
            this.MMComboBox1 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 6:
            this.cmdSearch = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            case 7:
            this.cmdCancel = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
