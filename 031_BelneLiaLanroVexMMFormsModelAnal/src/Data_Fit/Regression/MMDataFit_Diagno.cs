namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Data_Fit.Regression {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Media.Animation;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.WpfControls.Engineering;
    
    /// <summary>
    /// MMDataFit_Diagno_ViewModel
    /// </summary>
    public class MMDataFit_Diagno_ViewModel : MMTabPageViewModel {
        
        private System.Windows.Input.ICommand _cmdClose_Command;
        
        public System.Windows.Input.ICommand cmdClose_Command {
            get {
                if ((this._cmdClose_Command == null)) {
                    this._cmdClose_Command = new BelneLia.CydaRa.CxsViewModel.CxvDelegateCommand<object>(this.cmdClose_CommandExecute);
                }
                return this._cmdClose_Command;
            }
        }
        
        /// <summary>
        /// Title: MMDataFit_Diagno_ViewModel
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration sldSimulation_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("sldSimulation_var1", typeof(MMDataFit_Diagno_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                        DataPath = "@main.Input.SIM_LEVEL"});
        
        /// <summary>
        /// Title: sldSimulation_var1
        /// </summary>
        public object sldSimulation_var1 {
            get {
                return this.GetValue(sldSimulation_var1_Property);
            }
        }
        
        /// <summary>
        /// Title: cmdClose_Command Member (MMDataFit_Diagno_ViewModel)
        /// </summary>
        private void cmdClose_CommandExecute(object parameter) {
            this.CloseForm();
        }
    }
}

#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Data_Fit.Regression {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Media.Animation;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.WpfControls.Engineering;
    
    /// <summary>
    /// MMDataFit_Diagno
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMDataFit.MMDataFit_Diagno")]
    public class MMDataFit_Diagno : MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal MMGroupBox fraDiag;
        
        internal MMLabel lblTermErr;
        
        internal MMLabel lblFullDiag;
        
        internal MMLabel lblSimulation;
        
        internal MMSlider sldSimulation;
        
        internal MMLabel lbldown0;
        
        internal MMLabel lbldown4;
        
        internal MMLabel lbldown10;
        
        internal MMCmdButton cmdClose;
        
        private bool _contentLoaded;
        
        public MMDataFit_Diagno() {
            this.ViewModelType = typeof(MMDataFit_Diagno_ViewModel);
            this.InitializeComponent();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.ModelAnalysis;component/data-fit/regression/mmdatafit_" +
                    "diagno.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
                this.fraDiag = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
                return;
            case 2:
                this.lblTermErr = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 3:
                this.lblFullDiag = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 4:
                this.lblSimulation = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 5:
                this.sldSimulation = ((BelneLia.LanroVex.MMControls.MMSlider)(target));
                return;
            case 6:
                this.lbldown0 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 7:
                this.lbldown4 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 8:
                this.lbldown10 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 9:
                this.cmdClose = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
                return;
            default:
                this._contentLoaded = true;
                return;
            }
        }
    }
}

#pragma warning restore 1591
