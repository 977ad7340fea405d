#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    
    
    /// <summary>
    /// MMPetrofrac_TraRat_Downco
    /// </summary>
    public partial class MMPetrofrac_TraRat_Downco : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraDowncomer;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuNPASS_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuNPASS;
        internal BelneLia.LanroVex.MMControls.MMScrollAreaManualLayout grdDownComer;
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraOptions;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuTr_Dc_Rtime_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuTr_Dc_Rtime;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuTr_DC_FLD_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuTr_DC_FLD;
        
        private bool _contentLoaded;
        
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Petrofrac;component/mmpetrofrac_trarat_down" +
                    "co.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.fraDowncomer = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 2:
            this.lbtuNPASS_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 3:
            this.lbtuNPASS = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 4:
            this.grdDownComer = ((BelneLia.LanroVex.MMControls.MMScrollAreaManualLayout)(target));
            return;
            case 5:
            this.fraOptions = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 6:
            this.lbtuTr_Dc_Rtime_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 7:
            this.lbtuTr_Dc_Rtime = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 8:
            this.lbtuTr_DC_FLD_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 9:
            this.lbtuTr_DC_FLD = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
