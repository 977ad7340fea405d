using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Cfuge
{
    /// <summary>
    /// Interaction logic for MMCfuge_Result_Summar.xaml
    /// </summary>
    [ProgId("MMCfuge.MMCfuge_Result_Summar")]
    public class MMCfuge_Result_Summar : MMTabPage, System.Windows.Markup.IComponentConnector
    {
        public MMCfuge_Result_Summar()
        {
            ViewModelType = typeof(MMCfuge_Result_Summar_ViewModel);
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Solids;component/cfuge/mmcfuge_result_summar.xaml", System.UriKind.Relative);

#line 1 "..\..\..\..\..\Build_38_Blocks\Solids\Cfuge\MMCfuge_Result_Summar.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);

#line default
#line hidden
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this.lbtuResPartDiam_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 2:
                    this.lbtuResPartDiam = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 3:
                    this.lbtuResBowlRad_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 4:
                    this.lbtuResBowlRad = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 5:
                    this.lbtuResRevSpeed_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 6:
                    this.lbtuResRevSpeed = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 7:
                    this.lbtuResBasHt_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 8:
                    this.lbtuResBasHt = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 9:
                    this.lbtuResMoistCont_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 10:
                    this.lbtuResMoistCont = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 11:
                    this.lbtuResMoisture_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 12:
                    this.lbtuResMoisture = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 13:
                    this.lbtuDryCont_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 14:
                    this.lbtuDryCont = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 15:
                    this.lbtuLiqLoad_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 16:
                    this.lbtuLiqLoad = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 17:
                    this.lbtuCritThr_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 18:
                    this.lbtuCritThr = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 19:
                    this.lbtuFiltNum_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 20:
                    this.lbtuFiltNum = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 21:
                    this.lbtuConvEff_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 22:
                    this.lbtuConvEff = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 23:
                    this.lbtuConvEff1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 24:
                    this.lbtuConvEff1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 25:
                    this.lbtuConvEff2_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 26:
                    this.lbtuConvEff2 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 27:
                    this.lbtuCakeHt_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 28:
                    this.lbtuCakeHt = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 29:
                    this.lbtuCakeHt1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 30:
                    this.lbtuCakeHt1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 31:
                    this.lbtuCakeHt2_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 32:
                    this.lbtuCakeHt2 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 33:
                    this.lbtuResTime_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 34:
                    this.lbtuResTime = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 35:
                    this.lbtuAxiaBulkVel_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 36:
                    this.lbtuAxiaBulkVel = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 37:
                    this.lbtuSepGrade_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 38:
                    this.lbtuSepGrade = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 39:
                    this.lbtuMassConc_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 40:
                    this.lbtuMassConc = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 41:
                    this.lbtuMassConc1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 42:
                    this.lbtuMassConc1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 43:
                    this.lbtuMassConc2_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 44:
                    this.lbtuMassConc2 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 45:
                    this.lbtuVolConc_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 46:
                    this.lbtuVolConc = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 47:
                    this.lbtuVolConc1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 48:
                    this.lbtuVolConc1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 49:
                    this.lbtuVolConc2_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 50:
                    this.lbtuVolConc2 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 51:
                    this.lbtuDragSize_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 52:
                    this.lbtuDragSize = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 53:
                    this.lbtuSheerGrad_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 54:
                    this.lbtuSheerGrad = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 55:
                    this.lbtuClariLength_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 56:
                    this.lbtuClariLength = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 57:
                    this.lbtuWellStress_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 58:
                    this.lbtuWellStress = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 59:
                    this.lbtuTranspAngle_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 60:
                    this.lbtuTranspAngle = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 61:
                    this.lbtuHtatBlade_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 62:
                    this.lbtuHtatBlade = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 63:
                    this.lbtuDimlessStres_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 64:
                    this.lbtuDimlessStres = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 65:
                    this.lbtuBFlowResist_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 66:
                    this.lbtuBFlowResist = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 67:
                    this.MMLBUText30_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 68:
                    this.MMLBUText30 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 69:
                    this.MMLBUText31_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 70:
                    this.MMLBUText31 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 71:
                    this.MMLBUText32_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 72:
                    this.MMLBUText32 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 73:
                    this.MMLBUText33_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 74:
                    this.MMLBUText33 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 75:
                    this.MMLBUText34_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 76:
                    this.MMLBUText34 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
            }
            this._contentLoaded = true;
        }

        internal BelneLia.LanroVex.MMControls.MMLabel lbtuResPartDiam_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuResPartDiam;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuResBowlRad_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuResBowlRad;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuResRevSpeed_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuResRevSpeed;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuResBasHt_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuResBasHt;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuResMoistCont_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuResMoistCont;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuResMoisture_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuResMoisture;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuDryCont_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuDryCont;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuLiqLoad_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuLiqLoad;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuCritThr_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuCritThr;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuFiltNum_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuFiltNum;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuConvEff_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuConvEff;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuConvEff1_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuConvEff1;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuConvEff2_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuConvEff2;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuCakeHt_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuCakeHt;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuCakeHt1_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuCakeHt1;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuCakeHt2_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuCakeHt2;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuResTime_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuResTime;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuAxiaBulkVel_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuAxiaBulkVel;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuSepGrade_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuSepGrade;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuMassConc_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuMassConc;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuMassConc1_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuMassConc1;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuMassConc2_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuMassConc2;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuVolConc_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuVolConc;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuVolConc1_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuVolConc1;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuVolConc2_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuVolConc2;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuDragSize_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuDragSize;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuSheerGrad_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuSheerGrad;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuClariLength_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuClariLength;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuWellStress_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuWellStress;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuTranspAngle_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuTranspAngle;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuHtatBlade_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuHtatBlade;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuDimlessStres_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuDimlessStres;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuBFlowResist_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuBFlowResist;
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText30_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText30;
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText31_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText31;
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText32_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText32;
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText33_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText33;
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText34_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText34;
        private bool _contentLoaded;
    }
}
