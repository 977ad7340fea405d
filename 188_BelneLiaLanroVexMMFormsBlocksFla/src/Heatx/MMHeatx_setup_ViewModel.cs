/*
 * Declares the setup view model, whose data surface is a set of static declarations registered
 * once for the type and shared by every instance. The first group binds each name to a data path
 * under "@main.CC Nodes". The tab*_var group builds tab-item properties whose complete, accessible
 * and entered lists name those variables with an '@' prefix. Each public property is a read-only
 * getter that passes its own declaration to the inherited GetValue and returns an untyped object.
 * The class declares no instance fields, so all per-instance values are reached through GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx {
    /// <summary>
    /// Adding a value takes two members: a static declaration and a getter that passes that same
    /// declaration to GetValue. Every pair here keeps the string given to Register equal to the
    /// property name, and the tab lists refer to variables by that string.
    /// </summary>
    public class MMHeatx_setup_ViewModel : MMTabPageViewModel {
        public static readonly CxvPropertyDeclaration cspe_Property =
            CxvPropertyDeclaration.Register("cspe", typeof(MMHeatx_setup_ViewModel),
                              new CxvVariableProperty() { DataPath = @"@main.CC Nodes.SIDE" });
        /// <summary>
        /// There is no setter, so the value cannot be assigned through this property, and GetValue
        /// hands back an object whose concrete type the caller must handle.
        /// </summary>
        public object cspe { get { return GetValue(cspe_Property); } }

        /// <summary>
        /// PSPEC backs cpre, which tab2_var lists as its only complete path.
        /// </summary>
        public static readonly CxvPropertyDeclaration cpre_Property =
            CxvPropertyDeclaration.Register("cpre", typeof(MMHeatx_setup_ViewModel),
                              new CxvVariableProperty() {
                                  DataPath = @"@main.CC Nodes.PSPEC"
                              });
        public object cpre { get { return GetValue(cpre_Property); } }

        /// <summary>
        /// UMETH backs cum, the single complete path of tab3_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration cum_Property =
            CxvPropertyDeclaration.Register("cum", typeof(MMHeatx_setup_ViewModel),
                              new CxvVariableProperty() {
                                  DataPath = @"@main.CC Nodes.UMETH"
                              });
        public object cum { get { return GetValue(cum_Property); } }

        /// <summary>
        /// tab4_var lists cfcoef as complete and afc, declared next over EXFILM, as accessible.
        /// </summary>
        public static readonly CxvPropertyDeclaration cfcoef_Property =
            CxvPropertyDeclaration.Register("cfcoef", typeof(MMHeatx_setup_ViewModel),
                              new CxvVariableProperty() {
                                  DataPath = @"@main.CC Nodes.FCOEF"
                              });
        public object cfcoef { get { return GetValue(cfcoef_Property); } }

        public static readonly CxvPropertyDeclaration afc_Property =
            CxvPropertyDeclaration.Register("afc", typeof(MMHeatx_setup_ViewModel),
                              new CxvVariableProperty() {
                                  DataPath = @"@main.CC Nodes.EXFILM"
                              });
        public object afc { get { return GetValue(afc_Property); } }

        /// <summary>
        /// Only tab2_var refers to entpdr, and only in its entered list.
        /// </summary>
        public static readonly CxvPropertyDeclaration entpdr_Property =
            CxvPropertyDeclaration.Register("entpdr", typeof(MMHeatx_setup_ViewModel),
                              new CxvVariableProperty() {
                                  DataPath = @"@main.CC Nodes.ENTPDR"
                              });
        public object entpdr { get { return GetValue(entpdr_Property); } }

        /// <summary>
        /// The leaves exspec and spec are written in lower case, unlike the other paths; keep each
        /// path string exactly as written when editing.
        /// </summary>
        public static readonly CxvPropertyDeclaration exspec_Property =
            CxvPropertyDeclaration.Register("exspec", typeof(MMHeatx_setup_ViewModel),
                              new CxvVariableProperty() {
                                  DataPath = @"@main.CC Nodes.exspec"
                              });
        public object exspec { get { return GetValue(exspec_Property); } }

        public static readonly CxvPropertyDeclaration spec_Property =
            CxvPropertyDeclaration.Register("spec", typeof(MMHeatx_setup_ViewModel),
                              new CxvVariableProperty() {
                                  DataPath = @"@main.CC Nodes.spec"
                              });
        public object spec { get { return GetValue(spec_Property); } }

        /// <summary>
        /// rig reads HETRAN and is the accessible path shared by tab1_var, tab2_var and tab3_var,
        /// so changing its registration affects all three tabs at once.
        /// </summary>
        public static readonly CxvPropertyDeclaration rig_Property =
            CxvPropertyDeclaration.Register("rig", typeof(MMHeatx_setup_ViewModel),
                              new CxvVariableProperty() {
                                  DataPath = @"@main.CC Nodes.HETRAN"
                              });
        public object rig { get { return GetValue(rig_Property); } }

        /// <summary>
        /// The leaf here is ENTLM while the registered name is entlmt; tab1_var's entered list uses
        /// the name, not the leaf.
        /// </summary>
        public static readonly CxvPropertyDeclaration entlmt_Property =
            CxvPropertyDeclaration.Register("entlmt", typeof(MMHeatx_setup_ViewModel),
                              new CxvVariableProperty() {
                                  DataPath = @"@main.CC Nodes.ENTLM"
                              });
        public object entlmt { get { return GetValue(entlmt_Property); } }

        /// <summary>
        /// entutl sits in tab5_var's entered list beside fanutl.
        /// </summary>
        public static readonly CxvPropertyDeclaration entutl_Property =
            CxvPropertyDeclaration.Register("entutl", typeof(MMHeatx_setup_ViewModel),
                              new CxvVariableProperty() {
                                  DataPath = @"@main.CC Nodes.ENTUTL"
                              });
        public object entutl { get { return GetValue(entutl_Property); } }

        /// <summary>
        /// mtutl is the third complete path of tab5_var, after coldspec and hotspec.
        /// </summary>
        public static readonly CxvPropertyDeclaration mtutl_Property =
            CxvPropertyDeclaration.Register("mtutl", typeof(MMHeatx_setup_ViewModel),
                              new CxvVariableProperty() {
                                  DataPath = @"@main.CC Nodes.MTUTL"
                              });
        public object mtutl { get { return GetValue(mtutl_Property); } }

        /// <summary>
        /// hotspec and coldspec each appear in the complete lists of both tab0_var and tab5_var, so
        /// renaming either means editing two tab declarations.
        /// </summary>
        public static readonly CxvPropertyDeclaration hotspec_Property =
            CxvPropertyDeclaration.Register("hotspec", typeof(MMHeatx_setup_ViewModel),
                              new CxvVariableProperty() {
                                  DataPath = @"@main.CC Nodes.HOTSPEC"
                              });
        public object hotspec { get { return GetValue(hotspec_Property); } }

        public static readonly CxvPropertyDeclaration coldspec_Property =
            CxvPropertyDeclaration.Register("coldspec", typeof(MMHeatx_setup_ViewModel),
                              new CxvVariableProperty() {
                                  DataPath = @"@main.CC Nodes.COLDSPEC"
                              });
        public object coldspec { get { return GetValue(coldspec_Property); } }

        /// <summary>
        /// The property name tascrig and the leaf TASC differ, as with rig and HETRAN; match by the
        /// DataPath string when looking up the model node.
        /// </summary>
        public static readonly CxvPropertyDeclaration tascrig_Property =
            CxvPropertyDeclaration.Register("tascrig", typeof(MMHeatx_setup_ViewModel),
                              new CxvVariableProperty() {
                                  DataPath = @"@main.CC Nodes.TASC"
                              });
        public object tascrig { get { return GetValue(tascrig_Property); } }

        public static readonly CxvPropertyDeclaration utlacc_Property =
            CxvPropertyDeclaration.Register("utlacc", typeof(MMHeatx_setup_ViewModel),
                              new CxvVariableProperty() {
                                  DataPath = @"@main.CC Nodes.UTLACC"
                              });
        public object utlacc { get { return GetValue(utlacc_Property); } }

        /// <summary>
        /// fanutl is the only variable listed twice within one tab, appearing in both the
        /// accessible and the entered lists of tab5_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration fanutl_Property =
            CxvPropertyDeclaration.Register("fanutl", typeof(MMHeatx_setup_ViewModel),
                              new CxvVariableProperty() {
                                  DataPath = @"@main.CC Nodes.FANUTL"
                              });
        public object fanutl { get { return GetValue(fanutl_Property); } }

        /// <summary>
        /// tab6_var pairs strm1 as complete with onestrm as accessible.
        /// </summary>
        public static readonly CxvPropertyDeclaration strm1_Property =
            CxvPropertyDeclaration.Register("strm1", typeof(MMHeatx_setup_ViewModel),
                              new CxvVariableProperty() {
                                  DataPath = @"@main.CC Nodes.STRM1"
                              });
        public object strm1 { get { return GetValue(strm1_Property); } }

        public static readonly CxvPropertyDeclaration onehstr_Property =
            CxvPropertyDeclaration.Register("onehstr", typeof(MMHeatx_setup_ViewModel),
                              new CxvVariableProperty() {
                                  DataPath = @"@main.CC Nodes.ONEHSTR"
                              });
        public object onehstr { get { return GetValue(onehstr_Property); } }

        public static readonly CxvPropertyDeclaration onecstr_Property =
            CxvPropertyDeclaration.Register("onecstr", typeof(MMHeatx_setup_ViewModel),
                              new CxvVariableProperty() {
                                  DataPath = @"@main.CC Nodes.ONECSTR"
                              });
        public object onecstr { get { return GetValue(onecstr_Property); } }

        public static readonly CxvPropertyDeclaration onestrm_Property =
            CxvPropertyDeclaration.Register("onestrm", typeof(MMHeatx_setup_ViewModel),
                              new CxvVariableProperty() {
                                  DataPath = @"@main.CC Nodes.ONESTRM"
                              });
        public object onestrm { get { return GetValue(onestrm_Property); } }

        /// <summary>
        /// Tab items use CxvTabItemProperty and carry no DataPath of their own; every '@' entry in
        /// these lists matches a name registered above. tab0_var has only a complete list, with
        /// three variables and no accessible or entered list.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMHeatx_setup_ViewModel),
                              new CxvTabItemProperty() {
                                  CompleteDataPaths = { "@coldspec", "@cspe", "@hotspec" }
                              });
        public object tab0_var { get { return GetValue(tab0_var_Property); } }

        /// <summary>
        /// tab1_var has no complete list, only rig as accessible and entlmt as entered.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register("tab1_var", typeof(MMHeatx_setup_ViewModel),
                              new CxvTabItemProperty() {
                                  AccessibleDataPaths = { "@rig" },
                                  EnteredDataPaths = { "@entlmt" }
                              });
        public object tab1_var { get { return GetValue(tab1_var_Property); } }

        /// <summary>
        /// tab2_var has exactly one name in each of the three lists.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register("tab2_var", typeof(MMHeatx_setup_ViewModel),
                              new CxvTabItemProperty() {
                                  CompleteDataPaths = { "@cpre" },
                                  AccessibleDataPaths = { "@rig" },
                                  EnteredDataPaths = { "@entpdr" }
                              });
        public object tab2_var { get { return GetValue(tab2_var_Property); } }

        /// <summary>
        /// Shares its accessible path rig with tab1_var and tab2_var, with cum as its only complete
        /// path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property =
            CxvPropertyDeclaration.Register("tab3_var", typeof(MMHeatx_setup_ViewModel),
                              new CxvTabItemProperty() {
                                  CompleteDataPaths = { "@cum" },
                                  AccessibleDataPaths = { "@rig" }
                              });
        public object tab3_var { get { return GetValue(tab3_var_Property); } }

        /// <summary>
        /// tab4_var is the only tab whose accessible path, afc, is not also used by another tab.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property =
            CxvPropertyDeclaration.Register("tab4_var", typeof(MMHeatx_setup_ViewModel),
                              new CxvTabItemProperty() {
                                  CompleteDataPaths = { "@cfcoef" },
                                  AccessibleDataPaths = { "@afc" }
                              });
        public object tab4_var { get { return GetValue(tab4_var_Property); } }

        /// <summary>
        /// tab5_var holds the largest lists, three complete, two accessible and two entered names,
        /// with fanutl in both of the last two and coldspec and hotspec repeated from tab0_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property =
            CxvPropertyDeclaration.Register("tab5_var", typeof(MMHeatx_setup_ViewModel),
                              new CxvTabItemProperty() {
                                  CompleteDataPaths = { "@coldspec", "@hotspec", "@mtutl" },
                                  AccessibleDataPaths = { "@utlacc", "@fanutl" },
                                  EnteredDataPaths = { "@entutl", "@fanutl" }
                              });
        public object tab5_var { get { return GetValue(tab5_var_Property); } }

        /// <summary>
        /// tab6_var is the only tab that refers to strm1 and onestrm.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab6_var_Property =
            CxvPropertyDeclaration.Register("tab6_var", typeof(MMHeatx_setup_ViewModel),
                              new CxvTabItemProperty() {
                                  CompleteDataPaths = { "@strm1" },
                                  AccessibleDataPaths = { "@onestrm" }
                              });
        public object tab6_var { get { return GetValue(tab6_var_Property); } }

        /// <summary>
        /// Empty because every value comes from the static declarations through the inherited
        /// GetValue, leaving nothing to set per instance.
        /// </summary>
        public MMHeatx_setup_ViewModel() {
        }
    }
}
