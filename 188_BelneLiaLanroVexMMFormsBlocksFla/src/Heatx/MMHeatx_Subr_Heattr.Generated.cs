namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Markup;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMForms;
    using Microsoft.Practices.Unity;
    
    
    /// <summary>
    /// MMHeatx_Subr_Heattr
    /// </summary>
    [ProgId("MMHeatx.MMHeatx_Subr_Heattr")]
    public class MMHeatx_Subr_Heattr : BelneLia.LanroVex.MMControls.MMTabPage, IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame1;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuSubModel_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuSubModel;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame5;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLabel12;
        
        internal BelneLia.LanroVex.MMControls.MMSpinBox MMSpinBox1;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLabel13;
        
        internal BelneLia.LanroVex.MMControls.MMSpinBox MMSpinBox2;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame2;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLabel15;
        
        internal BelneLia.LanroVex.MMControls.MMSpinBox MMSpinBox4;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLabel14;
        
        internal BelneLia.LanroVex.MMControls.MMSpinBox MMSpinBox3;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame3;
        
        internal BelneLia.LanroVex.MMControls.MMLabel labopt_0;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit comopt_0;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame4;

        internal BelneLia.LanroVex.MMControls.MMScrollArea grdParamArray_Int;

        internal BelneLia.LanroVex.MMControls.MMScrollArea grdParamArray_Real;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// MMHeatx_Subr_Heattr
        /// </summary>
        public MMHeatx_Subr_Heattr()
        {
            this.ViewModelType = typeof(MMHeatx_Subr_Heattr_ViewModel);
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
            System.Uri resourceLocator = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Flash_HX;component/heatx/mmheatx_subr_heattr.xa" +
                    "ml", System.UriKind.Relative);
            
            System.Windows.Application.LoadComponent(this, resourceLocator);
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
            this.MMLabel12 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 6:
            this.MMSpinBox1 = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 7:
            this.MMLabel13 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 8:
            this.MMSpinBox2 = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 9:
            this.MMFrame2 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 10:
            this.MMLabel15 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 11:
            this.MMSpinBox4 = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 12:
            this.MMLabel14 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 13:
            this.MMSpinBox3 = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 14:
            this.MMFrame3 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 15:
            this.labopt_0 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 16:
            this.comopt_0 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 17:
            this.MMFrame4 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 18:
            this.grdParamArray_Int = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            case 19:
            this.grdParamArray_Real = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
