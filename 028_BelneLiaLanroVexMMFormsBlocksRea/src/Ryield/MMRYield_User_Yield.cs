#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// MMRYield_User_Yield
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRYield.MMRYield_User_Yield")]
    public class MMRYield_User_Yield : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraLength;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuSubModel_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuSubModel;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame5;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMSpinBox1_label;
        
        internal BelneLia.LanroVex.MMControls.MMSpinBox MMSpinBox1;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMSpinBox2_label;
        
        internal BelneLia.LanroVex.MMControls.MMSpinBox MMSpinBox2;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame2;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMSpinBox4_label;
        
        internal BelneLia.LanroVex.MMControls.MMSpinBox MMSpinBox4;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMSpinBox3_label;
        
        internal BelneLia.LanroVex.MMControls.MMSpinBox MMSpinBox3;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraValues;
        
        internal BelneLia.LanroVex.MMControls.MMScrollArea grdParamArray_Int;
        
        internal BelneLia.LanroVex.MMControls.MMScrollArea grdParamArray_Real;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// MMRYield_User_Yield
        /// </summary>
        public MMRYield_User_Yield() {
            this.ViewModelType = typeof(BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield.MMRYield_User_Yield_ViewModel);
            this.InitializeComponent();
        }

		#pragma warning restore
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Reactor;component/ryield/mmryield_user_yield" +
                    ".xaml", System.UriKind.Relative);
            
            #line 1 "..\..\RYield\MMRYield_User_Yield.xaml"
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
            this.fraLength = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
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
            this.MMFrame2 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 10:
            this.MMSpinBox4_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 11:
            this.MMSpinBox4 = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 12:
            this.MMSpinBox3_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 13:
            this.MMSpinBox3 = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 14:
            this.fraValues = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 15:
            this.grdParamArray_Int = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            case 16:
            this.grdParamArray_Real = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
