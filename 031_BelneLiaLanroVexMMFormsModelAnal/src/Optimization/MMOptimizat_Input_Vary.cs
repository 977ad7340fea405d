#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Optimization {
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
    using BelneLia.Engineering.GridControls;
    using BelneLia.WpfControls.Engineering;

    /// <summary>
    /// MMOptimizat_Input_Vary
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMOptimization.MMOptimizat_Input_Vary")]
    public class MMOptimizat_Input_Vary : MMTabPagePastable, System.Windows.Markup.IComponentConnector {
        
        internal MMExpander varyAll;
        
        internal MMScrollAreaMS grdVary;
        
        internal MMCmdButton cmdMoveUp;
        
        internal MMCmdButton cmdMoveDown;
        
        internal MMCmdButton cmdNew;
        
        internal MMCmdButton cmdDelete;
        
        internal MMCmdButton cmdCopy;
        
        internal MMCmdButton cmdPaste;
        
        internal MMExpander vary;
        
        internal MMGroupBox MMFrame1;
        
        internal MMLabel mbvnum_label;
        
        internal MMComboEdit mbvnum;
        
        internal MMLabel lblVaryType;
        
        internal MMComboEdit cboVarType;
        
        internal MMLabel lblrows_0;
        
        internal MMValueEdit txtRows_0;
        
        internal MMComboEdit cboRows_0;
        
        internal MMFindButton cmdFind0;
        
        internal MMLabel lblrows_1;
        
        internal MMValueEdit txtRows_1;
        
        internal MMComboEdit cboRows_1;
        
        internal MMFindButton cmdFind1;
        
        internal MMEOBrowseEditor txtBlockVar;
        
        internal MMLabel lblrows_2;
        
        internal MMValueEdit txtRows_2;
        
        internal MMComboEdit cboRows_2;
        
        internal MMFindButton cmdFind2;
        
        internal MMLabel lblrows_3;
        
        internal MMValueEdit txtRows_3;
        
        internal MMComboEdit cboRows_3;
        
        internal MMFindButton cmdFind3;
        
        internal MMLabel lblrows_4;
        
        internal MMValueEdit txtRows_4;
        
        internal MMComboEdit cboRows_4;
        
        internal MMFindButton cmdFind4;
        
        internal MMLabel lblrows_5;
        
        internal MMValueEdit txtRows_5;
        
        internal MMComboEdit cboRows_5;
        
        internal MMFindButton cmdFind5;
        
        internal MMLabel lblrows_6;
        
        internal MMValueEdit txtRows_6;
        
        internal MMComboEdit cboRows_6;
        
        internal MMFindButton cmdFind6;
        
        internal MMLabel lblrows_7;
        
        internal MMValueEdit txtRows_7;
        
        internal MMComboEdit cboRows_7;
        
        internal MMFindButton cmdFind7;
        
        internal MMGroupBox MMFrame6;
        
        internal MMLabel MMLabel1;
        
        internal MMFortranLine MMFortranLine1;
        
        internal MMComboEdit varuom1;
        
        internal MMLabel MMLabel2;
        
        internal MMFortranLine MMFortranLine2;
        
        internal MMComboEdit varuom2;
        
        internal MMLabel lbtuStepS_label;
        
        internal MMVariableEdit lbtuStepS;
        
        internal MMComboEdit varuom3;
        
        internal MMLabel lbtuMaxS_label;
        
        internal MMVariableEdit lbtuMaxS;
        
        internal MMExpander MExpander4;
        
        internal MMLabel lblVaryL1;
        
        internal MMTextEdit txtVaryL1;
        
        internal MMLabel lblVaryL3;
        
        internal MMTextEdit txtVaryL3;
        
        internal MMLabel lblVaryL2;
        
        internal MMTextEdit txtVaryL2;
        
        internal MMLabel lblVaryL4;
        
        internal MMTextEdit txtVaryL4;
        
        private bool _contentLoaded;
        
        public MMOptimizat_Input_Vary() {
            this.ViewModelType = typeof(MMOptimizat_Input_Vary_ViewModel);
            this.InitializeComponent();
        }

        /// <summary>
        /// Can the drop paste?
        /// </summary>
        protected override bool IsAllowedPasteTarget(System.Windows.DragEventArgs e) {
            bool isAllowedPasteTarget = base.IsAllowedPasteTarget(e);
            if (!isAllowedPasteTarget) {
                MMScrollArea scrollArea = (Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(MMScrollArea), false) as MMScrollArea);
                isAllowedPasteTarget = ((scrollArea != null) 
                            && string.Equals(scrollArea.Name, "grdVary"));
            }
            return isAllowedPasteTarget;
        }
        
        /// <summary>
        /// Override base OnRibbonCopy action .
        /// </summary>
        public override bool OnRibbonCopy() {
            if ((this.ViewModel != null)) {
                (this.ViewModel as MMOptimizat_Input_Vary_ViewModel).cmdCopy_Command.Execute(null);
                return true;
            }
            return base.OnRibbonCopy();
        }
        
        /// <summary>
        /// Override base OnRibbonCanPaste action .
        /// </summary>
        public override bool OnRibbonCanPaste() {
            if ((this.ViewModel != null)) {
                return (this.ViewModel as MMOptimizat_Input_Vary_ViewModel).cmdPaste_Command.CanExecute(null);
            }
            return base.OnRibbonCanPaste();
        }
        
        /// <summary>
        /// Override base OnRibbonPaste action .
        /// </summary>
        public override bool OnRibbonPaste() {
            if ((this.ViewModel != null)) {
                return (this.ViewModel as MMOptimizat_Input_Vary_ViewModel).ExecutePaste();
            }
            return base.OnRibbonPaste();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.ModelAnalysis;component/optimization/mmoptimizat_input" +
                    "_vary.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
                this.varyAll = ((BelneLia.LanroVex.MMControls.MMExpander)(target));
                return;
            case 2:
                this.grdVary = ((BelneLia.LanroVex.MMControls.MMScrollAreaMS)(target));
                return;
            case 3:
                this.cmdMoveUp = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
                return;
            case 4:
                this.cmdMoveDown = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
                return;
            case 5:
                this.cmdNew = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
                return;
            case 6:
                this.cmdDelete = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
                return;
            case 7:
                this.cmdCopy = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
                return;
            case 8:
                this.cmdPaste = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
                return;
            case 9:
                this.vary = ((BelneLia.LanroVex.MMControls.MMExpander)(target));
                return;
            case 10:
                this.MMFrame1 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
                return;
            case 11:
                this.mbvnum_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 12:
                this.mbvnum = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
                return;
            case 13:
                this.lblVaryType = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 14:
                this.cboVarType = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
                return;
            case 15:
                this.lblrows_0 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 16:
                this.txtRows_0 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
                return;
            case 17:
                this.cboRows_0 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
                return;
            case 18:
                this.cmdFind0 = ((BelneLia.LanroVex.MMControls.MMFindButton)(target));
                return;
            case 19:
                this.lblrows_1 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 20:
                this.txtRows_1 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
                return;
            case 21:
                this.cboRows_1 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
                return;
            case 22:
                this.cmdFind1 = ((BelneLia.LanroVex.MMControls.MMFindButton)(target));
                return;
            case 23:
                this.txtBlockVar = ((BelneLia.LanroVex.MMControls.MMEOBrowseEditor)(target));
                return;
            case 24:
                this.lblrows_2 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 25:
                this.txtRows_2 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
                return;
            case 26:
                this.cboRows_2 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
                return;
            case 27:
                this.cmdFind2 = ((BelneLia.LanroVex.MMControls.MMFindButton)(target));
                return;
            case 28:
                this.lblrows_3 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 29:
                this.txtRows_3 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
                return;
            case 30:
                this.cboRows_3 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
                return;
            case 31:
                this.cmdFind3 = ((BelneLia.LanroVex.MMControls.MMFindButton)(target));
                return;
            case 32:
                this.lblrows_4 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 33:
                this.txtRows_4 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
                return;
            case 34:
                this.cboRows_4 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
                return;
            case 35:
                this.cmdFind4 = ((BelneLia.LanroVex.MMControls.MMFindButton)(target));
                return;
            case 36:
                this.lblrows_5 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 37:
                this.txtRows_5 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
                return;
            case 38:
                this.cboRows_5 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
                return;
            case 39:
                this.cmdFind5 = ((BelneLia.LanroVex.MMControls.MMFindButton)(target));
                return;
            case 40:
                this.lblrows_6 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 41:
                this.txtRows_6 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
                return;
            case 42:
                this.cboRows_6 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
                return;
            case 43:
                this.cmdFind6 = ((BelneLia.LanroVex.MMControls.MMFindButton)(target));
                return;
            case 44:
                this.lblrows_7 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 45:
                this.txtRows_7 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
                return;
            case 46:
                this.cboRows_7 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
                return;
            case 47:
                this.cmdFind7 = ((BelneLia.LanroVex.MMControls.MMFindButton)(target));
                return;
            case 48:
                this.MMFrame6 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
                return;
            case 49:
                this.MMLabel1 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 50:
                this.MMFortranLine1 = ((BelneLia.LanroVex.MMControls.MMFortranLine)(target));
                return;
            case 51:
                this.varuom1 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
                return;
            case 52:
                this.MMLabel2 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 53:
                this.MMFortranLine2 = ((BelneLia.LanroVex.MMControls.MMFortranLine)(target));
                return;
            case 54:
                this.varuom2 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
                return;
            case 55:
                this.lbtuStepS_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 56:
                this.lbtuStepS = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                return;
            case 57:
                this.varuom3 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
                return;
            case 58:
                this.lbtuMaxS_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 59:
                this.lbtuMaxS = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                return;
            case 60:
                this.MExpander4 = ((BelneLia.LanroVex.MMControls.MMExpander)(target));
                return;
            case 61:
                this.lblVaryL1 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 62:
                this.txtVaryL1 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
                return;
            case 63:
                this.lblVaryL3 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 64:
                this.txtVaryL3 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
                return;
            case 65:
                this.lblVaryL2 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 66:
                this.txtVaryL2 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
                return;
            case 67:
                this.lblVaryL4 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 68:
                this.txtVaryL4 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
                return;
            default:
                this._contentLoaded = true;
                return;
            }
        }
    }
}

#pragma warning restore 1591
