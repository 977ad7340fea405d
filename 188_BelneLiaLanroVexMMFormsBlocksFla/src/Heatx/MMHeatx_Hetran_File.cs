#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx {
    
    
    /// <summary>
    /// MMHeatx_Hetran_File
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMHeatx.MMHeatx_Hetran_File")]
    public class MMHeatx_Hetran_File : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame2;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLabel3;
        
        internal BelneLia.LanroVex.MMControls.MMValueEdit txtFileName;
        
        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdBrowse;
        
        internal BelneLia.LanroVex.MMControls.MMLabel SavinComBo_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit SavinComBo;
        
        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdTransferTasc;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame3;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLabel4;
        
        internal BelneLia.LanroVex.MMControls.MMTextEdit txtTemplName;
        
        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdBrowse2;
        
        private bool _contentLoaded;
        
        public MMHeatx_Hetran_File() {
            this.ViewModelType = typeof(MMHeatx_Hetran_File_ViewModel);
            this.InitializeComponent();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Flash_HX;component/heatx/mmheatx_hetran" +
                    "_file.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\heatx\mmheatx_hetran_file.xaml"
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
            this.MMFrame2 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 2:
            this.MMLabel3 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 3:
            this.txtFileName = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 4:
            this.cmdBrowse = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            case 5:
            this.SavinComBo_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 6:
            this.SavinComBo = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 7:
            this.cmdTransferTasc = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            case 8:
            this.MMFrame3 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 9:
            this.MMLabel4 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 10:
            this.txtTemplName = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
            return;
            case 11:
            this.cmdBrowse2 = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
