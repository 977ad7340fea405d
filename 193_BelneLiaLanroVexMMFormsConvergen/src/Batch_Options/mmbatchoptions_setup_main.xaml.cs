namespace BelneLia.LanroVex.MMForms.Convergence.Batch_Options {
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Baml2006;
    using System.Windows.Controls;
    using System.Windows.Markup;
    
    
    public class MMBatchOptions_Setup_Main_ViewModel : MMTabPageViewModel {
        
        public static readonly CxvPropertyDeclaration SolutionMethod_var1_Property = CxvPropertyDeclaration.Register("SolutionMethod_var1", typeof(MMBatchOptions_Setup_Main_ViewModel), new CxvVariableProperty {
                    DataPath = "",
                });
        
        public static readonly CxvPropertyDeclaration CommunicationInterval_var1_Property = CxvPropertyDeclaration.Register("CommunicationInterval_var1", typeof(MMBatchOptions_Setup_Main_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.OUTPUT_INT",
                });
        
        public static readonly CxvPropertyDeclaration MaximumIntegrationTime_var1_Property = CxvPropertyDeclaration.Register("MaximumIntegrationTime_var1", typeof(MMBatchOptions_Setup_Main_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.MAX_TIME",
                });
        
        public static readonly CxvPropertyDeclaration MaxTimePoints_var1_Property = CxvPropertyDeclaration.Register("MaxTimePoints_var1", typeof(MMBatchOptions_Setup_Main_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.MAX_POINT",
                });
        
        public static readonly CxvPropertyDeclaration CheckGenerateStream_Property = CxvPropertyDeclaration.Register("CheckGenerateStream", typeof(MMBatchOptions_Setup_Main_ViewModel), new CxvBooleanProperty {
                    DataPath = "@main.Input.DYN_STRM",
                    TrueValue = 1,
                    FalseValue = 0,
                });
        
        public static readonly CxvPropertyDeclaration MaxProfilePoints_Property = CxvPropertyDeclaration.Register("MaxProfilePoints", typeof(MMBatchOptions_Setup_Main_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.ADSPSTEP",
                });
        
        public object SolutionMethod_var1 {
            get {
                return this.GetValue(SolutionMethod_var1_Property);
            }
        }
        
        public object CommunicationInterval_var1 {
            get {
                return this.GetValue(CommunicationInterval_var1_Property);
            }
        }
        
        public object MaximumIntegrationTime_var1 {
            get {
                return this.GetValue(MaximumIntegrationTime_var1_Property);
            }
        }
        
        public object MaxTimePoints_var1 {
            get {
                return this.GetValue(MaxTimePoints_var1_Property);
            }
        }
        
        public object CheckGenerateStream {
            get {
                return this.GetValue(CheckGenerateStream_Property);
            }
        }
        
        public object MaxProfilePoints {
            get {
                return this.GetValue(MaxProfilePoints_Property);
            }
        }
    }
    
    /// <summary>
    /// MMBatchOptions_Setup_Main
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMBatchOptions.MMBatchOptions_Setup_Main")]
    public class MMBatchOptions_Setup_Main : MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblCommunicationInterval;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit txtCommunicationInterval;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblMaximumIntegrationTime;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit txtMaximumIntegrationTime;
        
        internal BelneLia.LanroVex.MMControls.MMLabel labelMaxStepPoints;
        
        internal BelneLia.LanroVex.MMControls.MMSpinBox MaxStepPoints;
        
        internal BelneLia.LanroVex.MMControls.MMCheckBox chkGenerateStreamAtInterval;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// MMBatchOptions_Setup_Main
        /// </summary>
        public MMBatchOptions_Setup_Main() {
            this.InitializeComponent();
            this.ViewModelType = typeof(MMBatchOptions_Setup_Main_ViewModel);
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
                    "s_setup_main.xaml", System.UriKind.Relative);

            
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.lblCommunicationInterval = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 2:
            this.txtCommunicationInterval = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 3:
            this.lblMaximumIntegrationTime = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 4:
            this.txtMaximumIntegrationTime = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 5:
            this.labelMaxStepPoints = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 6:
            this.MaxStepPoints = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 7:
            this.chkGenerateStreamAtInterval = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
