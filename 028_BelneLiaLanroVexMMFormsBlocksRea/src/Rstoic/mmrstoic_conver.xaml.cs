using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
    public class MMRStoic_Conver_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration entflop_Property = CxvPropertyDeclaration.Register("entflop", typeof(MMRStoic_Conver_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTFLOP" } );
        public object entflop { get { return GetValue(entflop_Property); } }

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRStoic_Conver_ViewModel), new CxvTabItemProperty() { EnteredDataPaths = { "@entflop" } } );
        public object tab0_var { get { return GetValue(tab0_var_Property); } }
    }

    [ProgId("MMRstoic.MMRStoic_Conver")]
    public class MMRStoic_Conver : MMTabTemplate, System.Windows.Markup.IComponentConnector
    {
        internal MMTabStrip tabConver;
        internal MMTabItem tab0;
        private bool _contentLoaded;

        public MMRStoic_Conver()
        {
            ViewModelType = typeof(MMRStoic_Conver_ViewModel);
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
            #line 1 "..\..\..\..\..\Visual Studio\Blocks\Reactor\rstoic\mmrstoic_conver.xaml"
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Reactor;component/rstoic/mmrstoic_conver.xaml", System.UriKind.Relative);

            #line default
            #line hidden
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        #line 1 "..\..\..\..\..\Visual Studio\Blocks\Reactor\rstoic\mmrstoic_conver.xaml"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
                this.tabConver = ((BelneLia.LanroVex.MMControls.MMTabStrip)(target));
                return;
            case 2:
                this.tab0 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
                return;
            }
            this._contentLoaded = true;
        }
        
        #line default
        #line hidden
    }
}
