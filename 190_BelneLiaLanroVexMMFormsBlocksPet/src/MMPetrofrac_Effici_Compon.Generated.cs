using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    #pragma warning disable 140
    [System.Runtime.InteropServices.ProgId("MMPetrofrac.MMPetrofrac_Effici_Compon")]
    public partial class MMPetrofrac_Effici_Compon : MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraSecEff;
        
        internal BelneLia.LanroVex.MMControls.MMScrollArea grdPressure_Drop;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame1;

        internal BelneLia.LanroVex.MMControls.MMTextEdit cboTHEFF_1;
        
        internal BelneLia.LanroVex.MMControls.MMScrollArea grdThStage;
        
        private bool _contentLoaded;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Petrofrac;component/mmpetrofrac_effici_compon.xa" +
                    "ml", System.UriKind.Relative);
            
            #line 1 "..\..\MMPetrofrac_Effici_Compon.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.fraSecEff = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 2:
            this.grdPressure_Drop = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            case 3:
            this.MMFrame1 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 4:
            this.cboTHEFF_1 = ((BelneLia.LanroVex.MMControls.MMTextEdit)(target));
            return;
            case 5:
            this.grdThStage = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
    #pragma warning restore 140
}
