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
    public class MMRadfrac_Hcurve_Setup_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Indvar_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Indvar", typeof (MMRadfrac_Hcurve_Setup_ViewModel), new CxvParameterProperty {
            Parameter = "_123Indvar"});

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Npoint_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Npoint", typeof (MMRadfrac_Hcurve_Setup_ViewModel), new CxvParameterProperty {
            Parameter = "_123Npoint"});

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Incr_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Incr", typeof (MMRadfrac_Hcurve_Setup_ViewModel), new CxvParameterProperty {
            Parameter = "_123Incr"});

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123List_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123List", typeof (MMRadfrac_Hcurve_Setup_ViewModel), new CxvParameterProperty {
            Parameter = "_123List"});

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presprofile_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Presprofile", typeof (MMRadfrac_Hcurve_Setup_ViewModel), new CxvParameterProperty {
            Parameter = "_123Presprofile"});

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presdrop_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Presdrop", typeof (MMRadfrac_Hcurve_Setup_ViewModel), new CxvParameterProperty {
            Parameter = "_123Presdrop"});

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Optrg_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Optrg", typeof (MMRadfrac_Hcurve_Setup_ViewModel), new CxvParameterProperty {
            Parameter = "_123Optrg"});

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Results_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Results", typeof (MMRadfrac_Hcurve_Setup_ViewModel), new CxvParameterProperty {
            Parameter = "_123Results"});

        public object MMGeneric_Hcurve_Setup1_123Indvar
        {
            get
            {
                return this.GetValue(MMRadfrac_Hcurve_Setup_ViewModel.MMGeneric_Hcurve_Setup1_123Indvar_Property);
            }
        }

        public object MMGeneric_Hcurve_Setup1_123Npoint
        {
            get
            {
                return this.GetValue(MMRadfrac_Hcurve_Setup_ViewModel.MMGeneric_Hcurve_Setup1_123Npoint_Property);
            }
        }

        public object MMGeneric_Hcurve_Setup1_123Incr
        {
            get
            {
                return this.GetValue(MMRadfrac_Hcurve_Setup_ViewModel.MMGeneric_Hcurve_Setup1_123Incr_Property);
            }
        }

        public object MMGeneric_Hcurve_Setup1_123List
        {
            get
            {
                return this.GetValue(MMRadfrac_Hcurve_Setup_ViewModel.MMGeneric_Hcurve_Setup1_123List_Property);
            }
        }

        public object MMGeneric_Hcurve_Setup1_123Presprofile
        {
            get
            {
                return this.GetValue(MMRadfrac_Hcurve_Setup_ViewModel.MMGeneric_Hcurve_Setup1_123Presprofile_Property);
            }
        }

        public object MMGeneric_Hcurve_Setup1_123Presdrop
        {
            get
            {
                return this.GetValue(MMRadfrac_Hcurve_Setup_ViewModel.MMGeneric_Hcurve_Setup1_123Presdrop_Property);
            }
        }

        public object MMGeneric_Hcurve_Setup1_123Optrg
        {
            get
            {
                return this.GetValue(MMRadfrac_Hcurve_Setup_ViewModel.MMGeneric_Hcurve_Setup1_123Optrg_Property);
            }
        }

        public object MMGeneric_Hcurve_Setup1_123Results
        {
            get
            {
                return this.GetValue(MMRadfrac_Hcurve_Setup_ViewModel.MMGeneric_Hcurve_Setup1_123Results_Property);
            }
        }

        protected override void OnUpdateData()
        {
            if (this.IsInitialUpdate)
            {
                this.ResolveUpdateParameter("_123Indvar", "CH_INDEP_VAR");
                this.ResolveUpdateParameter("_123Npoint", "CH_NPOINTS");
                this.ResolveUpdateParameter("_123Incr", "CH_INCR");
                this.ResolveUpdateParameter("_123List", "CH_LISTS");
                this.ResolveUpdateParameter("_123Presprofile", "CH_PRES_PROF");
                this.ResolveUpdateParameter("_123Presdrop", "CH_PDROP");
                this.ResolveUpdateParameter("_123Optrg", "OPT_RANGE");
                this.ResolveUpdateParameter("_123Results", "COND_HCU");
            }
            base.OnUpdateData();
        }
    }

    [ProgId("MMRadfrac.MMRadfrac_Hcurve_Setup")]
    public class MMRadfrac_Hcurve_Setup : MMTabPage, global::System.Windows.Markup.IComponentConnector
    {
        private bool _contentLoaded;

        public MMRadfrac_Hcurve_Setup()
        {
            this.ViewModelType = typeof(MMRadfrac_Hcurve_Setup_ViewModel);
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
            global::System.Uri resourceLocater = new global::System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Radfrac;component/mmradfrac_hcurve_setup" +
                            ".xaml", global::System.UriKind.Relative);
            global::System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            _contentLoaded = true;
        }
    }
}
