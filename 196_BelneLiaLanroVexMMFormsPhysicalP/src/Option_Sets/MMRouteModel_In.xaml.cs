#define COMPILING_WITH_CSWORKS
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Option_Sets
{
    using BelneLia.CydaRa.CxsViewModel;
    
    
    /// <summary>
    /// MMRouteModel_In_ViewModel
    /// </summary>
    public class MMRouteModel_In_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        
        /// <summary>
        /// 'comp' Property
        /// </summary>
        public static readonly CxvPropertyDeclaration comp_Property = CxvPropertyDeclaration.Register("comp", typeof(MMRouteModel_In_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.CC Nodes.MAIN"});
        
        /// <summary>
        /// 'tab0_var' Property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRouteModel_In_ViewModel), new CxvTabItemProperty {
                    CompleteDataPaths = {
                            "@comp"}});
        
        /// <summary>
        /// 'tab1_var' Property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRouteModel_In_ViewModel), new CxvTabItemProperty {
                    CompleteDataPaths = {
                            "@comp"}});
        
        /// <summary>
        /// 'comp' property
        /// </summary>
        public object comp {
            get {
                return this.GetValue(comp_Property);
            }
        }
        
        /// <summary>
        /// 'tab0_var' property
        /// </summary>
        public object tab0_var {
            get {
                return this.GetValue(tab0_var_Property);
            }
        }
        
        /// <summary>
        /// 'tab1_var' property
        /// </summary>
        public object tab1_var {
            get {
                return this.GetValue(tab1_var_Property);
            }
        }
        
        /// <summary>
        /// OnUpdateData
        /// </summary>
        protected override void OnUpdateData() {
            base.OnUpdateData();
            if (this.IsInitialUpdate) {
                
                #line 8 "..\..\..\AspenTech.LanroVex.MMForms.PhysicalProperties\option-sets\MMRouteModel_In.xaml"
                this.ResolveUpdateParameter("NotNeedType", "NotNull");
                
                #line default
                #line hidden
            }
        }
    }
}

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Option_Sets
{
    
    
    /// <summary>
    /// MMRouteModel_In
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMRouteModel.MMRouteModel_In")]
    public class MMRouteModel_In : BelneLia.LanroVex.MMControls.MMTabTemplate, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMTabStrip tabPropSets;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tab0;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tab1;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tabInfo;
        
        private bool _contentLoaded;
        
        public MMRouteModel_In() {
            this.ViewModelType = typeof(MMRouteModel_In_ViewModel);
            this.InitializeComponent();
        }
        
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.PhysicalProperties;component/option-sets/mmroute" +
                    "model_in.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\AspenTech.LanroVex.MMForms.PhysicalProperties\option-sets\MMRouteModel_In.xaml"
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
            this.tabPropSets = ((BelneLia.LanroVex.MMControls.MMTabStrip)(target));
            return;
            case 2:
            this.tab0 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            case 3:
            this.tab1 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            case 4:
            this.tabInfo = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
