using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    // View Model
    public class MMMultifrac_Adjust_ObjMan_ViewModel : MMTabPageViewModel
    {
        #region Cxv Property Declarations
        public static readonly CxvPropertyDeclaration SubobjectNode_Property = CxvPropertyDeclaration.Register(
            "SubobjectNode", typeof(MMMultifrac_Adjust_ObjMan_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main",
            });

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var", typeof(MMMultifrac_Adjust_ObjMan_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths =
                {
                    @"@SubobjectNode",
                    @"@VARY0",
                },
                EnteredDataPaths =
                {
                    @"@UENTVARY",
                },
            });

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var", typeof(MMMultifrac_Adjust_ObjMan_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths =
                {
                    @"@VAR_VAL",
                },
            });

        public static readonly CxvPropertyDeclaration VAR_VAL_Property = CxvPropertyDeclaration.Register(
            "VAR_VAL", typeof(MMMultifrac_Adjust_ObjMan_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.@parent.@parent.Output.VAR_VAL",
            });

        public static readonly CxvPropertyDeclaration UENTVARY_Property = CxvPropertyDeclaration.Register(
            "UENTVARY", typeof(MMMultifrac_Adjust_ObjMan_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.@parent.@parent.CC Nodes.UENTVARY",
            });

        public static readonly CxvPropertyDeclaration VARY0_Property = CxvPropertyDeclaration.Register(
            "VARY0", typeof(MMMultifrac_Adjust_ObjMan_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.@parent.@parent.CC Nodes.VARY0",
            });
        #endregion
        #region Cxv Property Accessors
        public object SubobjectNode
        {
            get { return GetValue(SubobjectNode_Property); }
        }
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }
        public object VAR_VAL
        {
            get { return GetValue(VAR_VAL_Property); }
        }
        public object UENTVARY
        {
            get { return GetValue(UENTVARY_Property); }
        }
        public object VARY0
        {
            get { return GetValue(VARY0_Property); }
        }
        #endregion
    }

    // Tab Template
    [System.Runtime.InteropServices.ProgId("MMMultifrac.MMMultifrac_Adjust_ObjMan")]
    public partial class MMMultifrac_Adjust_ObjMan : MMTabTemplate
    {
        public MMMultifrac_Adjust_ObjMan()
        {
            this.ViewModelType = typeof(MMMultifrac_Adjust_ObjMan_ViewModel);

            this.InitializeComponent();
        }
    }
}
