/*
 * Backs the outer tab template with three kinds of properties: parameter properties, variable
 * properties bound to data paths, and three tab-item properties that each tie a tab to some of
 * those variables. Each tab-item path string is the name of one registered variable (cset,
 * ENTHCSET2, ENTHCADD2 or result1) with an @ prefix. OnUpdateData runs the base update first. Only
 * on the initial update does it then pair two parameter names with key strings.
 */
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    public class MMHeatx_HcuCol_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration dummy1_Property = CxvPropertyDeclaration.Register("dummy1", typeof(MMHeatx_HcuCol_ViewModel),
            new CxvParameterProperty() { Parameter = "dummy1" }
        );

        public object dummy1
        {
            get { return GetValue(dummy1_Property); }
        }

        /// <summary>
        /// _123Res1 to _123Res3, _123POUT, _123ROW and the three _123CC properties are parameter
        /// properties that are read only through GetValue. Of these, only _123ROW is paired with a
        /// key in OnUpdateData.
        /// </summary>
        public static readonly CxvPropertyDeclaration _123Res1_Property = CxvPropertyDeclaration.Register("_123Res1", typeof(MMHeatx_HcuCol_ViewModel),
            new CxvParameterProperty() { Parameter = "_123Res1" }
        );

        public object _123Res1
        {
            get { return GetValue(_123Res1_Property); }
        }

        public static readonly CxvPropertyDeclaration _123Res2_Property = CxvPropertyDeclaration.Register("_123Res2", typeof(MMHeatx_HcuCol_ViewModel),
            new CxvParameterProperty() { Parameter = "_123Res2" }
        );

        public object _123Res2
        {
            get { return GetValue(_123Res2_Property); }
        }

        public static readonly CxvPropertyDeclaration _123Res3_Property = CxvPropertyDeclaration.Register("_123Res3", typeof(MMHeatx_HcuCol_ViewModel),
            new CxvParameterProperty() { Parameter = "_123Res3" }
        );

        public object _123Res3
        {
            get { return GetValue(_123Res3_Property); }
        }

        public static readonly CxvPropertyDeclaration _123POUT_Property = CxvPropertyDeclaration.Register("_123POUT", typeof(MMHeatx_HcuCol_ViewModel),
            new CxvParameterProperty() { Parameter = "_123POUT" }
        );

        public object _123POUT
        {
            get { return GetValue(_123POUT_Property); }
        }

        public static readonly CxvPropertyDeclaration _123ROW_Property = CxvPropertyDeclaration.Register("_123ROW", typeof(MMHeatx_HcuCol_ViewModel),
            new CxvParameterProperty() { Parameter = "_123ROW" }
        );

        public object _123ROW
        {
            get { return GetValue(_123ROW_Property); }
        }

        public static readonly CxvPropertyDeclaration _123CCIC_Property = CxvPropertyDeclaration.Register("_123CCIC", typeof(MMHeatx_HcuCol_ViewModel),
            new CxvParameterProperty() { Parameter = "_123CCIC" }
        );

        public object _123CCIC
        {
            get { return GetValue(_123CCIC_Property); }
        }

        public static readonly CxvPropertyDeclaration _123CCNP_Property = CxvPropertyDeclaration.Register("_123CCNP", typeof(MMHeatx_HcuCol_ViewModel),
            new CxvParameterProperty() { Parameter = "_123CCNP" }
        );

        public object _123CCNP
        {
            get { return GetValue(_123CCNP_Property); }
        }

        public static readonly CxvPropertyDeclaration _123CCLS_Property = CxvPropertyDeclaration.Register("_123CCLS", typeof(MMHeatx_HcuCol_ViewModel),
            new CxvParameterProperty() { Parameter = "_123CCLS" }
        );

        public object _123CCLS
        {
            get { return GetValue(_123CCLS_Property); }
        }

        /// <summary>
        /// This is a variable property, not a parameter property, so its value comes from the CC
        /// Nodes data path given here. tab0_var lists it among its CompleteDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration cset_Property = CxvPropertyDeclaration.Register("cset", typeof(MMHeatx_HcuCol_ViewModel),
                                         new CxvVariableProperty() { DataPath = "@main.CC Nodes.COMPOBJ2.@id", }
        );

        public object cset
        {
            get { return GetValue(cset_Property); }
        }

        public static readonly CxvPropertyDeclaration dummy2_Property = CxvPropertyDeclaration.Register("dummy2", typeof(MMHeatx_HcuCol_ViewModel),
            new CxvParameterProperty() { Parameter = "dummy2" }
        );

        public object dummy2
        {
            get { return GetValue(dummy2_Property); }
        }

        /// <summary>
        /// Bound to its own CC Nodes path. tab0_var lists it under EnteredDataPaths, and ENTHCADD2
        /// below plays the same role for tab1_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTHCSET2_Property = CxvPropertyDeclaration.Register("ENTHCSET2", typeof(MMHeatx_HcuCol_ViewModel),
                                         new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTHCSET2.@id", }
        );

        public object ENTHCSET2
        {
            get { return GetValue(ENTHCSET2_Property); }
        }

        public static readonly CxvPropertyDeclaration ENTHCADD2_Property = CxvPropertyDeclaration.Register("ENTHCADD2", typeof(MMHeatx_HcuCol_ViewModel),
                                         new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTHCADD2.@id", }
        );

        public object ENTHCADD2
        {
            get { return GetValue(ENTHCADD2_Property); }
        }

        public static readonly CxvPropertyDeclaration _123PropRes_Property = CxvPropertyDeclaration.Register("_123PropRes", typeof(MMHeatx_HcuCol_ViewModel),
            new CxvParameterProperty() { Parameter = "_123PropRes" }
        );

        public object _123PropRes
        {
            get { return GetValue(_123PropRes_Property); }
        }

        /// <summary>
        /// Reads from the COLD_HCU entry under the Output section. The same key, COLD_HCU, is
        /// paired with _123PropRes in OnUpdateData, and tab2_var lists this variable under
        /// AccessibleDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration result1_Property = CxvPropertyDeclaration.Register("result1", typeof(MMHeatx_HcuCol_ViewModel),
                                         new CxvVariableProperty() { DataPath = "@main.Output.Prop Data.COLD_HCU.@id", }
        );

        public object result1
        {
            get { return GetValue(result1_Property); }
        }

        /// <summary>
        /// The three tab items use different kinds of paths. tab0_var has both a complete path and
        /// an entered path, tab1_var has only an entered path, and tab2_var has only an accessible
        /// path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMHeatx_HcuCol_ViewModel),
                new CxvTabItemProperty() { CompleteDataPaths = { "@cset" }, EnteredDataPaths = { "@ENTHCSET2" }, }
        );

        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMHeatx_HcuCol_ViewModel),
                new CxvTabItemProperty() { EnteredDataPaths = { "@ENTHCADD2" }, }
        );

        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMHeatx_HcuCol_ViewModel),
                new CxvTabItemProperty() { AccessibleDataPaths = { "@result1" }, }
        );

        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }

        /// <summary>
        /// Unlike the setup view model, this override calls the base update before its own
        /// first-update step.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            // On the first update only, _123PropRes is paired with COLD_HCU and _123ROW with
            // ROWSTAT2. Later updates do nothing beyond the base call.
            if (IsInitialUpdate)
            {
                ResolveUpdateParameter("_123PropRes", "COLD_HCU");
                ResolveUpdateParameter("_123ROW", "ROWSTAT2");
            }
        }
    }
}
