using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    // View Model
    public class MMMultifrac_Adjust_ViewModel : MMTabPageViewModel
    {
        #region Cxv Property Declarations
        public static readonly CxvPropertyDeclaration VARY1_Property = CxvPropertyDeclaration.Register(
            "VARY1", typeof(MMMultifrac_Adjust_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.VARY1.@id",
            });

        public static readonly CxvPropertyDeclaration VARY2_Property = CxvPropertyDeclaration.Register(
            "VARY2", typeof(MMMultifrac_Adjust_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.VARY2.@id",
            });

        public static readonly CxvPropertyDeclaration VARY3_Property = CxvPropertyDeclaration.Register(
            "VARY3", typeof(MMMultifrac_Adjust_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.VARY3.@id",
            });

        public static readonly CxvPropertyDeclaration VARY4_Property = CxvPropertyDeclaration.Register(
            "VARY4", typeof(MMMultifrac_Adjust_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.VARY4.@id",
            });

        public static readonly CxvPropertyDeclaration VARY5_Property = CxvPropertyDeclaration.Register(
            "VARY5", typeof(MMMultifrac_Adjust_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.VARY5.@id",
            });

        public static readonly CxvPropertyDeclaration VARY6_Property = CxvPropertyDeclaration.Register(
            "VARY6", typeof(MMMultifrac_Adjust_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.VARY6.@id",
            });

        public static readonly CxvPropertyDeclaration VARY7_Property = CxvPropertyDeclaration.Register(
            "VARY7", typeof(MMMultifrac_Adjust_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.VARY7.@id",
            });

        public static readonly CxvPropertyDeclaration VARY8_Property = CxvPropertyDeclaration.Register(
            "VARY8", typeof(MMMultifrac_Adjust_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.VARY8.@id",
            });

        public static readonly CxvPropertyDeclaration VARY9_Property = CxvPropertyDeclaration.Register(
            "VARY9", typeof(MMMultifrac_Adjust_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.VARY9.@id",
            });

        public static readonly CxvPropertyDeclaration VARYA_Property = CxvPropertyDeclaration.Register(
            "VARYA", typeof(MMMultifrac_Adjust_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.CC Nodes.VARYA.@id",
            });

        public static readonly CxvPropertyDeclaration VAR_VAL_Property = CxvPropertyDeclaration.Register(
            "VAR_VAL", typeof(MMMultifrac_Adjust_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.Output.VAR_VAL.@id",
            });

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var", typeof(MMMultifrac_Adjust_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths =
                {
                    @"@VARY1",
                    @"@VARY2",
                    @"@VARY3",
                    @"@VARY4",
                    @"@VARY5",
                    @"@VARY6",
                    @"@VARY7",
                    @"@VARY8",
                    @"@VARY9",
                    @"@VARYA",
                },
            });

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var", typeof(MMMultifrac_Adjust_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths =
                {
                    @"@VAR_VAL",
                },
            });
        #endregion
        #region Cxv Property Accessors
        public object VARY1
        {
            get { return GetValue(VARY1_Property); }
        }
        public object VARY2
        {
            get { return GetValue(VARY2_Property); }
        }
        public object VARY3
        {
            get { return GetValue(VARY3_Property); }
        }
        public object VARY4
        {
            get { return GetValue(VARY4_Property); }
        }
        public object VARY5
        {
            get { return GetValue(VARY5_Property); }
        }
        public object VARY6
        {
            get { return GetValue(VARY6_Property); }
        }
        public object VARY7
        {
            get { return GetValue(VARY7_Property); }
        }
        public object VARY8
        {
            get { return GetValue(VARY8_Property); }
        }
        public object VARY9
        {
            get { return GetValue(VARY9_Property); }
        }
        public object VARYA
        {
            get { return GetValue(VARYA_Property); }
        }
        public object VAR_VAL
        {
            get { return GetValue(VAR_VAL_Property); }
        }
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }
        #endregion
    }

    // Tab Template
    [System.Runtime.InteropServices.ProgId("MMMultifrac.MMMultifrac_Adjust")]
    public partial class MMMultifrac_Adjust : MMTabTemplate
    {
        public MMMultifrac_Adjust()
        {
            this.ViewModelType = typeof(MMMultifrac_Adjust_ViewModel);

            this.InitializeComponent();
        }
    }
}
