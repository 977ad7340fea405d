using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.CfFilter
{
    /// <summary>
    /// ViewModel for MMCfFilter_Input
    /// </summary>
    public class MMCfFilter_Input_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec", typeof(MMCfFilter_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.SPEC" });

        public object spec
        {
            get { return GetValue(spec_Property); }
        }

        public static readonly CxvPropertyDeclaration outspec_Property = CxvPropertyDeclaration.Register("outspec", typeof(MMCfFilter_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.OUTSPEC" });

        public object outspec
        {
            get { return GetValue(outspec_Property); }
        }

        public static readonly CxvPropertyDeclaration outfladis_Property = CxvPropertyDeclaration.Register("outfladis", typeof(MMCfFilter_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.OUTFLADIS" });

        public object outfladis
        {
            get { return GetValue(outfladis_Property); }
        }

        public static readonly CxvPropertyDeclaration entoufl_Property = CxvPropertyDeclaration.Register("entoufl", typeof(MMCfFilter_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTOUFL" });

        public object entoufl
        {
            get { return GetValue(entoufl_Property); }
        }

        /// <summary>
        /// Setting variables for the tab control
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMCfFilter_Input_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths = { "@spec", "@outspec" }
            });

        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        /// <summary>
        /// Setting variables for the tab control
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMCfFilter_Input_ViewModel),
            new CxvTabItemProperty()
            {
                EnteredDataPaths = { "@entoufl" }
            });

        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }
    }

    /// <summary>
    /// Interaction logic for MMCfFilter_Input.xaml
    /// </summary>
    [ProgId("MMCfFilter.MMCfFilter_Input")]
    public class MMCfFilter_Input : MMTabTemplate, System.Windows.Markup.IComponentConnector
    {
        public MMCfFilter_Input()
        {
            ViewModelType = typeof(MMCfFilter_Input_ViewModel);
            InitializeComponent();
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Solids;component/cffilter/mmcffilter_input.xaml", System.UriKind.Relative);

#line 1 "..\..\..\..\..\Build_38_Blocks\Solids\CfFilter\MMCfFilter_Input.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);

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
                    this.MMSSTab1 = ((BelneLia.LanroVex.MMControls.MMTabStrip)(target));
                    return;
                case 2:
                    this.tab0 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
                    return;
                case 3:
                    this.tab1 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
                    return;
                case 4:
                    this.tabInfo = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
                    return;
            }
            this._contentLoaded = true;
        }

        internal BelneLia.LanroVex.MMControls.MMTabStrip MMSSTab1;
        internal BelneLia.LanroVex.MMControls.MMTabItem tab0;
        internal BelneLia.LanroVex.MMControls.MMTabItem tab1;
        internal BelneLia.LanroVex.MMControls.MMTabItem tabInfo;
        private bool _contentLoaded;
    }
}
