using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
    public class MMRStoic_Conver_FlaOpt_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMLBUText1_tol_Property = CxvPropertyDeclaration.Register("MMLBUText1_tol", typeof(MMRStoic_Conver_FlaOpt_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TOL" } );
        public object MMLBUText1_tol { get { return GetValue(MMLBUText1_tol_Property); } }

        public static readonly CxvPropertyDeclaration spnMaxit_maxit_Property = CxvPropertyDeclaration.Register("spnMaxit_maxit", typeof(MMRStoic_Conver_FlaOpt_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.MAXIT" } );
        public object spnMaxit_maxit { get { return GetValue(spnMaxit_maxit_Property); } }

        public static readonly CxvPropertyDeclaration _lbtuTEST_t_est_Property = CxvPropertyDeclaration.Register("_lbtuTEST_t_est", typeof(MMRStoic_Conver_FlaOpt_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.T_EST", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.NOTEXT" } } );
        public object _lbtuTEST_t_est { get { return GetValue(_lbtuTEST_t_est_Property); } }

        public static readonly CxvPropertyDeclaration _lbtuPEst_p_est_Property = CxvPropertyDeclaration.Register("_lbtuPEst_p_est", typeof(MMRStoic_Conver_FlaOpt_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.P_EST", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.NOTEXP" } } );
        public object _lbtuPEst_p_est { get { return GetValue(_lbtuPEst_p_est_Property); } }
    }

    [ProgId("MMRstoic.MMRStoic_Conver_FlaOpt")]
    public class MMRStoic_Conver_FlaOpt : MMTabPage, System.Windows.Markup.IComponentConnector
    {
        internal MMGroupBox fraEstimate;
        internal MMLabel lbtuTEST_label;
        internal MMVariableEdit lbtuTEST;
        internal MMLabel lbtuPEst_label;
        internal MMVariableEdit lbtuPEst;
        internal MMGroupBox fraFlashOpt;
        internal MMLabel spnMaxit_label;
        internal MMSpinBox spnMaxit;
        internal MMLabel MMLBUText1_label;
        internal MMVariableEdit MMLBUText1;
        private bool _contentLoaded;

        public MMRStoic_Conver_FlaOpt()
        {
            ViewModelType = typeof(MMRStoic_Conver_FlaOpt_ViewModel);
            #line hidden
            this.InitializeComponent();
            #line default
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            #line 1 "..\..\..\..\..\Visual Studio\Blocks\Reactor\rstoic\mmrstoic_conver_flaopt.xaml"
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Reactor;component/rstoic/mmrstoic_conver_flaopt.xaml" +
                    "", System.UriKind.Relative);

            #line default
            #line hidden
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        #line 1 "..\..\..\..\..\Visual Studio\Blocks\Reactor\rstoic\mmrstoic_conver_flaopt.xaml"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
                this.fraEstimate = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
                return;
            case 2:
                this.lbtuTEST_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 3:
                this.lbtuTEST = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                return;
            case 4:
                this.lbtuPEst_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 5:
                this.lbtuPEst = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                return;
            case 6:
                this.fraFlashOpt = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
                return;
            case 7:
                this.spnMaxit_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 8:
                this.spnMaxit = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
                return;
            case 9:
                this.MMLBUText1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                return;
            case 10:
                this.MMLBUText1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                return;
            }
            this._contentLoaded = true;
        }
        
        #line default
        #line hidden
    }
}
