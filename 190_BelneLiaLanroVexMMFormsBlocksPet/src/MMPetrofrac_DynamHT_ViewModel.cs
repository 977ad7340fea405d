/*
 * Exposes read-only values for a tab strip, where each property returns GetValue for a static
 * CxvPropertyDeclaration registered for this class. Sixteen declarations are registered: thirteen
 * bind a variable to a '@main.CC Nodes.' data path, and three build tab item entries. The tab
 * entries name the variables by '@' plus their registered names, so the two kinds of declaration
 * must agree on those strings. The class declares no instance fields, and every value comes
 * through the base class's GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Tab strip MMPetrofracHT_Dynam view model
    /// </summary>
    public class MMPetrofrac_DynamHT_ViewModel : MMTabPageViewModel
    {
        #region Properties
        /// <summary>
        /// Each getter only passes its matching declaration to GetValue and returns the result as
        /// object, with no conversion here. Callers get whatever the base class stores.
        /// </summary>
        public object sht35 { get { return GetValue(sht35_Property); } }
        public object dyncsh2h { get { return GetValue(dyncsh2h_Property); } }
        public object dyncsh3h { get { return GetValue(dyncsh3h_Property); } }
        public object ucsh2h { get { return GetValue(ucsh2h_Property); } }
        public object ucsh3h { get { return GetValue(ucsh3h_Property); } }
        public object ucsh5h { get { return GetValue(ucsh5h_Property); } }
        public object dyncsh5h { get { return GetValue(dyncsh5h_Property); } }
        public object sht2h { get { return GetValue(sht2h_Property); } }
        public object stgchk { get { return GetValue(stgchk_Property); } }
        public object SDYNCSH1 { get { return GetValue(SDYNCSH1_Property); } }
        public object SUCSH1 { get { return GetValue(SUCSH1_Property); } }
        public object IsDynamic { get { return GetValue(IsDynamic_Property); } }
        public object HasRefl { get { return GetValue(HasRefl_Property); } }
        public object tab0_var { get { return GetValue(tab0_var_Property); } }
        public object tab1_var { get { return GetValue(tab1_var_Property); } }
        public object tab2_var { get { return GetValue(tab2_var_Property); } }
        #endregion

        #region Constructor
        /// <summary>
        /// Nothing runs per instance, because each declaration is a static field that is
        /// initialised once for the type and shared by every instance.
        /// </summary>
        public MMPetrofrac_DynamHT_ViewModel()
        {

        }
        #endregion

        #region Static Constructor

        //Register  Custom Properties
        public static readonly CxvPropertyDeclaration sht35_Property = CxvPropertyDeclaration.Register("sht35", typeof(MMPetrofrac_DynamHT_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.SHT35", });
        public static readonly CxvPropertyDeclaration dyncsh2h_Property = CxvPropertyDeclaration.Register("dyncsh2h", typeof(MMPetrofrac_DynamHT_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.DYNCSH2H", });
        public static readonly CxvPropertyDeclaration dyncsh3h_Property = CxvPropertyDeclaration.Register("dyncsh3h", typeof(MMPetrofrac_DynamHT_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.DYNCSH3H", });
        public static readonly CxvPropertyDeclaration ucsh2h_Property = CxvPropertyDeclaration.Register("ucsh2h", typeof(MMPetrofrac_DynamHT_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.UCSH2H", });
        public static readonly CxvPropertyDeclaration ucsh3h_Property = CxvPropertyDeclaration.Register("ucsh3h", typeof(MMPetrofrac_DynamHT_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.UCSH3H", });
        public static readonly CxvPropertyDeclaration ucsh5h_Property = CxvPropertyDeclaration.Register("ucsh5h", typeof(MMPetrofrac_DynamHT_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.UCSH5H", });
        public static readonly CxvPropertyDeclaration dyncsh5h_Property = CxvPropertyDeclaration.Register("dyncsh5h", typeof(MMPetrofrac_DynamHT_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.DYNCSH5H", });
        public static readonly CxvPropertyDeclaration sht2h_Property = CxvPropertyDeclaration.Register("sht2h", typeof(MMPetrofrac_DynamHT_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.SHT2H", });
        public static readonly CxvPropertyDeclaration stgchk_Property = CxvPropertyDeclaration.Register("stgchk", typeof(MMPetrofrac_DynamHT_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.STGCHK", });
        /// <summary>
        /// SDYNCSH1 and SUCSH1 are the only paths here with a '.@id' segment after the node name.
        /// </summary>
        public static readonly CxvPropertyDeclaration SDYNCSH1_Property = CxvPropertyDeclaration.Register("SDYNCSH1", typeof(MMPetrofrac_DynamHT_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.SDYNCSH1.@id", });
        public static readonly CxvPropertyDeclaration SUCSH1_Property = CxvPropertyDeclaration.Register("SUCSH1", typeof(MMPetrofrac_DynamHT_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.SUCSH1.@id", });
        /// <summary>
        /// IsDynamic and HasRefl keep mixed-case registered names with upper-case paths
        /// ('ISDYNAMIC', 'HASREFL'). The tab entries below use the mixed-case names.
        /// </summary>
        public static readonly CxvPropertyDeclaration IsDynamic_Property = CxvPropertyDeclaration.Register("IsDynamic", typeof(MMPetrofrac_DynamHT_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.ISDYNAMIC", });
        public static readonly CxvPropertyDeclaration HasRefl_Property = CxvPropertyDeclaration.Register("HasRefl", typeof(MMPetrofrac_DynamHT_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.HASREFL", });
        /// <summary>
        /// tab0 uses the '2h' variables: its complete group is dyncsh2h and its entered group is
        /// ucsh2h. It is the only tab here whose accessible group names two variables, HasRefl and
        /// IsDynamic.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPetrofrac_DynamHT_ViewModel),
            new CxvTabItemProperty {
                CompleteDataPaths = { "@dyncsh2h", },
                AccessibleDataPaths = { "@HasRefl", "@IsDynamic", },
                EnteredDataPaths = { "@ucsh2h", },
            });
        /// <summary>
        /// tab1 follows the same pattern with the '3h' variables and only IsDynamic as its
        /// accessible name. The tab index and the suffix digit differ, since tab1 uses 3h.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPetrofrac_DynamHT_ViewModel),
            new CxvTabItemProperty {
                CompleteDataPaths = { "@dyncsh3h", },
                AccessibleDataPaths = { "@IsDynamic", },
                EnteredDataPaths = { "@ucsh3h", },
            });
        /// <summary>
        /// tab2 uses the '5h' variables and adds stgchk, so its complete group names two variables
        /// (dyncsh5h, stgchk). Its accessible group names only IsDynamic.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPetrofrac_DynamHT_ViewModel),
            new CxvTabItemProperty {
                CompleteDataPaths = { "@dyncsh5h", "@stgchk", },
                AccessibleDataPaths = { "@IsDynamic", },
                EnteredDataPaths = { "@ucsh5h", },
            });
        #endregion
    }
}
