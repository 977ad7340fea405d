namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;
    
    
    public partial class MMMHeatx_Result_Sprofi : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMLabel AdvSide_label;
        
        internal BelneLia.LanroVex.MMControls.MMAdvancedComboEdit AdvSide;
        
        internal BelneLia.LanroVex.MMControls.MMLabel AdvStrm_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit AdvStrm;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox frmh;
        
        internal BelneLia.LanroVex.MMControls.MMScrollArea MMScrollArea1;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox frmc;
        
        internal BelneLia.LanroVex.MMControls.MMScrollArea grdAll_0;
        
        private bool _contentLoaded;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Flash_HX;component/mheatx/mmmheatx_result_s" +
                    "profi.xaml", System.UriKind.Relative);
            

            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.AdvSide_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 2:
            this.AdvSide = ((BelneLia.LanroVex.MMControls.MMAdvancedComboEdit)(target));
            return;
            case 3:
            this.AdvStrm_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 4:
            this.AdvStrm = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 5:
            this.frmh = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 6:
            this.MMScrollArea1 = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            case 7:
            this.frmc = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 8:
            this.grdAll_0 = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
