using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2
{
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;

    /// <summary>
    /// Interaction logic for MMFlash2_Dynam_HT.xaml
    /// </summary> 
    [ProgId("MMFlash2.MMFlash2_Dynam_HT")]
    public class MMFlash2_Dynam_HT : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector
    {
        internal BelneLia.LanroVex.MMControls.MMLabel cboDynHTOpt_label;
        internal BelneLia.LanroVex.MMControls.MMLabel cboDynHTOpt1_label;
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboDynHTOpt;
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboDynHTOpt1;
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraDynHTSpec;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuDynHTTmed_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuDynHTTmed;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuDynHTTappr_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuDynHTTappr;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuDynHTCpmed_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuDynHTCpmed;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuHoldupMed_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuHoldupMed;
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuLambda_label;
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuLambda;
        private bool _contentLoaded;

        public MMFlash2_Dynam_HT()
        {
            this.ViewModelType = typeof(MMFlash2_Dynam_HT_ViewModel);
            this.InitializeComponent();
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Flash_HX;component/flash2/mmflash2_dyna" +
                    "m_ht.xaml", System.UriKind.Relative);

            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this.cboDynHTOpt_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 2:
                    this.cboDynHTOpt1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 3:
                    this.cboDynHTOpt = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
                    return;
                case 4:
                    this.cboDynHTOpt1 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
                    return;
                case 5:
                    this.fraDynHTSpec = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
                    return;
                case 6:
                    this.lbtuDynHTTmed_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 7:
                    this.lbtuDynHTTmed = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 8:
                    this.lbtuDynHTTappr_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 9:
                    this.lbtuDynHTTappr = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 10:
                    this.lbtuDynHTCpmed_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 11:
                    this.lbtuDynHTCpmed = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 12:
                    this.lbtuHoldupMed_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 13:
                    this.lbtuHoldupMed = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 14:
                    this.lbtuLambda_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 15:
                    this.lbtuLambda = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
            }
            this._contentLoaded = true;
        }
    }
}
