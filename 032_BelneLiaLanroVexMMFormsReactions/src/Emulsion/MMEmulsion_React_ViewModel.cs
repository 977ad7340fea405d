/*
 * Declares the view model behind the emulsion reaction form as a set of registered property
 * declarations, each paired with a property that fetches its current value through GetValue. Most
 * declarations bind a node under @main.CC Nodes, one takes its value from the INDEX parameter, and
 * five describe tab items whose path lists point back at other declarations by @name. Every
 * property here has only a getter, so the class itself writes no values.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Emulsion
{
    /// <summary>
    /// Only static declarations and getters are added here; where each value comes from is fixed by
    /// the descriptor passed to Register.
    /// </summary>
    public class MMEmulsion_React_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration CCEMRAT_Property = CxvPropertyDeclaration.Register("CCEMRAT", typeof(MMEmulsion_React_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.EMRAT" } );
        public static readonly CxvPropertyDeclaration CCEMRAI_Property = CxvPropertyDeclaration.Register("CCEMRAI", typeof(MMEmulsion_React_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.EMRAI" } );
        /// <summary>
        /// The DataPath leaf does not always echo the property name: CCOPT reads INIOP, CCGEL reads
        /// GELEF, and CCSPEC and CCMAP further down read SPEC and SEMAP.
        /// </summary>
        public static readonly CxvPropertyDeclaration CCOPT_Property = CxvPropertyDeclaration.Register("CCOPT", typeof(MMEmulsion_React_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.INIOP" } );
        public static readonly CxvPropertyDeclaration CCGEL_Property = CxvPropertyDeclaration.Register("CCGEL", typeof(MMEmulsion_React_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.GELEF" } );
        public static readonly CxvPropertyDeclaration GELOPT_Property = CxvPropertyDeclaration.Register("GELOPT", typeof(MMEmulsion_React_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.GELOPT" } );
        public static readonly CxvPropertyDeclaration SINOPT_Property = CxvPropertyDeclaration.Register("SINOPT", typeof(MMEmulsion_React_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.SINOPT" } );
        public static readonly CxvPropertyDeclaration SSAOPT_Property = CxvPropertyDeclaration.Register("SSAOPT", typeof(MMEmulsion_React_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.SSAOPT" } );
        public static readonly CxvPropertyDeclaration SMOPT_Property = CxvPropertyDeclaration.Register("SMOPT", typeof(MMEmulsion_React_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.SMOPT" } );
        public static readonly CxvPropertyDeclaration CCSPEC_Property = CxvPropertyDeclaration.Register("CCSPEC", typeof(MMEmulsion_React_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.SPEC" } );
        public static readonly CxvPropertyDeclaration ENTOPT_Property = CxvPropertyDeclaration.Register("ENTOPT", typeof(MMEmulsion_React_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.ENTOPT" } );
        public static readonly CxvPropertyDeclaration ENTGEL_Property = CxvPropertyDeclaration.Register("ENTGEL", typeof(MMEmulsion_React_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.ENTGEL" } );
        /// <summary>
        /// INDEX is the one declaration fed by a parameter rather than a data path; its Parameter
        /// key and its registered name are both INDEX.
        /// </summary>
        public static readonly CxvPropertyDeclaration INDEX_Property = CxvPropertyDeclaration.Register("INDEX", typeof(MMEmulsion_React_ViewModel), new CxvParameterProperty{Parameter = "INDEX"} );
        public static readonly CxvPropertyDeclaration SURC_Property = CxvPropertyDeclaration.Register("SURC", typeof(MMEmulsion_React_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.REAC1.@INDEX" } );
        public static readonly CxvPropertyDeclaration SURC2_Property = CxvPropertyDeclaration.Register("SURC2", typeof(MMEmulsion_React_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.EMRAI.@INDEX" } );
        public static readonly CxvPropertyDeclaration CCMAP_Property = CxvPropertyDeclaration.Register("CCMAP", typeof(MMEmulsion_React_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.SEMAP" } );
        public static readonly CxvPropertyDeclaration ENTRXN_Property = CxvPropertyDeclaration.Register("ENTRXN", typeof(MMEmulsion_React_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.ENTRXN" } );
        /// <summary>
        /// Tab descriptors list paths in up to three roles: complete, accessible and entered. tab0
        /// lists two complete paths and nothing else; tabs 1 to 4 each pair one complete path with
        /// one accessible path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMEmulsion_React_ViewModel), new CxvTabItemProperty{CompleteDataPaths={ "@CCMAP", "@CCSPEC" }} );
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMEmulsion_React_ViewModel), new CxvTabItemProperty{CompleteDataPaths={ "@CCEMRAT" }, AccessibleDataPaths={ "@CCSPEC" }} );
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMEmulsion_React_ViewModel), new CxvTabItemProperty{CompleteDataPaths={ "@CCEMRAI" }, AccessibleDataPaths={ "@main.CC Nodes.RECTCON" }, EnteredDataPaths={ "@ENTRXN" }} );
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMEmulsion_React_ViewModel), new CxvTabItemProperty{CompleteDataPaths={ "@CCOPT" }, AccessibleDataPaths={ "@CCSPEC" }, EnteredDataPaths={ "@ENTOPT" }} );
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMEmulsion_React_ViewModel), new CxvTabItemProperty{CompleteDataPaths={ "@CCGEL" }, AccessibleDataPaths={ "@GELOPT" }, EnteredDataPaths={ "@ENTGEL" }} );
        
        /// <summary>
        /// Getters return object and have no setters; each just reads the value held for its
        /// declaration, so callers must cast to whatever the bound node or parameter supplies.
        /// </summary>
        public object CCEMRAT { get { return GetValue(CCEMRAT_Property); } }
        public object CCEMRAI { get { return GetValue(CCEMRAI_Property); } }
        public object CCOPT { get { return GetValue(CCOPT_Property); } }
        public object CCGEL { get { return GetValue(CCGEL_Property); } }
        public object GELOPT { get { return GetValue(GELOPT_Property); } }
        public object SINOPT { get { return GetValue(SINOPT_Property); } }
        public object SSAOPT { get { return GetValue(SSAOPT_Property); } }
        public object SMOPT { get { return GetValue(SMOPT_Property); } }
        public object CCSPEC { get { return GetValue(CCSPEC_Property); } }
        public object ENTOPT { get { return GetValue(ENTOPT_Property); } }
        public object ENTGEL { get { return GetValue(ENTGEL_Property); } }
        public object INDEX { get { return GetValue(INDEX_Property); } }
        public object SURC { get { return GetValue(SURC_Property); } }
        public object SURC2 { get { return GetValue(SURC2_Property); } }
        public object CCMAP { get { return GetValue(CCMAP_Property); } }
        public object ENTRXN { get { return GetValue(ENTRXN_Property); } }
        /// <summary>
        /// The tab_var getters read through the tab item descriptors above rather than through a
        /// data path.
        /// </summary>
        public object tab0_var { get { return GetValue(tab0_var_Property); } }
        public object tab1_var { get { return GetValue(tab1_var_Property); } }
        public object tab2_var { get { return GetValue(tab2_var_Property); } }
        public object tab3_var { get { return GetValue(tab3_var_Property); } }
        public object tab4_var { get { return GetValue(tab4_var_Property); } }
    }
}
