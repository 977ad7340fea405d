using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    // View Model
    public class MMMultifrac_Adjust_Result_ViewModel : MMTabPageViewModel
    {
        #region Cxv Property Declarations
        public static readonly CxvPropertyDeclaration fraResults_strUBunits_Property = CxvPropertyDeclaration.Register(
            "fraResults_strUBunits", typeof(MMMultifrac_Adjust_Result_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "strUBunits",
            });

        public static readonly CxvPropertyDeclaration fraResults_strLBunits_Property = CxvPropertyDeclaration.Register(
            "fraResults_strLBunits", typeof(MMMultifrac_Adjust_Result_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "strLBunits",
            });

        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText2_var1", typeof(MMMultifrac_Adjust_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.Output.CI_LOWER.@id",
            });

        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText1_var1", typeof(MMMultifrac_Adjust_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.Output.CI_UPPER.@id",
            });

        public static readonly CxvPropertyDeclaration lbtuVAR_VAL_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuVAR_VAL_var1", typeof(MMMultifrac_Adjust_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.Output.VAR_VAL.@id",
            });

        public static readonly CxvPropertyDeclaration lbtuType_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuType_var1", typeof(MMMultifrac_Adjust_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.Output.VARID.@id",
                ExposeAs = CxvVariableTypeCode.Subobject,
            });
        #endregion
        #region Cxv Property Accessors
        public object fraResults_strUBunits
        {
            get { return GetValue(fraResults_strUBunits_Property); }
        }

        public object fraResults_strLBunits
        {
            get { return GetValue(fraResults_strLBunits_Property); }
        }

        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }
        public object MMLBUText1_var1
        {
            get { return GetValue(MMLBUText1_var1_Property); }
        }
        public object lbtuVAR_VAL_var1
        {
            get { return GetValue(lbtuVAR_VAL_var1_Property); }
        }
        public object lbtuType_var1
        {
            get { return GetValue(lbtuType_var1_Property); }
        }
        #endregion

        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            if (this.IsInitialUpdate)
            {
                var anode = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Output.CI_LOWER.@id", "value"));
                this.ResolveUpdateParameter("strLBunits", string.IsNullOrEmpty(anode) ? "" : "VAR_UNIT2");

                var anode1 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Output.CI_UPPER.@id", "value"));
                this.ResolveUpdateParameter("strUBunits", string.IsNullOrEmpty(anode1) ? "" : "VAR_UNIT2");
            }

        }
    }

    // Tab Page
    [System.Runtime.InteropServices.ProgId("MMMultifrac.MMMultifrac_Adjust_Result")]
    public partial class MMMultifrac_Adjust_Result : MMTabPage
    {
        public MMMultifrac_Adjust_Result()
        {
            this.ViewModelType = typeof(MMMultifrac_Adjust_Result_ViewModel);

            this.InitializeComponent();
        }
    }
}
