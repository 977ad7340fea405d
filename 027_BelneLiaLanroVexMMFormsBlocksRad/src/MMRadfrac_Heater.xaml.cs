namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Baml2006;
    using System.Windows.Markup;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;
    using Microsoft.Practices.Unity;
    using BelneLia;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex;
    using BelneLia.LanroVex.MMControls;
    public class MMRadfrac_Heater_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration HTR1_Property = CxvPropertyDeclaration.Register("HTR1", typeof (MMRadfrac_Heater_ViewModel), new CxvVariableProperty {
            DataPath = "@main.CC Nodes.HTR1"});

        public static readonly CxvPropertyDeclaration HTCL_Property = CxvPropertyDeclaration.Register("HTCL", typeof (MMRadfrac_Heater_ViewModel), new CxvVariableProperty {
            DataPath = "@main.CC Nodes.HTCL"});

        public static readonly CxvPropertyDeclaration HTLS_Property = CxvPropertyDeclaration.Register("HTLS", typeof (MMRadfrac_Heater_ViewModel), new CxvVariableProperty {
            DataPath = "@main.CC Nodes.HTLS"});

        public static readonly CxvPropertyDeclaration HTLS1_Property = CxvPropertyDeclaration.Register("HTLS1", typeof (MMRadfrac_Heater_ViewModel), new CxvVariableProperty {
            DataPath = "@main.CC Nodes.HTLS1"});

        public static readonly CxvPropertyDeclaration COOL1_Property = CxvPropertyDeclaration.Register("COOL1", typeof (MMRadfrac_Heater_ViewModel), new CxvVariableProperty {
            DataPath = "@main.CC Nodes.COOL1"});

        public static readonly CxvPropertyDeclaration FEED9_Property = CxvPropertyDeclaration.Register("FEED9", typeof (MMRadfrac_Heater_ViewModel), new CxvVariableProperty {
            DataPath = "@main.CC Nodes.FEED9"});

        public static readonly CxvPropertyDeclaration FEED10_Property = CxvPropertyDeclaration.Register("FEED10", typeof (MMRadfrac_Heater_ViewModel), new CxvVariableProperty {
            DataPath = "@main.CC Nodes.FEED10"});

        public static readonly CxvPropertyDeclaration PAFD1_Property = CxvPropertyDeclaration.Register("PAFD1", typeof (MMRadfrac_Heater_ViewModel), new CxvVariableProperty {
            DataPath = "@main.CC Nodes.PAFD1"});

        public static readonly CxvPropertyDeclaration PAFD2_Property = CxvPropertyDeclaration.Register("PAFD2", typeof (MMRadfrac_Heater_ViewModel), new CxvVariableProperty {
            DataPath = "@main.CC Nodes.PAFD2"});

        public static readonly CxvPropertyDeclaration PAFD3_Property = CxvPropertyDeclaration.Register("PAFD3", typeof (MMRadfrac_Heater_ViewModel), new CxvVariableProperty {
            DataPath = "@main.CC Nodes.PAFD3"});

        public static readonly CxvPropertyDeclaration PAFD4_Property = CxvPropertyDeclaration.Register("PAFD4", typeof (MMRadfrac_Heater_ViewModel), new CxvVariableProperty {
            DataPath = "@main.CC Nodes.PAFD4"});

        public static readonly CxvPropertyDeclaration UENTHTHST_Property = CxvPropertyDeclaration.Register("UENTHTHST", typeof (MMRadfrac_Heater_ViewModel), new CxvVariableProperty {
            DataPath = "@main.CC Nodes.UENTHTHST"});

        public static readonly CxvPropertyDeclaration UENTHTQ_Property = CxvPropertyDeclaration.Register("UENTHTQ", typeof (MMRadfrac_Heater_ViewModel), new CxvVariableProperty {
            DataPath = "@main.CC Nodes.UENTHTQ"});

        public static readonly CxvPropertyDeclaration UENTHTLOSS_Property = CxvPropertyDeclaration.Register("UENTHTLOSS", typeof (MMRadfrac_Heater_ViewModel), new CxvVariableProperty {
            DataPath = "@main.CC Nodes.UENTHTLOSS"});

        public static readonly CxvPropertyDeclaration UENTHTUTIL_Property = CxvPropertyDeclaration.Register("UENTHTUTIL", typeof (MMRadfrac_Heater_ViewModel), new CxvVariableProperty {
            DataPath = "@main.CC Nodes.UENTHTUTIL"});

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof (MMRadfrac_Heater_ViewModel), new CxvTabItemProperty {EnteredDataPaths = { 
                    "@UENTHTHST"}, CompleteDataPaths = { 
                    "@FEED10", 
                    "@FEED9", 
                    "@PAFD1", 
                    "@PAFD2", 
                    "@PAFD3", 
                    "@PAFD4"}});

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof (MMRadfrac_Heater_ViewModel), new CxvTabItemProperty {EnteredDataPaths = { 
                    "@UENTHTQ"}, CompleteDataPaths = { 
                    "@HTCL", 
                    "@HTR1", 
                    "@stgutlred"}});

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof (MMRadfrac_Heater_ViewModel), new CxvTabItemProperty {EnteredDataPaths = { 
                    "@UENTHTUTIL"}, CompleteDataPaths = { 
                    "@COOL1", 
                    "@HTCL"}});

        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof (MMRadfrac_Heater_ViewModel), new CxvTabItemProperty {EnteredDataPaths = { 
                    "@UENTHTLOSS"}, CompleteDataPaths = { 
                    "@HTLS", 
                    "@HTLS1"}});

        public static readonly CxvPropertyDeclaration stgutlred_Property = CxvPropertyDeclaration.Register("stgutlred", typeof (MMRadfrac_Heater_ViewModel), new CxvVariableProperty {
            DataPath = "@main.CC Nodes.STGUTLRED"});

        public object HTR1
        {
            get
            {
                return this.GetValue(MMRadfrac_Heater_ViewModel.HTR1_Property);
            }
        }

        public object HTCL
        {
            get
            {
                return this.GetValue(MMRadfrac_Heater_ViewModel.HTCL_Property);
            }
        }

        public object HTLS
        {
            get
            {
                return this.GetValue(MMRadfrac_Heater_ViewModel.HTLS_Property);
            }
        }

        public object HTLS1
        {
            get
            {
                return this.GetValue(MMRadfrac_Heater_ViewModel.HTLS1_Property);
            }
        }

        public object COOL1
        {
            get
            {
                return this.GetValue(MMRadfrac_Heater_ViewModel.COOL1_Property);
            }
        }

        public object FEED9
        {
            get
            {
                return this.GetValue(MMRadfrac_Heater_ViewModel.FEED9_Property);
            }
        }

        public object FEED10
        {
            get
            {
                return this.GetValue(MMRadfrac_Heater_ViewModel.FEED10_Property);
            }
        }

        public object PAFD1
        {
            get
            {
                return this.GetValue(MMRadfrac_Heater_ViewModel.PAFD1_Property);
            }
        }

        public object PAFD2
        {
            get
            {
                return this.GetValue(MMRadfrac_Heater_ViewModel.PAFD2_Property);
            }
        }

        public object PAFD3
        {
            get
            {
                return this.GetValue(MMRadfrac_Heater_ViewModel.PAFD3_Property);
            }
        }

        public object PAFD4
        {
            get
            {
                return this.GetValue(MMRadfrac_Heater_ViewModel.PAFD4_Property);
            }
        }

        public object UENTHTHST
        {
            get
            {
                return this.GetValue(MMRadfrac_Heater_ViewModel.UENTHTHST_Property);
            }
        }

        public object UENTHTQ
        {
            get
            {
                return this.GetValue(MMRadfrac_Heater_ViewModel.UENTHTQ_Property);
            }
        }

        public object UENTHTLOSS
        {
            get
            {
                return this.GetValue(MMRadfrac_Heater_ViewModel.UENTHTLOSS_Property);
            }
        }

        public object UENTHTUTIL
        {
            get
            {
                return this.GetValue(MMRadfrac_Heater_ViewModel.UENTHTUTIL_Property);
            }
        }

        public object tab0_var
        {
            get
            {
                return this.GetValue(MMRadfrac_Heater_ViewModel.tab0_var_Property);
            }
        }

        public object tab1_var
        {
            get
            {
                return this.GetValue(MMRadfrac_Heater_ViewModel.tab1_var_Property);
            }
        }

        public object tab2_var
        {
            get
            {
                return this.GetValue(MMRadfrac_Heater_ViewModel.tab2_var_Property);
            }
        }

        public object tab3_var
        {
            get
            {
                return this.GetValue(MMRadfrac_Heater_ViewModel.tab3_var_Property);
            }
        }

        public object stgutlred
        {
            get
            {
                return this.GetValue(MMRadfrac_Heater_ViewModel.stgutlred_Property);
            }
        }
    }

    [ProgId("MMRadfrac.MMRadfrac_Heater")]
    public class MMRadfrac_Heater : MMTabTemplate, global::System.Windows.Markup.IComponentConnector
    {
        internal BelneLia.LanroVex.MMControls.MMTabStrip tabHeater;

        internal BelneLia.LanroVex.MMControls.MMTabItem tab0;

        internal BelneLia.LanroVex.MMControls.MMTabItem tab1;

        internal BelneLia.LanroVex.MMControls.MMTabItem tab2;

        internal BelneLia.LanroVex.MMControls.MMTabItem tab3;

        private bool _contentLoaded;

        public MMRadfrac_Heater()
        {
            this.ViewModelType = typeof(MMRadfrac_Heater_ViewModel);
            this.InitializeComponent();
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public new void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            global::System.Uri resourceLocater = new global::System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Radfrac;component/mmradfrac_hea" +
                            "ter.xaml", global::System.UriKind.Relative);
            global::System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
            case 1:
                this.tabHeater = ((BelneLia.LanroVex.MMControls.MMTabStrip)(target));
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
            }
            this._contentLoaded = true;
        }
    }
}
