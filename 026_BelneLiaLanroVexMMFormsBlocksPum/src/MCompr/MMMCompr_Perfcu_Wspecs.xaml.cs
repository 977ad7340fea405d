#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// MMMCompr_Perfcu_Wspecs
    /// </summary>
    [ProgId("MMMCompr.MMMCompr_Perfcu_Wspecs")]
    public class MMMCompr_Perfcu_Wspecs : MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMMenuButton2_label;
        
        internal BelneLia.LanroVex.MMControls.MMAdvancedComboEdit MMMenuButton2;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMMenuButton3_label;
        
        internal BelneLia.LanroVex.MMControls.MMAdvancedComboEdit MMMenuButton3;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame1;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText2_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText2;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText4_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText4;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame2;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText1_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText1;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText14_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText14;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame3;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText15_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText15;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText17_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText17;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText16_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText16;
        
        private bool _contentLoaded;
        
        public MMMCompr_Perfcu_Wspecs() {
            this.ViewModelType = typeof(MMMCompr_Perfcu_Wspecs_ViewModel);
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Pump_Compr;component/mcompr/mmmcompr_perfcu_wspecs." +
                    "xaml", System.UriKind.Relative);
            
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.MMMenuButton2_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 2:
            this.MMMenuButton2 = ((BelneLia.LanroVex.MMControls.MMAdvancedComboEdit)(target));
            return;
            case 3:
            this.MMMenuButton3_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 4:
            this.MMMenuButton3 = ((BelneLia.LanroVex.MMControls.MMAdvancedComboEdit)(target));
            return;
            case 5:
            this.MMFrame1 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 6:
            this.MMLBUText2_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 7:
            this.MMLBUText2 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 8:
            this.MMLBUText4_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 9:
            this.MMLBUText4 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 10:
            this.MMFrame2 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 11:
            this.MMLBUText1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 12:
            this.MMLBUText1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 13:
            this.MMLBUText14_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 14:
            this.MMLBUText14 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 15:
            this.MMFrame3 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 16:
            this.MMLBUText15_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 17:
            this.MMLBUText15 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 18:
            this.MMLBUText17_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 19:
            this.MMLBUText17 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 20:
            this.MMLBUText16_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 21:
            this.MMLBUText16 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
