namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;
    using Microsoft.Practices.Unity;
    
    
    [ProgIdAttribute("MMPetrofrac.MMPetrofrac_Report_Coltar")]
    public class MMPetrofrac_Report_Coltar : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector
    {
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraTargetAuto;

        internal BelneLia.LanroVex.MMControls.MMLabel MMLabel3;

        internal BelneLia.LanroVex.MMControls.MMLabel MMLabel1;

        internal BelneLia.LanroVex.MMControls.MMSpinBox spnStageSpan;

        internal BelneLia.LanroVex.MMControls.MMValueEdit MMTextBox1;

        internal BelneLia.LanroVex.MMControls.MMLabel MMLabel4;

        internal BelneLia.LanroVex.MMControls.MMValueEdit MMTextBox4;

        internal BelneLia.LanroVex.MMControls.MMLabel MMLabel2;

        internal BelneLia.LanroVex.MMControls.MMValueEdit MMTextBox2;

        internal BelneLia.LanroVex.MMControls.MMListPicker lstpDeselect;

        internal BelneLia.LanroVex.MMControls.MMGroupBox fraTargetUser;

        internal BelneLia.LanroVex.MMControls.MMLabel MMAdvCombo1_label;

        internal BelneLia.LanroVex.MMControls.MMLabel spnKeyStage1_label;

        internal BelneLia.LanroVex.MMControls.MMAdvancedComboEdit MMAdvCombo1;

        internal BelneLia.LanroVex.MMControls.MMSpinBox spnKeyStage1;

        internal BelneLia.LanroVex.MMControls.MMLabel spnKeyStage2_label;

        internal BelneLia.LanroVex.MMControls.MMSpinBox spnKeyStage2;

        internal BelneLia.LanroVex.MMControls.MMListPicker lstpLightKey;

        internal BelneLia.LanroVex.MMControls.MMListPicker lstpHeavyKey;

        internal BelneLia.LanroVex.MMControls.MMGroupBox fraExLoss;

        internal BelneLia.LanroVex.MMControls.MMLabel lbtuExgTref_label;

        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuExgTref;

        private bool _contentLoaded;

        public MMPetrofrac_Report_Coltar()
        {
            this.ViewModelType = typeof(MMPetrofrac_Report_Coltar_ViewModel);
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
            System.Uri resourceLocator = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Petrofrac;component/mmpetrofrac_report_coltar.xaml" +
                    "", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\ReportForms\MMPetrofrac_Report_Coltar.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocator);
            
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
            this.fraTargetAuto = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 2:
            this.MMLabel3 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 3:
            this.MMLabel1 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 4:
            this.spnStageSpan = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 5:
            this.MMTextBox1 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 6:
            this.MMLabel4 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 7:
            this.MMTextBox4 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 8:
            this.MMLabel2 = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 9:
            this.MMTextBox2 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
            return;
            case 10:
            this.lstpDeselect = ((BelneLia.LanroVex.MMControls.MMListPicker)(target));
            return;
            case 11:
            this.fraTargetUser = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 12:
            this.MMAdvCombo1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 13:
            this.spnKeyStage1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 14:
            this.MMAdvCombo1 = ((BelneLia.LanroVex.MMControls.MMAdvancedComboEdit)(target));
            return;
            case 15:
            this.spnKeyStage1 = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 16:
            this.spnKeyStage2_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 17:
            this.spnKeyStage2 = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
            return;
            case 18:
            this.lstpLightKey = ((BelneLia.LanroVex.MMControls.MMListPicker)(target));
            return;
            case 19:
            this.lstpHeavyKey = ((BelneLia.LanroVex.MMControls.MMListPicker)(target));
            return;
            case 20:
            this.fraExLoss = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 21:
            this.lbtuExgTref_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 22:
            this.lbtuExgTref = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
