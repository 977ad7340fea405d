using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
    public class MMRStoic_Blocko_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration blkops_Property = CxvPropertyDeclaration.Register("blkops", typeof(MMRStoic_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.BKOP" } );
        public object blkops { get { return GetValue(blkops_Property); } }

        public static readonly CxvPropertyDeclaration entpro_Property = CxvPropertyDeclaration.Register("entpro", typeof(MMRStoic_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTBLKPR" } );
        public object entpro { get { return GetValue(entpro_Property); } }

        public static readonly CxvPropertyDeclaration entsim_Property = CxvPropertyDeclaration.Register("entsim", typeof(MMRStoic_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTBLKSI" } );
        public object entsim { get { return GetValue(entsim_Property); } }

        public static readonly CxvPropertyDeclaration entdia_Property = CxvPropertyDeclaration.Register("entdia", typeof(MMRStoic_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTBLKDG" } );
        public object entdia { get { return GetValue(entdia_Property); } }

        public static readonly CxvPropertyDeclaration entrep_Property = CxvPropertyDeclaration.Register("entrep", typeof(MMRStoic_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTBLKRP" } );
        public object entrep { get { return GetValue(entrep_Property); } }

        public static readonly CxvPropertyDeclaration genblk_Property = CxvPropertyDeclaration.Register("genblk", typeof(MMRStoic_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.GENBLKOP" } );
        public object genblk { get { return GetValue(genblk_Property); } }

        public static readonly CxvPropertyDeclaration entitp_Property = CxvPropertyDeclaration.Register("entitp", typeof(MMRStoic_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTIPT" } );
        public object entitp { get { return GetValue(entitp_Property); } }

        public static readonly CxvPropertyDeclaration entadd_Property = CxvPropertyDeclaration.Register("entadd", typeof(MMRStoic_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTADD" } );
        public object entadd { get { return GetValue(entadd_Property); } }

        public static readonly CxvPropertyDeclaration entmod_Property = CxvPropertyDeclaration.Register("entmod", typeof(MMRStoic_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTEOMOD" } );
        public object entmod { get { return GetValue(entmod_Property); } }

        public static readonly CxvPropertyDeclaration smspec_Property = CxvPropertyDeclaration.Register("smspec", typeof(MMRStoic_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.SMSPEC" } );
        public object smspec { get { return GetValue(smspec_Property); } }

        public static readonly CxvPropertyDeclaration sment_Property = CxvPropertyDeclaration.Register("sment", typeof(MMRStoic_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.SMENT" } );
        public object sment { get { return GetValue(sment_Property); } }

        public static readonly CxvPropertyDeclaration varno_Property = CxvPropertyDeclaration.Register("varno", typeof(MMRStoic_Blocko_ViewModel), new CxvParameterProperty() { Parameter = "varno"} );
        public object varno { get { return GetValue(varno_Property); } }

        public static readonly CxvPropertyDeclaration eodef_Property = CxvPropertyDeclaration.Register("eodef", typeof(MMRStoic_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.EODEF" } );
        public object eodef { get { return GetValue(eodef_Property); } }

        public static readonly CxvPropertyDeclaration eoent_Property = CxvPropertyDeclaration.Register("eoent", typeof(MMRStoic_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.EOENT" } );
        public object eoent { get { return GetValue(eoent_Property); } }

        public static readonly CxvPropertyDeclaration l2cp2_Property = CxvPropertyDeclaration.Register("l2cp2", typeof(MMRStoic_Blocko_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.L2CP2" } );
        public object l2cp2 { get { return GetValue(l2cp2_Property); } }

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRStoic_Blocko_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@blkops", "@genblk" }, EnteredDataPaths = { "@entpro" } } );
        public object tab0_var { get { return GetValue(tab0_var_Property); } }

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRStoic_Blocko_ViewModel), new CxvTabItemProperty() { EnteredDataPaths = { "@entsim" } } );
        public object tab1_var { get { return GetValue(tab1_var_Property); } }

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRStoic_Blocko_ViewModel), new CxvTabItemProperty() { EnteredDataPaths = { "@entdia" } } );
        public object tab2_var { get { return GetValue(tab2_var_Property); } }

        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMRStoic_Blocko_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@l2cp2", "@smspec" }, EnteredDataPaths = { "@entadd", "@entitp", "@entmod", "@sment" } } );
        public object tab3_var { get { return GetValue(tab3_var_Property); } }

        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMRStoic_Blocko_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@eodef" }, EnteredDataPaths = { "@eoent" } } );
        public object tab4_var { get { return GetValue(tab4_var_Property); } }

        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMRStoic_Blocko_ViewModel), new CxvTabItemProperty() { EnteredDataPaths = { "@entrep" } } );
        public object tab5_var { get { return GetValue(tab5_var_Property); } }
    }

    [ProgId("MMRstoic.MMRStoic_Blocko")]
    public class MMRStoic_Blocko : MMTabTemplate, System.Windows.Markup.IComponentConnector
    {
        internal MMTabStrip MMSSTab1;
        internal MMTabItem tab0;
        internal MMTabItem tab1;
        internal MMTabItem tab2;
        internal MMTabItem tab3;
        internal MMTabItem tab4;
        internal MMTabItem tab5;
        private bool _contentLoaded;

        public MMRStoic_Blocko()
        {
            ViewModelType = typeof(MMRStoic_Blocko_ViewModel);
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
            #line 1 "..\..\..\..\..\Visual Studio\Blocks\Reactor\rstoic\mmrstoic_blocko.xaml"
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Reactor;component/rstoic/mmrstoic_blocko.xaml", System.UriKind.Relative);

            #line default
            #line hidden
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        #line 1 "..\..\..\..\..\Visual Studio\Blocks\Reactor\rstoic\mmrstoic_blocko.xaml"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
                this.MMSSTab1 = ((BelneLia.LanroVex.MMControls.MMTabStrip)(target));
                return;
            case 2:
                this.tab0 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
                return;
            case 3:
                this.tab1 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
                return;
            case 4:
                this.tab2 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
                return;
            case 5:
                this.tab3 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
                return;
            case 6:
                this.tab4 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
                return;
            case 7:
                this.tab5 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
                return;
            }
            this._contentLoaded = true;
        }
        
        #line default
        #line hidden
    }
}
