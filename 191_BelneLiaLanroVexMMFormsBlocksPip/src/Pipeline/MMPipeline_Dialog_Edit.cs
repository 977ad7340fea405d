#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline {
    
    
    /// <summary>
    /// MMPipeline_Dialog_Edit
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMPipeline.MMPipeline_Dialog_Edit")]
    public partial class MMPipeline_Dialog_Edit : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMMenuButton1_label;
        
        internal BelneLia.LanroVex.MMControls.MMAdvancedComboEdit MMMenuButton1;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLabel17;
        
        internal BelneLia.LanroVex.MMControls.MMValueEdit MMTextBox1;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLabel18;
        
        internal BelneLia.LanroVex.MMControls.MMValueEdit MMTextBox2;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraNode_Param3;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblInNode3;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblOutNode3;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblTemp2;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuIn_Temp2;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuOut_Temp2;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblCero3;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuIn_Cero3;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuOut_Cero3;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraNode_Param2;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblInNode2;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblOutNode2;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblX2;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuInX2;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuOutX2;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblY2;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuInY2;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuOutY2;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblElev2;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuIn_Elev2;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuOut_Elev2;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblTemp1;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuIn_Temp1;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuOut_Temp1;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblCero2;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuIn_Cero2;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuOut_Cero2;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraNode_Param1;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblInNode1;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblOutNode1;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblX1;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuInX1;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuOutX1;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblY1;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuInY1;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuOutY1;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblElev1;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuIn_Elev1;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuOut_Elev;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblTamb1;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuIn_Tamb1;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuOut_Tamb;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblCero1;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuIn_Cero1;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuOut_Cero;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraNode_Param4;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblInNode4;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblOutNode4;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblTamb2;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuIn_Tamb2;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuOut_Tamb2;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lblCero4;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuIn_Cero4;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuOut_Cero4;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraSeg_Param4;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText1_label;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLabel1;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText1;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText2_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText2;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText3_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText3;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText5_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText5;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText4_label;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLabel3;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText4;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText6_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText6;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraSeg_Param3;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuLength_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuLength;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuAngle_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuAngle;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuID_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuID;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuOD_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuOD;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuUval_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuUval;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuHeatflux_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuHeatflux;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuRough_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuRough;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuEfficiency_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuEfficiency;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraSeg_Param1;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText7_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText7;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText10_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText10;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText8_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText8;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText11_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText11;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText9_label;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLabel8;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText9;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText12_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText12;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraSeg_Param2;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText13_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText13;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText15_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText15;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText14_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText14;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText16_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText16;

        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdOK;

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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve;component/pipeline/mmpipeline_di" +
                    "alog_edit.xaml", System.UriKind.Relative);
            #line 1 "..\..\..\mm\Blocks\Pipe_Valve\Pipeline\MMPipeline_Dialog_Edit.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            #line default
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.MMMenuButton1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 2:
            this.MMMenuButton1 = ((BelneLia.LanroVex.MMControls.MMAdvancedComboEdit)(target));
            return;
            case 3:
            this.MMLabel17 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 4:
            this.MMTextBox1 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 5:
            this.MMLabel18 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 6:
            this.MMTextBox2 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 7:
            this.fraNode_Param3 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 8:
            this.lblInNode3 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 9:
            this.lblOutNode3 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 10:
            this.lblTemp2 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 11:
            this.lbtuIn_Temp2 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 12:
            this.lbtuOut_Temp2 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 13:
            this.lblCero3 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 14:
            this.lbtuIn_Cero3 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 15:
            this.lbtuOut_Cero3 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 16:
            this.fraNode_Param2 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 17:
            this.lblInNode2 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 18:
            this.lblOutNode2 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 19:
            this.lblX2 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 20:
            this.lbtuInX2 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 21:
            this.lbtuOutX2 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 22:
            this.lblY2 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 23:
            this.lbtuInY2 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 24:
            this.lbtuOutY2 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 25:
            this.lblElev2 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 26:
            this.lbtuIn_Elev2 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 27:
            this.lbtuOut_Elev2 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 28:
            this.lblTemp1 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 29:
            this.lbtuIn_Temp1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 30:
            this.lbtuOut_Temp1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 31:
            this.lblCero2 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 32:
            this.lbtuIn_Cero2 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 33:
            this.lbtuOut_Cero2 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 34:
            this.fraNode_Param1 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 35:
            this.lblInNode1 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 36:
            this.lblOutNode1 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 37:
            this.lblX1 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 38:
            this.lbtuInX1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 39:
            this.lbtuOutX1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 40:
            this.lblY1 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 41:
            this.lbtuInY1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 42:
            this.lbtuOutY1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 43:
            this.lblElev1 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 44:
            this.lbtuIn_Elev1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 45:
            this.lbtuOut_Elev = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 46:
            this.lblTamb1 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 47:
            this.lbtuIn_Tamb1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 48:
            this.lbtuOut_Tamb = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 49:
            this.lblCero1 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 50:
            this.lbtuIn_Cero1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 51:
            this.lbtuOut_Cero = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 52:
            this.fraNode_Param4 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 53:
            this.lblInNode4 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 54:
            this.lblOutNode4 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 55:
            this.lblTamb2 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 56:
            this.lbtuIn_Tamb2 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 57:
            this.lbtuOut_Tamb2 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 58:
            this.lblCero4 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 59:
            this.lbtuIn_Cero4 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 60:
            this.lbtuOut_Cero4 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 61:
            this.fraSeg_Param4 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 62:
            this.MMLBUText1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 63:
            this.MMLabel1 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 64:
            this.MMLBUText1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 65:
            this.MMLBUText2_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 66:
            this.MMLBUText2 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 67:
            this.MMLBUText3_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 68:
            this.MMLBUText3 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 69:
            this.MMLBUText5_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 70:
            this.MMLBUText5 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 71:
            this.MMLBUText4_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 72:
            this.MMLabel3 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 73:
            this.MMLBUText4 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 74:
            this.MMLBUText6_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 75:
            this.MMLBUText6 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 76:
            this.fraSeg_Param3 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 77:
            this.lbtuLength_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 78:
            this.lbtuLength = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 79:
            this.lbtuAngle_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 80:
            this.lbtuAngle = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 81:
            this.lbtuID_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 82:
            this.lbtuID = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 83:
            this.lbtuOD_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 84:
            this.lbtuOD = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 85:
            this.lbtuUval_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 86:
            this.lbtuUval = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 87:
            this.lbtuHeatflux_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 88:
            this.lbtuHeatflux = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 89:
            this.lbtuRough_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 90:
            this.lbtuRough = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 91:
            this.lbtuEfficiency_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 92:
            this.lbtuEfficiency = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 93:
            this.fraSeg_Param1 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 94:
            this.MMLBUText7_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 95:
            this.MMLBUText7 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 96:
            this.MMLBUText10_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 97:
            this.MMLBUText10 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 98:
            this.MMLBUText8_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 99:
            this.MMLBUText8 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 100:
            this.MMLBUText11_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 101:
            this.MMLBUText11 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 102:
            this.MMLBUText9_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 103:
            this.MMLabel8 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 104:
            this.MMLBUText9 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 105:
            this.MMLBUText12_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 106:
            this.MMLBUText12 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 107:
            this.fraSeg_Param2 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 108:
            this.MMLBUText13_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 109:
            this.MMLBUText13 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 110:
            this.MMLBUText15_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 111:
            this.MMLBUText15 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 112:
            this.MMLBUText14_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 113:
            this.MMLBUText14 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 114:
            this.MMLBUText16_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 115:
            this.MMLBUText16 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 116:
            this.cmdOK = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
