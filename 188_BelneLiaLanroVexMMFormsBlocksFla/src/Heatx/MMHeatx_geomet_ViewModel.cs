/*
 * Defines the view model for the geometry tab template. It registers ten variable properties, each
 * bound through a DataPath under "@main.CC Nodes", and five tab-item properties. Each tab-item
 * property combines one c-prefixed and one a-prefixed variable, naming them by the strings passed
 * to Register. Every public property is read-only and reads its value through GetValue with the
 * matching static declaration, so bindings are changed in the declarations, not the getters.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// The constructor adds nothing, so behaviour comes from MMTabPageViewModel and the static
    /// registrations below.
    /// </summary>
    public class MMHeatx_geomet_ViewModel: MMTabPageViewModel
    {
        /// <summary>
        /// Read-only accessors for the five c-prefixed variables; each returns what GetValue yields
        /// for its declaration as object, so callers must cast.
        /// </summary>
        public object cshe { get { return GetValue(cshe_Property); } }
        public object ctub { get { return GetValue(ctub_Property); } }
        public object cfin { get { return GetValue(cfin_Property); } }
        public object cbaf { get { return GetValue(cbaf_Property); } }
        public object cnoz { get { return GetValue(cnoz_Property); } }

        /// <summary>
        /// These mirror the five above one for one; the fourth is spelled abaff while its c-side
        /// partner is cbaf, and the tab registrations use both spellings as they stand.
        /// </summary>
        public object ashe { get { return GetValue(ashe_Property); } }
        public object atub { get { return GetValue(atub_Property); } }
        public object afin { get { return GetValue(afin_Property); } }
        public object abaff { get { return GetValue(abaff_Property); } }
        public object anoz { get { return GetValue(anoz_Property); } }

        /// <summary>
        /// tab0_var to tab4_var expose the five tab-item properties, numbered in the same order as
        /// the variable pairs they combine.
        /// </summary>
        public object tab0_var { get { return GetValue(tab0_var_Property); } }
        public object tab1_var { get { return GetValue(tab1_var_Property); } }
        public object tab2_var { get { return GetValue(tab2_var_Property); } }
        public object tab3_var { get { return GetValue(tab3_var_Property); } }
        public object tab4_var { get { return GetValue(tab4_var_Property); } }

        public MMHeatx_geomet_ViewModel()
        {
        }

        public static readonly CxvPropertyDeclaration cshe_Property =
            CxvPropertyDeclaration.Register("cshe", typeof(MMHeatx_geomet_ViewModel),
                new CxvVariableProperty { DataPath = "@main.CC Nodes.SHEL" });
        public static readonly CxvPropertyDeclaration ctub_Property =
            CxvPropertyDeclaration.Register("ctub", typeof(MMHeatx_geomet_ViewModel),
                new CxvVariableProperty { DataPath = "@main.CC Nodes.TUBE" });
        public static readonly CxvPropertyDeclaration cfin_Property =
            CxvPropertyDeclaration.Register("cfin", typeof(MMHeatx_geomet_ViewModel),
                new CxvVariableProperty { DataPath = "@main.CC Nodes.FIN" });
        public static readonly CxvPropertyDeclaration cbaf_Property =
            CxvPropertyDeclaration.Register("cbaf", typeof(MMHeatx_geomet_ViewModel),
                new CxvVariableProperty { DataPath = "@main.CC Nodes.BAFF" });
        public static readonly CxvPropertyDeclaration cnoz_Property =
            CxvPropertyDeclaration.Register("cnoz", typeof(MMHeatx_geomet_ViewModel),
                new CxvVariableProperty { DataPath = "@main.CC Nodes.NOZZLE" });

        public static readonly CxvPropertyDeclaration ashe_Property =
            CxvPropertyDeclaration.Register("ashe", typeof(MMHeatx_geomet_ViewModel),
                new CxvVariableProperty { DataPath = "@main.CC Nodes.EXEQUIP" });
        public static readonly CxvPropertyDeclaration atub_Property =
            CxvPropertyDeclaration.Register("atub", typeof(MMHeatx_geomet_ViewModel),
                new CxvVariableProperty { DataPath = "@main.CC Nodes.EXTUBE" });
        public static readonly CxvPropertyDeclaration afin_Property =
            CxvPropertyDeclaration.Register("afin", typeof(MMHeatx_geomet_ViewModel),
                new CxvVariableProperty { DataPath = "@main.CC Nodes.TUBEF" });
        public static readonly CxvPropertyDeclaration abaff_Property =
            CxvPropertyDeclaration.Register("abaff", typeof(MMHeatx_geomet_ViewModel),
                new CxvVariableProperty { DataPath = "@main.CC Nodes.EXBAFF" });
        public static readonly CxvPropertyDeclaration anoz_Property =
            CxvPropertyDeclaration.Register("anoz", typeof(MMHeatx_geomet_ViewModel),
                new CxvVariableProperty { DataPath = "@main.CC Nodes.EXNOZ" });

        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMHeatx_geomet_ViewModel),
                new CxvTabItemProperty
                {
                    CompleteDataPaths = { "@cshe" },
                    AccessibleDataPaths = { "@ashe" }
                });
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register("tab1_var", typeof(MMHeatx_geomet_ViewModel),
                new CxvTabItemProperty
                {
                    CompleteDataPaths = { "@ctub" },
                    AccessibleDataPaths = { "@atub" }
                });
        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register("tab2_var", typeof(MMHeatx_geomet_ViewModel),
                new CxvTabItemProperty
                {
                    CompleteDataPaths = { "@cfin" },
                    AccessibleDataPaths = { "@afin" }
                });
        public static readonly CxvPropertyDeclaration tab3_var_Property =
            CxvPropertyDeclaration.Register("tab3_var", typeof(MMHeatx_geomet_ViewModel),
                new CxvTabItemProperty
                {
                    CompleteDataPaths = { "@cbaf" },
                    AccessibleDataPaths = { "@abaff" }
                });
        public static readonly CxvPropertyDeclaration tab4_var_Property =
            CxvPropertyDeclaration.Register("tab4_var", typeof(MMHeatx_geomet_ViewModel),
                new CxvTabItemProperty
                {
                    CompleteDataPaths = { "@cnoz" },
                    AccessibleDataPaths = { "@anoz" }
                });
    }
}
