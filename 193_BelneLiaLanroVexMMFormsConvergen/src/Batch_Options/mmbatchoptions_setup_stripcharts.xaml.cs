namespace BelneLia.LanroVex.MMForms.Convergence.Batch_Options {
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Baml2006;
    using System.Windows.Controls;
    using System.Windows.Markup;
    
    
    public class MMBatchOptions_Setup_StripCharts_ViewModel : MMTabPageViewModel {
    }
    
    /// <summary>
    /// MMBatchOptions_Setup_StripCharts
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMBatchOptions.MMBatchOptions_Setup_StripCharts")]
    public class MMBatchOptions_Setup_StripCharts : MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMOptionGroup ogrConfig;
        
        internal BelneLia.LanroVex.MMControls.MMOptionButton ogrConfig_MultiMap_opt1;
        
        internal BelneLia.LanroVex.MMControls.MMOptionButton ogrConfig_MultiMap_opt2;
        
        internal BelneLia.LanroVex.MMControls.MMLabel Config_label;
        
        internal BelneLia.LanroVex.MMControls.MMCheckBox chkDerivSw;
        
        internal BelneLia.LanroVex.MMControls.MMCheckBox chkEstStep;
        
        internal BelneLia.LanroVex.MMControls.MMCheckBox chkDerivSw1;
        
        internal BelneLia.LanroVex.MMControls.MMCheckBox chkEstStep2;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// MMBatchOptions_Setup_StripCharts
        /// </summary>
        public MMBatchOptions_Setup_StripCharts() {
            this.InitializeComponent();
            this.ViewModelType = typeof(MMBatchOptions_Setup_StripCharts_ViewModel);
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
                    "s_setup_stripcharts.xaml", System.UriKind.Relative);

            
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.ogrConfig = ((BelneLia.LanroVex.MMControls.MMOptionGroup)(target));
            return;
            case 2:
            this.ogrConfig_MultiMap_opt1 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
            return;
            case 3:
            this.ogrConfig_MultiMap_opt2 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
            return;
            case 4:
            this.Config_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 5:
            this.chkDerivSw = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
            return;
            case 6:
            this.chkEstStep = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
            return;
            case 7:
            this.chkDerivSw1 = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
            return;
            case 8:
            this.chkEstStep2 = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
