namespace BelneLia.LanroVex.MMForms.Convergence.Batch_Options {
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System;
    using System.Windows.Markup;
    
    
    /// <summary>
    /// MMBatchOptions_Setup_ViewModel
    /// </summary>
    public class MMBatchOptions_Setup_ViewModel : MMBatchProcessTabPageViewModel {
        
        public static readonly CxvPropertyDeclaration ENTMAIN_Property = CxvPropertyDeclaration.Register("ENTMAIN", typeof(MMBatchOptions_Setup_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.CC Nodes.ENTMAIN",
                });
        
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMBatchOptions_Setup_ViewModel), new CxvTabItemProperty {
                    EnteredDataPaths = {
                        "@ENTMAIN",
                    },
                });
        
        public object ENTMAIN {
            get {
                return this.GetValue(ENTMAIN_Property);
            }
        }
        
        public object tab0_var {
            get {
                return this.GetValue(tab0_var_Property);
            }
        }
    }
    
    /// <summary>
    /// MMBatchOptions_Setup
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMBatchOptions.MMBatchOptions_Setup")]
    public class MMBatchOptions_Setup : MMTabTemplate, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMTabStrip TabConvOpt;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tab0;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// MMBatchOptions_Setup
        /// </summary>
        public MMBatchOptions_Setup() {
            this.ViewModelType = typeof(MMBatchOptions_Setup_ViewModel);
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Convergence;component/batch-options/mmbatchoption" +
                    "s_setup..xaml", System.UriKind.Relative);

            
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.TabConvOpt = ((BelneLia.LanroVex.MMControls.MMTabStrip)(target));
            return;
            case 2:
            this.tab0 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
