// Ignore Spelling: Mheatx Atqt Copt Entzon Entopt Entpro Ctqt Enttqt Npnt Enttpro Ctpro

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx
{
    #region View Model Declaration

    /// <summary>
    /// View model for the input page. It reads CC Nodes flags and feeds them to the four tab items
    /// below, which refer to them by property name.
    /// </summary>
    public class MMMHeatx_Input_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration atqt_Property = CxvPropertyDeclaration.Register("atqt", typeof(MMMHeatx_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.TQLOCK" });
        public object atqt => GetValue( atqt_Property );

        /// <summary>
        /// Referenced by tab3_var as its completion path.
        /// </summary>
        public static readonly CxvPropertyDeclaration copt_Property = CxvPropertyDeclaration.Register("copt", typeof(MMMHeatx_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.OPTI" });
        public object copt => GetValue( copt_Property );

        /// <summary>
        /// Referenced by tab0_var as its completion path.
        /// </summary>
        public static readonly CxvPropertyDeclaration cspec_Property = CxvPropertyDeclaration.Register("cspec", typeof(MMMHeatx_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.SPEC" });
        public object cspec => GetValue( cspec_Property );

        /// <summary>
        /// Referenced by tab1_var as its entered-data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration entzon_Property = CxvPropertyDeclaration.Register("entzon", typeof(MMMHeatx_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTZON" });
        public object entzon => GetValue( entzon_Property );

        public static readonly CxvPropertyDeclaration entopt_Property = CxvPropertyDeclaration.Register("entopt", typeof(MMMHeatx_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTOPT" });
        public object entopt => GetValue( entopt_Property );

        public static readonly CxvPropertyDeclaration entpro_Property = CxvPropertyDeclaration.Register("entpro", typeof(MMMHeatx_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTPRO" });
        public object entpro => GetValue( entpro_Property );

        /// <summary>
        /// tab2_var uses ctqt for completion and enttqt for entered data.
        /// </summary>
        public static readonly CxvPropertyDeclaration ctqt_Property = CxvPropertyDeclaration.Register("ctqt", typeof(MMMHeatx_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.TQTAB" });
        public object ctqt => GetValue( ctqt_Property );

        public static readonly CxvPropertyDeclaration enttqt_Property = CxvPropertyDeclaration.Register("enttqt", typeof(MMMHeatx_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTTQT" });
        public object enttqt => GetValue( enttqt_Property );

        /// <summary>
        /// Referenced by tab0_var as its accessibility path.
        /// </summary>
        public static readonly CxvPropertyDeclaration spec1_Property = CxvPropertyDeclaration.Register("spec1", typeof(MMMHeatx_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.SPEC1" });
        public object spec1 => GetValue( spec1_Property );

        /// <summary>
        /// Referenced by tab1_var as its completion path.
        /// </summary>
        public static readonly CxvPropertyDeclaration npnt_Property = CxvPropertyDeclaration.Register("npnt", typeof(MMMHeatx_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.NPNT" });
        public object npnt => GetValue( npnt_Property );

        /// <summary>
        /// Each tab names properties of this class with an "@" prefix. Tab 0 uses cspec for
        /// completion and spec1 for accessibility, and sets no entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMMHeatx_Input_ViewModel),     //TAB
            new CxvTabItemProperty() { CompleteDataPaths = { "@cspec" }, AccessibleDataPaths = { "@spec1" }});
        public object tab0_var => GetValue( tab0_var_Property );

        /// <summary>
        /// Uses npnt for completion and entzon for entered data, with no accessibility path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMMHeatx_Input_ViewModel),     //TAB
            new CxvTabItemProperty() { CompleteDataPaths = { "@npnt" }, EnteredDataPaths = { "@entzon" }});
        public object tab1_var => GetValue( tab1_var_Property );

        /// <summary>
        /// The only tab that sets all three path kinds: completion, accessibility and entered data.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMMHeatx_Input_ViewModel),     //TAB
            new CxvTabItemProperty() { CompleteDataPaths = { "@ctqt" },AccessibleDataPaths = {"@atqt"},  EnteredDataPaths = { "@enttqt"}});
        public object tab2_var => GetValue( tab2_var_Property );

        /// <summary>
        /// Uses copt for completion and entopt for entered data.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMMHeatx_Input_ViewModel),     //TAB
            new CxvTabItemProperty() { CompleteDataPaths = { "@copt" },  EnteredDataPaths = { "@entopt"}});
        public object tab3_var => GetValue( tab3_var_Property );
    }

    #endregion
}
