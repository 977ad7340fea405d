/*
 * Defines the view model for a results tab page and its hosting control. Four variable properties
 * bind to entries under @main.Output, and two parameter properties expose unit parameters.
 * OnUpdateData sets those parameters on the first update only, by checking whether the lower and
 * upper values hold anything. It then hands off to the base update. The control sets its view
 * model type and loads its markup.
 */
using System.Runtime.InteropServices;

using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_Adjust_Result_ViewModel : MMTabPageViewModel
    {
        public object fraResults_strLBunits
        {
            get { return GetValue(fraResults_strLBunits_Property); }
        }

        /// <summary>
        /// This property takes its value from the parameter named "strLBunits", which OnUpdateData
        /// resolves. strUBunits below works the same way for the upper bound.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraResults_strLBunits_Property = CxvPropertyDeclaration.Register(
            "fraResults_strLBunits",
            typeof(MMRadfrac_Adjust_Result_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "strLBunits"
            });

        public object fraResults_strUBunits
        {
            get { return GetValue(fraResults_strUBunits_Property); }
        }

        public static readonly CxvPropertyDeclaration fraResults_strUBunits_Property = CxvPropertyDeclaration.Register(
            "fraResults_strUBunits",
            typeof(MMRadfrac_Adjust_Result_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "strUBunits"
            });

        public object lbtuVAR_VAL_var1
        {
            get { return GetValue(lbtuVAR_VAL_var1_Property); }
        }

        /// <summary>
        /// These paths end in .@id, and OnUpdateData reads the "value" field of the CI_LOWER and
        /// CI_UPPER ids.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVAR_VAL_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuVAR_VAL_var1",
            typeof(MMRadfrac_Adjust_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.VAR_VAL.@id"
            });

        public object lbtuLB_var1
        {
            get { return GetValue(lbtuLB_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuLB_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuLB_var1",
            typeof(MMRadfrac_Adjust_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.CI_LOWER.@id"
            });

        public object lbtuUB_var1
        {
            get { return GetValue(lbtuUB_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuUB_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuUB_var1",
            typeof(MMRadfrac_Adjust_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.CI_UPPER.@id"
            });

        public object lbtuType_var1
        {
            get { return GetValue(lbtuType_var1_Property); }
        }

        /// <summary>
        /// Unlike its siblings, this one is exposed as a type code rather than the plain variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuType_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuType_var1",
            typeof(MMRadfrac_Adjust_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.VARID.@id",
                ExposeAs = CxvVariableTypeCode.Code
            });

        /// <summary>
        /// IsInitialUpdate limits the parameter resolution to the first update. Later updates leave
        /// the unit parameters as first set, even if the bound values change.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (this.IsInitialUpdate)
            {
                // For example, if CI_LOWER holds 12.5, tmp is non-empty and strLBunits becomes
                // "VAR_UNIT2". A null or empty value gives "". The upper bound is resolved the
                // same way.
                var tmp = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.CI_LOWER.@id", "value"));
                ResolveUpdateParameter("strLBunits", string.IsNullOrEmpty(tmp) ? "" : "VAR_UNIT2");
                var tmp2 = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.CI_UPPER.@id", "value"));
                ResolveUpdateParameter("strUBunits", string.IsNullOrEmpty(tmp2) ? "" : "VAR_UNIT2");
            }
            // The base update runs after both parameters are resolved, so it already sees the new
            // unit parameters.
            base.OnUpdateData();
        }
    }

    [ProgId("MMRadfrac.MMRadfrac_Adjust_Result")]
    public partial class MMRadfrac_Adjust_Result : MMTabPage
    {
        public MMRadfrac_Adjust_Result()
        {
            ViewModelType = typeof(MMRadfrac_Adjust_Result_ViewModel);
            InitializeComponent();
        }
    }
}
