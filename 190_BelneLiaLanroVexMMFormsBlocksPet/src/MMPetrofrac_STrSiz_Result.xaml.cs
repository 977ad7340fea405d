using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    [System.Runtime.InteropServices.ProgId("MMPetrofrac.MMPetrofrac_STrSiz_Result")]
    public class MMPetrofrac_STrSiz_Result : MMTabPage, System.Windows.Markup.IComponentConnector {
        internal MMControls.MMLabel lbtuTS_START_STG_label;
        internal MMControls.MMVariableEdit lbtuTS_START_STG;
        internal MMControls.MMLabel lbtuTS_END_STG_label;
        internal MMControls.MMVariableEdit lbtuTS_END_STG;
        internal MMControls.MMLabel MMLBUText3_label;
        internal MMControls.MMVariableEdit MMLBUText3;
        internal MMControls.MMLabel MMLBUText4_label;
        internal MMControls.MMVariableEdit MMLBUText4;
        internal MMControls.MMLabel MMLBUText5_label;
        internal MMControls.MMVariableEdit MMLBUText5;
        internal MMControls.MMLabel MMLBUText6_label;
        internal MMControls.MMVariableEdit MMLBUText6;
        internal MMControls.MMLabel lbtuSCDUTYu_8_label;
        internal MMControls.MMVariableEdit lbtuSCDUTYu_8;
        internal MMControls.MMLabel lbtuSCDUTYu_9_label;
        internal MMControls.MMVariableEdit lbtuSCDUTYu_9;
        internal MMControls.MMLabel MMLBUText7_label;
        internal MMControls.MMVariableEdit MMLBUText7;
        internal MMControls.MMLabel lbtuSCDUTYu_10_label;
        internal MMControls.MMVariableEdit lbtuSCDUTYu_10;
        internal MMControls.MMLabel lbtuSCDUTYu_11_label;
        internal MMControls.MMVariableEdit lbtuSCDUTYu_11;
        internal MMControls.MMLabel lbtuSCDUTYu_12_label;
        internal MMControls.MMVariableEdit lbtuSCDUTYu_12;
        internal MMControls.MMLabel lbtuSCDUTYu_13_label;
        internal MMControls.MMVariableEdit lbtuSCDUTYu_13;
        internal MMControls.MMLabel lbtuSCDUTYu_14_label;
        internal MMControls.MMVariableEdit lbtuSCDUTYu_14;
        internal MMControls.MMLabel lbtuSCDUTYu_15_label;
        internal MMControls.MMVariableEdit lbtuSCDUTYu_15;
        private bool _contentLoaded;
        
        public MMPetrofrac_STrSiz_Result() {
            this.ViewModelType = typeof(MMPetrofrac_STrSiz_Result_ViewModel);
            InitializeComponent();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Petrofrac;component/mmpetrofrac_strsiz_result.xa" +
                    "ml", System.UriKind.Relative);
            
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.lbtuTS_START_STG_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 2:
            this.lbtuTS_START_STG = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 3:
            this.lbtuTS_END_STG_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 4:
            this.lbtuTS_END_STG = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 5:
            this.MMLBUText3_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 6:
            this.MMLBUText3 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 7:
            this.MMLBUText4_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 8:
            this.MMLBUText4 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 9:
            this.MMLBUText5_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 10:
            this.MMLBUText5 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 11:
            this.MMLBUText6_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 12:
            this.MMLBUText6 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 13:
            this.lbtuSCDUTYu_8_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 14:
            this.lbtuSCDUTYu_8 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 15:
            this.lbtuSCDUTYu_9_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 16:
            this.lbtuSCDUTYu_9 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 17:
            this.MMLBUText7_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 18:
            this.MMLBUText7 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 19:
            this.lbtuSCDUTYu_10_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 20:
            this.lbtuSCDUTYu_10 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 21:
            this.lbtuSCDUTYu_11_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 22:
            this.lbtuSCDUTYu_11 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 23:
            this.lbtuSCDUTYu_12_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 24:
            this.lbtuSCDUTYu_12 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 25:
            this.lbtuSCDUTYu_13_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 26:
            this.lbtuSCDUTYu_13 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 27:
            this.lbtuSCDUTYu_14_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 28:
            this.lbtuSCDUTYu_14 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 29:
            this.lbtuSCDUTYu_15_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 30:
            this.lbtuSCDUTYu_15 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
