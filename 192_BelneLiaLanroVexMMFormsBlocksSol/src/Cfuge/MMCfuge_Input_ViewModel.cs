/*
 * Declares the bindable properties of the Cfuge input tab page as static CxvPropertyDeclaration
 * fields, each registered by name against MMCfuge_Input_ViewModel and paired with a read-only
 * getter that returns GetValue for that declaration. Variable properties each point at one node
 * under the "@main.CC Nodes" data path. Tab-item properties point back at those variables by "@"
 * plus the registered name, sorting them into complete, accessible or entered paths. MMCfuge_Input
 * names this type as its ViewModelType. The class has no methods or state of its own beyond these
 * static declarations.
 */
using BelneLia.LanroVex.MMControls;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;


using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Cfuge
{
    /// <summary>
    /// GetValue comes from MMTabPageViewModel; every public property here has only a getter, so
    /// this class offers no way to assign these values.
    /// </summary>
    public class MMCfuge_Input_ViewModel : MMTabPageViewModel
    {
        #region depField
        /// <summary>
        /// Register takes the property's name, this owning type and a CxvVariableProperty. The
        /// tab-item declarations below use that name string after "@", so renaming it here means
        /// updating every tab path that mentions it.
        /// </summary>
        public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec", typeof(MMCfuge_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SPEC" });
        /// <summary>
        /// Returns whatever GetValue yields for the declaration, typed as object, so callers must
        /// cast the value themselves.
        /// </summary>
        public object spec { get { return GetValue(spec_Property); } }

        public static readonly CxvPropertyDeclaration cake_Property = CxvPropertyDeclaration.Register("cake", typeof(MMCfuge_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CAKE" });
        public object cake { get { return GetValue(cake_Property); } }

        public static readonly CxvPropertyDeclaration entratio_Property = CxvPropertyDeclaration.Register("entratio", typeof(MMCfuge_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTRATIO" });
        public object entratio { get { return GetValue(entratio_Property); } }

        public static readonly CxvPropertyDeclaration outfladis_Property = CxvPropertyDeclaration.Register("outfladis", typeof(MMCfuge_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.OUTFLADIS" });
        public object outfladis { get { return GetValue(outfladis_Property); } }

        public static readonly CxvPropertyDeclaration outspec_Property = CxvPropertyDeclaration.Register("outspec", typeof(MMCfuge_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.OUTSPEC" });
        public object outspec { get { return GetValue(outspec_Property); } }

        public static readonly CxvPropertyDeclaration nscuten_Property = CxvPropertyDeclaration.Register("nscuten", typeof(MMCfuge_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.NSCUTEN" });
        public object nscuten { get { return GetValue(nscuten_Property); } }

        public static readonly CxvPropertyDeclaration entoufl_Property = CxvPropertyDeclaration.Register("entoufl", typeof(MMCfuge_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTOUFL" });
        public object entoufl { get { return GetValue(entoufl_Property); } }

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMCfuge_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@spec", "@outspec" } });
        public object tab0_var { get { return GetValue(tab0_var_Property); } }

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMCfuge_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@cake" }, AccessibleDataPaths = { "@cakeAcc" } });
        public object tab1_var { get { return GetValue(tab1_var_Property); } }

        /// <summary>
        /// Unlike the other tab items, this one sets only EnteredDataPaths, pointing at entoufl,
        /// and has no complete or accessible paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMCfuge_Input_ViewModel), new CxvTabItemProperty { EnteredDataPaths = { "@entoufl" } });
        public object tab5_var { get { return GetValue(tab5_var_Property); } }

        /// <summary>
        /// Both names referenced here, classpec and classet, are registered further down. The
        /// pattern of one complete path and one accessible path repeats in tab4_var, tab6_var,
        /// tab7_var and tab8_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMCfuge_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@classpec" }, AccessibleDataPaths = { "@classet" } });
        public object tab3_var { get { return GetValue(tab3_var_Property); } }

        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMCfuge_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@deloqspec" }, AccessibleDataPaths = { "@nscuten" } });
        public object tab4_var { get { return GetValue(tab4_var_Property); } }

        public static readonly CxvPropertyDeclaration tab6_var_Property = CxvPropertyDeclaration.Register("tab6_var", typeof(MMCfuge_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@discspec" }, AccessibleDataPaths = { "@discsel" } });
        public object tab6_var { get { return GetValue(tab6_var_Property); } }

        public static readonly CxvPropertyDeclaration tab7_var_Property = CxvPropertyDeclaration.Register("tab7_var", typeof(MMCfuge_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@pushspec" }, AccessibleDataPaths = { "@pushsel" } });
        public object tab7_var { get { return GetValue(tab7_var_Property); } }

        public static readonly CxvPropertyDeclaration tab8_var_Property = CxvPropertyDeclaration.Register("tab8_var", typeof(MMCfuge_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@confspec" }, AccessibleDataPaths = { "@confsel" } });
        public object tab8_var { get { return GetValue(tab8_var_Property); } }

        public static readonly CxvPropertyDeclaration classet_Property = CxvPropertyDeclaration.Register("classet", typeof(MMCfuge_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CLASSET" });
        public object classet { get { return GetValue(classet_Property); } }

        public static readonly CxvPropertyDeclaration decalset_Property = CxvPropertyDeclaration.Register("decalset", typeof(MMCfuge_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.DECALSET" });
        public object decalset { get { return GetValue(decalset_Property); } }

        public static readonly CxvPropertyDeclaration pushsel_Property = CxvPropertyDeclaration.Register("pushsel", typeof(MMCfuge_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PUSHSEL" });
        public object pushsel { get { return GetValue(pushsel_Property); } }

        public static readonly CxvPropertyDeclaration discsel_Property = CxvPropertyDeclaration.Register("discsel", typeof(MMCfuge_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.DISCSEL" });
        public object discsel { get { return GetValue(discsel_Property); } }

        public static readonly CxvPropertyDeclaration confsel_Property = CxvPropertyDeclaration.Register("confsel", typeof(MMCfuge_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CONFSEL" });
        public object confsel { get { return GetValue(confsel_Property); } }

        public static readonly CxvPropertyDeclaration classpec_Property = CxvPropertyDeclaration.Register("classpec", typeof(MMCfuge_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CLASSPEC" });
        public object classpec { get { return GetValue(classpec_Property); } }

        public static readonly CxvPropertyDeclaration deloqspec_Property = CxvPropertyDeclaration.Register("deloqspec", typeof(MMCfuge_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.DELOQSPEC" });
        public object deloqspec { get { return GetValue(deloqspec_Property); } }

        public static readonly CxvPropertyDeclaration decspec_Property = CxvPropertyDeclaration.Register("decspec", typeof(MMCfuge_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.DECSPEC" });
        public object decspec { get { return GetValue(decspec_Property); } }

        public static readonly CxvPropertyDeclaration discspec_Property = CxvPropertyDeclaration.Register("discspec", typeof(MMCfuge_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.DISCSPEC" });
        public object discspec { get { return GetValue(discspec_Property); } }

        public static readonly CxvPropertyDeclaration pushspec_Property = CxvPropertyDeclaration.Register("pushspec", typeof(MMCfuge_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PUSHSPEC" });
        public object pushspec { get { return GetValue(pushspec_Property); } }

        public static readonly CxvPropertyDeclaration confspec_Property = CxvPropertyDeclaration.Register("confspec", typeof(MMCfuge_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CONFSPEC" });
        public object confspec { get { return GetValue(confspec_Property); } }

        public static readonly CxvPropertyDeclaration cakeAcc_Property = CxvPropertyDeclaration.Register("cakeAcc", typeof(MMCfuge_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SCAKETAB" });
        public object cakeAcc { get { return GetValue(cakeAcc_Property); } }

        #endregion
    }
}
