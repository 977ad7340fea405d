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

    [System.Runtime.InteropServices.ProgIdAttribute("MMUser2.MMUser2_PChar_MW")]
    public class MMUser2_PChar_MW : MMTabPage, System.Windows.Markup.IComponentConnector
    {
        internal BelneLia.LanroVex.MMControls.MMLabel MMAdvCombo1_label;

        internal BelneLia.LanroVex.MMControls.MMAdvancedComboEdit MMAdvCombo1;

        internal BelneLia.LanroVex.MMControls.MMGroupBox fraSpecGrav;

        internal BelneLia.LanroVex.MMControls.MMLabel lbtuGSBulk_label;

        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuGSBulk;

        internal BelneLia.LanroVex.MMControls.MMScrollArea grdSG;

        private bool _contentLoaded;

        public MMUser2_PChar_MW()
        {
            this.ViewModelType = typeof (MMUser2_PChar_MW_ViewModel);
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.User;component/user2/mmuser2_pchar_mw.xaml" +
                    "", System.UriKind.Relative);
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
                this.lbtuGSBulk_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 5:
                this.lbtuGSBulk = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                return;
            case 6:
                this.grdSG = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
                return;
            }
            this._contentLoaded = true;
        }
    }
}
