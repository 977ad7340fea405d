#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// MMBatchOp_Conver_Integ
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMBatchOp.MMBatchOp_Conver_Integ")]
    public class MMBatchOp_Conver_Integ : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        
        #pragma warning disable 1591
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraInteg;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuIntTol_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuIntTol;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuHinit_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuHinit;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuMaxStep_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuMaxStep;
        
        internal BelneLia.LanroVex.MMControls.MMLabel Label_IMaxit;
        
        internal BelneLia.LanroVex.MMControls.MMSpinBox spnMaxit;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuCutoff_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuCutoff;
        
        internal BelneLia.LanroVex.MMControls.MMTextBlock lbtuIETol_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuIETol;
        
        internal BelneLia.LanroVex.MMControls.MMLabel cboCorrMeth_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboCorrMeth;
        
        internal BelneLia.LanroVex.MMControls.MMLabel cboErrMeth_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboErrMeth;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText1_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText1;
        
        internal BelneLia.LanroVex.MMControls.MMCheckBox chkNonneg;
        
        internal BelneLia.LanroVex.MMControls.MMCheckBox chkExact;
        
        internal BelneLia.LanroVex.MMControls.MMCheckBox chkSFsitg;
        
        #pragma warning restore 1591
        
        private bool _contentLoaded;
        
        /// <summary>
        /// MMBatchOp_Conver_Integ Constructor
        /// </summary>
        public MMBatchOp_Conver_Integ() {
            this.ViewModelType = typeof(MMBatchOp_Conver_Integ_ViewModel);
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.BatchOp;component/mmbatchop_conver_integ.x" +
                    "aml", System.UriKind.Relative);
            
            #line 1 "..\..\MMBatchOp_Conver_Integ.xaml"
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
                this.fraInteg = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
                return;
            case 2:
                this.lbtuIntTol_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 3:
                this.lbtuIntTol = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                return;
            case 4:
                this.lbtuHinit_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 5:
                this.lbtuHinit = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                return;
            case 6:
                this.lbtuMaxStep_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 7:
                this.lbtuMaxStep = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                return;
            case 8:
                this.Label_IMaxit = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 9:
                this.spnMaxit = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
                return;
            case 10:
                this.lbtuCutoff_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 11:
                this.lbtuCutoff = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                return;
            case 12:
                this.lbtuIETol_label = ((BelneLia.LanroVex.MMControls.MMTextBlock)(target));
                return;
            case 13:
                this.lbtuIETol = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                return;
            case 14:
                this.cboCorrMeth_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 15:
                this.cboCorrMeth = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
                return;
            case 16:
                this.cboErrMeth_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 17:
                this.cboErrMeth = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
                return;
            case 18:
                this.MMLBUText1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 19:
                this.MMLBUText1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                return;
            case 20:
                this.chkNonneg = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
                return;
            case 21:
                this.chkExact = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
                return;
            case 22:
                this.chkSFsitg = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
                return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
