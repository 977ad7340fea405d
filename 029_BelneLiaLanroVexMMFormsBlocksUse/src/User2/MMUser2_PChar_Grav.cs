namespace BelneLia.LanroVex.MMForms.Blocks.User.User2
{
    using System.Diagnostics;
    using System.Windows;

    using System;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    using Microsoft.Practices.Composite.Presentation.Commands;

    [System.Runtime.InteropServices.ProgIdAttribute("MMUser2.MMUser2_PChar_Grav")]
    public class MMUser2_PChar_Grav : MMTabPage, System.Windows.Markup.IComponentConnector
    {
        internal BelneLia.LanroVex.MMControls.MMLabel MMAdvCombo1_label;

        internal BelneLia.LanroVex.MMControls.MMAdvancedComboEdit MMAdvCombo1;

        internal BelneLia.LanroVex.MMControls.MMGroupBox fraSpecGrav;

        internal BelneLia.LanroVex.MMControls.MMLabel MMComboBox2_label;

        internal BelneLia.LanroVex.MMControls.MMLabel lbtuGSBulk_1_label;

        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText1_label;

        internal BelneLia.LanroVex.MMControls.MMLabel lbtuGSBulk_0_label;

        internal BelneLia.LanroVex.MMControls.MMTextEdit MMComboBox2;

        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuGSBulk_1;

        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText1;

        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuGSBulk_0;

        internal BelneLia.LanroVex.MMControls.MMScrollArea MMScrollArea2;

        internal BelneLia.LanroVex.MMControls.MMScrollArea MMScrollArea1;

        internal BelneLia.LanroVex.MMControls.MMScrollArea grdSG;

        private bool _contentLoaded;

        public MMUser2_PChar_Grav()
        {
            this.ViewModelType = typeof (MMUser2_PChar_Grav_ViewModel);
            this.InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (this._contentLoaded)
            {
                return;
            }
            this._contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.User;component/user2/mmuser2_pchar_grav.x" +
                    "aml", System.UriKind.Relative);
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
                this.MMAdvCombo1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 2:
                this.MMAdvCombo1 = ((BelneLia.LanroVex.MMControls.MMAdvancedComboEdit)(target));
                return;
            case 3:
                this.fraSpecGrav = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
                return;
            case 4:
                this.MMComboBox2_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 5:
                this.lbtuGSBulk_1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 6:
                this.MMLBUText1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 7:
                this.lbtuGSBulk_0_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 8:
                this.MMComboBox2 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
                return;
            case 9:
                this.lbtuGSBulk_1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                return;
            case 10:
                this.MMLBUText1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                return;
            case 11:
                this.lbtuGSBulk_0 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                return;
            case 12:
                this.MMScrollArea2 = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
                return;
            case 13:
                this.MMScrollArea1 = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
                return;
            case 14:
                this.grdSG = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
                return;
            }
            this._contentLoaded = true;
        }
    }
}
