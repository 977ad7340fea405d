namespace BelneLia.LanroVex.MMForms.Convergence.Batch_Options {
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Baml2006;
    using System.Windows.Controls;
    using System.Windows.Markup;
    
    
    public class MMBatchOptions_SequentialModular_Tear_ViewModel : MMTabPageViewModel {
        
        public static readonly CxvPropertyDeclaration TearTolerance_var1_Property = CxvPropertyDeclaration.Register("TearTolerance_var1", typeof(MMBatchOptions_SequentialModular_Tear_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.WEG_TOL",
                });
        
        public static readonly CxvPropertyDeclaration MaxIterDuringInit_var1_Property = CxvPropertyDeclaration.Register("MaxIterDuringInit_var1", typeof(MMBatchOptions_SequentialModular_Tear_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.INIT_MAXIT",
                });
        
        public static readonly CxvPropertyDeclaration DampingFactor_var1_Property = CxvPropertyDeclaration.Register("DampingFactor_var1", typeof(MMBatchOptions_SequentialModular_Tear_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.DAMP_FAC",
                });
        
        public static readonly CxvPropertyDeclaration MaxEvalutions_var1_Property = CxvPropertyDeclaration.Register("MaxEvalutions_var1", typeof(MMBatchOptions_SequentialModular_Tear_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.WEG_MAXIT",
                });
        
        public static readonly CxvPropertyDeclaration NumOfIterations_var1_Property = CxvPropertyDeclaration.Register("NumOfIterations_var1", typeof(MMBatchOptions_SequentialModular_Tear_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.WEG_WAIT",
                });
        
        public static readonly CxvPropertyDeclaration ConsecutiveSteps_var1_Property = CxvPropertyDeclaration.Register("ConsecutiveSteps_var1", typeof(MMBatchOptions_SequentialModular_Tear_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.WEG_ACCEL",
                });
        
        public static readonly CxvPropertyDeclaration LowerBound_var1_Property = CxvPropertyDeclaration.Register("LowerBound_var1", typeof(MMBatchOptions_SequentialModular_Tear_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.WEG_QMIN",
                });
        
        public static readonly CxvPropertyDeclaration UpperBound_var1_Property = CxvPropertyDeclaration.Register("UpperBound_var1", typeof(MMBatchOptions_SequentialModular_Tear_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.WEG_QMAX",
                });
        
        public object TearTolerance_var1 {
            get {
                return this.GetValue(TearTolerance_var1_Property);
            }
        }
        
        public object MaxIterDuringInit_var1 {
            get {
                return this.GetValue(MaxIterDuringInit_var1_Property);
            }
        }
        
        public object DampingFactor_var1 {
            get {
                return this.GetValue(DampingFactor_var1_Property);
            }
        }
        
        public object MaxEvalutions_var1 {
            get {
                return this.GetValue(MaxEvalutions_var1_Property);
            }
        }
        
        public object NumOfIterations_var1 {
            get {
                return this.GetValue(NumOfIterations_var1_Property);
            }
        }
        
        public object ConsecutiveSteps_var1 {
            get {
                return this.GetValue(ConsecutiveSteps_var1_Property);
            }
        }
        
        public object LowerBound_var1 {
            get {
                return this.GetValue(LowerBound_var1_Property);
            }
        }
        
        public object UpperBound_var1 {
            get {
                return this.GetValue(UpperBound_var1_Property);
            }
        }
    }
    
    /// <summary>
    /// MMBatchOptions_SequentialModular_Tear
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMBatchOptions.MMBatchOptions_SequentialModular_Tear")]
    public class MMBatchOptions_SequentialModular_Tear : MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMValueEdit txtTearTolerance;
        
        internal BelneLia.LanroVex.MMControls.MMSpinBox spnMaxIterDuringInit;
        
        internal BelneLia.LanroVex.MMControls.MMSpinBox spnMaxEvalutions;
        
        internal BelneLia.LanroVex.MMControls.MMValueEdit spnDampingFactor;
        
        internal BelneLia.LanroVex.MMControls.MMSpinBox spnNumOfIterations;
        
        internal BelneLia.LanroVex.MMControls.MMSpinBox spnConsecutiveSteps;
        
        internal BelneLia.LanroVex.MMControls.MMValueEdit txtLowerBound;
        
        internal BelneLia.LanroVex.MMControls.MMValueEdit txtUpperBound;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// MMBatchOptions_SequentialModular_Tear
        /// </summary>
        public MMBatchOptions_SequentialModular_Tear() {
            this.InitializeComponent();
            this.ViewModelType = typeof(MMBatchOptions_SequentialModular_Tear_ViewModel);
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
                    "s_sequentialmodular_tear.xaml", System.UriKind.Relative);

            
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.txtTearTolerance = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 2:
            this.spnMaxIterDuringInit = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 3:
            this.spnMaxEvalutions = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 4:
            this.spnDampingFactor = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 5:
            this.spnNumOfIterations = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 6:
            this.spnConsecutiveSteps = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 7:
            this.txtLowerBound = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 8:
            this.txtUpperBound = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
