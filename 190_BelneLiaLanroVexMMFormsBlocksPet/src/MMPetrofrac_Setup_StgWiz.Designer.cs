namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    using System;
    
    
    public partial class MMPetrofrac_Setup_StgWiz : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame1;
        
        internal BelneLia.LanroVex.MMControls.MMLabel LBUT_OldStages_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit LBUT_OldStages;
        
        internal BelneLia.LanroVex.MMControls.MMLabel SpinNewStages_label;
        
        internal BelneLia.LanroVex.MMControls.MMSpinBox SpinNewStages;
        
        internal BelneLia.LanroVex.MMControls.MMLabel CB_AddStages_label;
        
        internal BelneLia.LanroVex.MMControls.MMLabel CB_DelStages_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit CB_AddStages;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit CB_DelStages;
        
        internal BelneLia.LanroVex.MMControls.MMLabel SpinStageLoc_label;
        
        internal BelneLia.LanroVex.MMControls.MMSpinBox SpinStageLoc;
        
        internal BelneLia.LanroVex.MMControls.MMTextBlock MMLabel1;
        
        internal BelneLia.LanroVex.MMControls.MMTextBlock MMLabel2;
        
        internal BelneLia.LanroVex.MMControls.MMCmdButton CmdOK;
        
        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdCancel;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Petrofrac;component/mmpetrofrac_setup_stgwiz.xaml" +
                    "", System.UriKind.Relative);
            
            #line 1 "..\..\..\Forms\Blocks\Petrofrac\MMPetrofrac_Setup_StgWiz.xaml"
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
            this.MMFrame1 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 2:
            this.LBUT_OldStages_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 3:
            this.LBUT_OldStages = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 4:
            this.SpinNewStages_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 5:
            this.SpinNewStages = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 6:
            this.CB_AddStages_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 7:
            this.CB_DelStages_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 8:
            this.CB_AddStages = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 9:
            this.CB_DelStages = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 10:
            this.SpinStageLoc_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 11:
            this.SpinStageLoc = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 12:
            this.MMLabel1 = ((BelneLia.LanroVex.MMControls.MMTextBlock)(target));
            return;
            case 13:
            this.MMLabel2 = ((BelneLia.LanroVex.MMControls.MMTextBlock)(target));
            return;
            case 14:
            this.CmdOK = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            case 15:
            this.cmdCancel = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
