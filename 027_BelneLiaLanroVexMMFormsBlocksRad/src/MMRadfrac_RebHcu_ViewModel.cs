/*
 * View model for a three-tab page. It declares two kinds of bound values: parameter properties,
 * read from named parameters, and variable properties, read from data paths under CC Nodes or
 * under Output.Prop Data. Three tab item properties then group those variables by naming them with
 * an @ prefix, marking which ones determine a tab's complete, entered or accessible state. On the
 * first data update only, two parameters are resolved against fixed names after the base update
 * has run.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_RebHcu_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each parameter property takes its value from the parameter named in Parameter. In every
        /// such declaration here, that name matches the registered property name.
        /// </summary>
        public static readonly CxvPropertyDeclaration dummy1_Property = CxvPropertyDeclaration.Register("dummy1", typeof(MMRadfrac_RebHcu_ViewModel), new CxvParameterProperty { Parameter = "dummy1", });
        public object dummy1 { get { return GetValue(dummy1_Property); } }
        public static readonly CxvPropertyDeclaration _123Res1_Property = CxvPropertyDeclaration.Register("_123Res1", typeof(MMRadfrac_RebHcu_ViewModel), new CxvParameterProperty { Parameter = "_123Res1", });
        public object _123Res1 { get { return GetValue(_123Res1_Property); } }
        public static readonly CxvPropertyDeclaration _123Res2_Property = CxvPropertyDeclaration.Register("_123Res2", typeof(MMRadfrac_RebHcu_ViewModel), new CxvParameterProperty { Parameter = "_123Res2", });
        public object _123Res2 { get { return GetValue(_123Res2_Property); } }
        public static readonly CxvPropertyDeclaration _123Res3_Property = CxvPropertyDeclaration.Register("_123Res3", typeof(MMRadfrac_RebHcu_ViewModel), new CxvParameterProperty { Parameter = "_123Res3", });
        public object _123Res3 { get { return GetValue(_123Res3_Property); } }
        public static readonly CxvPropertyDeclaration _123POUT_Property = CxvPropertyDeclaration.Register("_123POUT", typeof(MMRadfrac_RebHcu_ViewModel), new CxvParameterProperty { Parameter = "_123POUT", });
        public object _123POUT { get { return GetValue(_123POUT_Property); } }
        public static readonly CxvPropertyDeclaration _123ROW_Property = CxvPropertyDeclaration.Register("_123ROW", typeof(MMRadfrac_RebHcu_ViewModel), new CxvParameterProperty { Parameter = "_123ROW", });
        public object _123ROW { get { return GetValue(_123ROW_Property); } }
        public static readonly CxvPropertyDeclaration _123CCIC_Property = CxvPropertyDeclaration.Register("_123CCIC", typeof(MMRadfrac_RebHcu_ViewModel), new CxvParameterProperty { Parameter = "_123CCIC", });
        public object _123CCIC { get { return GetValue(_123CCIC_Property); } }
        public static readonly CxvPropertyDeclaration _123CCNP_Property = CxvPropertyDeclaration.Register("_123CCNP", typeof(MMRadfrac_RebHcu_ViewModel), new CxvParameterProperty { Parameter = "_123CCNP", });
        public object _123CCNP { get { return GetValue(_123CCNP_Property); } }
        public static readonly CxvPropertyDeclaration _123CCLS_Property = CxvPropertyDeclaration.Register("_123CCLS", typeof(MMRadfrac_RebHcu_ViewModel), new CxvParameterProperty { Parameter = "_123CCLS", });
        public object _123CCLS { get { return GetValue(_123CCLS_Property); } }
        public static readonly CxvPropertyDeclaration COMPOBJ2_Property = CxvPropertyDeclaration.Register("COMPOBJ2", typeof(MMRadfrac_RebHcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.COMPOBJ2.@id", });
        public object COMPOBJ2 { get { return GetValue(COMPOBJ2_Property); } }
        public static readonly CxvPropertyDeclaration RHCV2_Property = CxvPropertyDeclaration.Register("RHCV2", typeof(MMRadfrac_RebHcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.RHCV2", });
        public object RHCV2 { get { return GetValue(RHCV2_Property); } }
        public static readonly CxvPropertyDeclaration UENTRHSET_Property = CxvPropertyDeclaration.Register("UENTRHSET", typeof(MMRadfrac_RebHcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTRHSET.@id", });
        public object UENTRHSET { get { return GetValue(UENTRHSET_Property); } }
        public static readonly CxvPropertyDeclaration UENTRHADD_Property = CxvPropertyDeclaration.Register("UENTRHADD", typeof(MMRadfrac_RebHcu_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTRHADD.@id", });
        public object UENTRHADD { get { return GetValue(UENTRHADD_Property); } }
        public static readonly CxvPropertyDeclaration dummy2_Property = CxvPropertyDeclaration.Register("dummy2", typeof(MMRadfrac_RebHcu_ViewModel), new CxvParameterProperty { Parameter = "dummy2", });
        public object dummy2 { get { return GetValue(dummy2_Property); } }
        /// <summary>
        /// _123PropRes is one of the two parameters resolved in OnUpdateData, against REB_HCUR, the
        /// same node that HCURVE reads below.
        /// </summary>
        public static readonly CxvPropertyDeclaration _123PropRes_Property = CxvPropertyDeclaration.Register("_123PropRes", typeof(MMRadfrac_RebHcu_ViewModel), new CxvParameterProperty { Parameter = "_123PropRes", });
        public object _123PropRes { get { return GetValue(_123PropRes_Property); } }
        /// <summary>
        /// The only variable on an Output path; the third tab refers to it.
        /// </summary>
        public static readonly CxvPropertyDeclaration HCURVE_Property = CxvPropertyDeclaration.Register("HCURVE", typeof(MMRadfrac_RebHcu_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.Prop Data.REB_HCUR.@id", });
        public object HCURVE { get { return GetValue(HCURVE_Property); } }
        /// <summary>
        /// Tab paths use the property names above with an @ prefix. Tab 0 lists COMPOBJ2 and RHCV2
        /// as complete paths and UENTRHSET as its entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_RebHcu_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@COMPOBJ2", "@RHCV2", }, EnteredDataPaths = { "@UENTRHSET", }, });
        public object tab0_var { get { return GetValue(tab0_var_Property); } }
        /// <summary>
        /// Tab 1 has only an entered path, UENTRHADD, and no complete paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_RebHcu_ViewModel), new CxvTabItemProperty { EnteredDataPaths = { "@UENTRHADD", }, });
        public object tab1_var { get { return GetValue(tab1_var_Property); } }
        /// <summary>
        /// Tab 2 lists only HCURVE, as accessible, with no complete or entered paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRadfrac_RebHcu_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@HCURVE", }, });
        public object tab2_var { get { return GetValue(tab2_var_Property); } }

        /// <summary>
        /// Runs the base update first, then resolves two parameters, but only while IsInitialUpdate
        /// is true. Later updates skip the resolution.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            if(IsInitialUpdate) {
                // Maps _123PropRes to REB_HCUR and _123ROW to ROWSTAT2; both are declared above as
                // parameter properties.
                ResolveUpdateParameter("_123PropRes", "REB_HCUR");
                ResolveUpdateParameter("_123ROW", "ROWSTAT2");
            }
        }

        public MMRadfrac_RebHcu_ViewModel()
        {
        }
    }
}
