namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Runtime.InteropServices;
    using BelneLia.WpfControls.Engineering;
    using BelneLia.LanroVex.MMControls;
    
    
    [System.Runtime.InteropServices.ProgIdAttribute("MMRadfrac.MMRadfrac_RatSub_HeatTr")]
    public class MMRadfrac_RatSub_HeatTr : MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame1;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuSubModel_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuSubModel;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame5;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMSpinBox1_label;
        
        internal BelneLia.LanroVex.MMControls.MMSpinBox MMSpinBox1;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMSpinBox2_label;
        
        internal BelneLia.LanroVex.MMControls.MMSpinBox MMSpinBox2;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLabel7;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame4;
        
        internal BelneLia.LanroVex.MMControls.MMScrollArea grdParamArray_Int;
        
        internal BelneLia.LanroVex.MMControls.MMScrollArea grdParamArray_Real;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// The radfrac_ratsub_heattr constructor
        /// Sets the viewmodel type and calls the InitializeComponent method.
        ///
        /// </summary>
        public MMRadfrac_RatSub_HeatTr() {
            this.ViewModelType = typeof(MMRadfrac_RatSub_HeatTr_ViewModel);
            InitializeComponent();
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Radfrac;component/mmradfrac_ratsub_heattr.xaml" +
                    "", System.UriKind.Relative);
            
            #line 1 "..\..\src\MMRadfrac_RatSub_HeatTr.xaml"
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
            this.lbtuSubModel_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 3:
            this.lbtuSubModel = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 4:
            this.MMFrame5 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 5:
            this.MMSpinBox1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 6:
            this.MMSpinBox1 = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 7:
            this.MMSpinBox2_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 8:
            this.MMSpinBox2 = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 9:
            this.MMLabel7 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 10:
            this.MMFrame4 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 11:
            this.grdParamArray_Int = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            case 12:
            this.grdParamArray_Real = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
