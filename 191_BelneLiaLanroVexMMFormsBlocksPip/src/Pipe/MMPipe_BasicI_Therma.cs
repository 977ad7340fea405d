using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    [ProgId("MMPipe.MMPipe_BasicI_Therma")]
    public class MMPipe_BasicI_Therma : MMTabPage, global::System.Windows.Markup.IComponentConnector
    {
        internal MMOptionGroup ogrThermSpecif;
        internal MMOptionButton ogrThermSpecif_opt0;
        internal MMOptionButton ogrThermSpecif_opt1;
        internal MMLabel lbtuT_OUT_label;
        internal MMVariableEdit lbtuT_OUT;
        internal MMOptionButton ogrThermSpecif_opt2;
        internal MMOptionButton ogrThermSpecif_opt3;
        internal MMCheckBox chkBalance;
        internal MMCheckBox chkDuty;
        internal MMGroupBox MMFrame1;
        internal MMLabel lbtuTAMB_IN_label;
        internal MMVariableEdit lbtuTAMB_IN;
        internal MMLabel lbtuTAMB_OUT_label;
        internal MMVariableEdit lbtuTAMB_OUT;
        internal MMLabel lbtuH_T_COEFF_label;
        internal MMVariableEdit lbtuH_T_COEFF;
        internal MMGroupBox MMFrame2;
        internal MMLabel lbtuHEAT_FLUX_label;
        internal MMVariableEdit lbtuHEAT_FLUX;
        private bool _contentLoaded;

        public MMPipe_BasicI_Therma()
        {
            this.ViewModelType = typeof (MMPipe_BasicI_Therma_ViewModel);
            this.InitializeComponent();
        }

        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (this._contentLoaded)
                return;
            this._contentLoaded = true;
            Application.LoadComponent((object) this, new Uri("/BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve;component/pipe/mmpipe_basici_therma.xaml", UriKind.Relative));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this.ogrThermSpecif = (MMOptionGroup) target;
                    break;
                case 2:
                    this.ogrThermSpecif_opt0 = (MMOptionButton) target;
                    break;
                case 3:
                    this.ogrThermSpecif_opt1 = (MMOptionButton) target;
                    break;
                case 4:
                    this.lbtuT_OUT_label = (MMLabel) target;
                    break;
                case 5:
                    this.lbtuT_OUT = (MMVariableEdit) target;
                    break;
                case 6:
                    this.ogrThermSpecif_opt2 = (MMOptionButton) target;
                    break;
                case 7:
                    this.ogrThermSpecif_opt3 = (MMOptionButton) target;
                    break;
                case 8:
                    this.chkBalance = (MMCheckBox) target;
                    break;
                case 9:
                    this.chkDuty = (MMCheckBox) target;
                    break;
                case 10:
                    this.MMFrame1 = (MMGroupBox) target;
                    break;
                case 11:
                    this.lbtuTAMB_IN_label = (MMLabel) target;
                    break;
                case 12:
                    this.lbtuTAMB_IN = (MMVariableEdit) target;
                    break;
                case 13:
                    this.lbtuTAMB_OUT_label = (MMLabel) target;
                    break;
                case 14:
                    this.lbtuTAMB_OUT = (MMVariableEdit) target;
                    break;
                case 15:
                    this.lbtuH_T_COEFF_label = (MMLabel) target;
                    break;
                case 16:
                    this.lbtuH_T_COEFF = (MMVariableEdit) target;
                    break;
                case 17:
                    this.MMFrame2 = (MMGroupBox) target;
                    break;
                case 18:
                    this.lbtuHEAT_FLUX_label = (MMLabel) target;
                    break;
                case 19:
                    this.lbtuHEAT_FLUX = (MMVariableEdit) target;
                    break;
                default:
                    this._contentLoaded = true;
                    break;
            }
        }
    }
}
