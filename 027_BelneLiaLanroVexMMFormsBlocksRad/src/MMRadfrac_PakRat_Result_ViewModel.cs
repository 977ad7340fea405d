/*
 * Exposes four computed values from @main.Output to a results template, together with two tab
 * descriptors that group them. Each value is declared with a data path and read back through a
 * getter of the same name. The tab lists name the values by @ plus their registered name, so
 * renaming a declaration means updating those strings too.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// RadFrac Packed Rategorical Results template class.
    /// </summary>
    public class MMRadfrac_PakRat_Result_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration HT_FROM_TOP_Property = CxvPropertyDeclaration.Register("HT_FROM_TOP", typeof(MMRadfrac_PakRat_Result_ViewModel),
           new CxvVariableProperty { DataPath = "@main.Output.HT_FROM_TOP.@id" });

        public static readonly CxvPropertyDeclaration FLOOD_FAC_Property = CxvPropertyDeclaration.Register("FLOOD_FAC", typeof(MMRadfrac_PakRat_Result_ViewModel),
           new CxvVariableProperty { DataPath = "@main.Output.FLOOD_FAC.@id" });

        public static readonly CxvPropertyDeclaration START_STG_Property = CxvPropertyDeclaration.Register("START_STG", typeof(MMRadfrac_PakRat_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.START_STG.@id" });

        public static readonly CxvPropertyDeclaration STOP_STG_Property = CxvPropertyDeclaration.Register("STOP_STG", typeof(MMRadfrac_PakRat_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.STOP_STG.@id" });

        /// <summary>
        /// The first tab covers START_STG and STOP_STG, and the second covers FLOOD_FAC and
        /// HT_FROM_TOP. Each output value belongs to exactly one tab.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_PakRat_Result_ViewModel),
           new CxvTabItemProperty { AccessibleDataPaths = { "@START_STG", "@STOP_STG" } });

        /// <summary>
        /// Both tabs use AccessibleDataPaths, unlike the setup template, which splits its paths
        /// into complete and entered lists.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_PakRat_Result_ViewModel),
           new CxvTabItemProperty { AccessibleDataPaths = { "@FLOOD_FAC", "@HT_FROM_TOP" } });

        public MMRadfrac_PakRat_Result_ViewModel()
            : base()
        {
        }

        /// <summary>
        /// Getters are read-only and typed object, and add no logic beyond the base GetValue
        /// lookup.
        /// </summary>
        public object HT_FROM_TOP
        {
            get { return GetValue(HT_FROM_TOP_Property); }
        }
        public object FLOOD_FAC
        {
            get { return GetValue(FLOOD_FAC_Property); }
        }
        public object START_STG
        {
            get { return GetValue(START_STG_Property); }
        }  
        public object STOP_STG
        {
            get { return GetValue(STOP_STG_Property); }
        }
        /// <summary>
        /// The tab getters read their declarations through the same base GetValue as the value
        /// getters.
        /// </summary>
        public object tab0_var
        {
            get { return this.GetValue(tab0_var_Property); }
        }
        public object tab1_var
        {
            get { return this.GetValue(tab1_var_Property); }
        }
    }
}
