/*
 * Supplies the view model that MMPetrofrac_Dynam sets as its ViewModelType, exposing read-only
 * values through GetValue on static CxvPropertyDeclaration fields. Twenty-six declarations bind
 * variables to '@main.CC Nodes.' data paths, and five build tab item entries, tab0 to tab4, that
 * refer to those variables as '@' plus the registered name. The accessible groups name HasCond,
 * HasReb and HasRefl for tab0 to tab2, and IsDynamic for tab3 and tab4. sht35, IsDynamic and
 * HasRefl use the same data paths as the same-named properties of MMPetrofrac_DynamHT_ViewModel.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Tab strip MMPetrofrac_Dynam view model
    /// </summary>
    public class MMPetrofrac_Dynam_ViewModel : MMTabPageViewModel
    {
        #region Properties
        /// <summary>
        /// Each getter only calls GetValue with its matching declaration. The property name equals
        /// the string passed to Register, and the '@' names in the tab entries repeat that string,
        /// not the C# member.
        /// </summary>
        public object sht0 { get { return GetValue(sht0_Property); } }
        public object sht1 { get { return GetValue(sht1_Property); } }
        public object sht2 { get { return GetValue(sht2_Property); } }
        public object dynsh0 { get { return GetValue(dynsh0_Property); } }
        public object dynsh1 { get { return GetValue(dynsh1_Property); } }
        public object dyncsh0 { get { return GetValue(dyncsh0_Property); } }
        public object dyncsh1 { get { return GetValue(dyncsh1_Property); } }
        public object dyncsh2 { get { return GetValue(dyncsh2_Property); } }
        public object dyncsh3 { get { return GetValue(dyncsh3_Property); } }
        public object dyncsh4 { get { return GetValue(dyncsh4_Property); } }
        public object dynsh5 { get { return GetValue(dynsh5_Property); } }
        public object dyncs5r { get { return GetValue(dyncs5r_Property); } }
        public object dyncs5p { get { return GetValue(dyncs5p_Property); } }
        public object dyncs5t { get { return GetValue(dyncs5t_Property); } }
        public object ucsh0 { get { return GetValue(ucsh0_Property); } }
        public object ucsh1 { get { return GetValue(ucsh1_Property); } }
        public object sht35 { get { return GetValue(sht35_Property); } }
        public object sht4 { get { return GetValue(sht4_Property); } }
        public object traychk { get { return GetValue(traychk_Property); } }
        public object packchk { get { return GetValue(packchk_Property); } }
        public object dynsh4 { get { return GetValue(dynsh4_Property); } }
        public object sht3f2 { get { return GetValue(sht3f2_Property); } }
        public object IsDynamic { get { return GetValue(IsDynamic_Property); } }
        public object HasCond { get { return GetValue(HasCond_Property); } }
        public object HasReb { get { return GetValue(HasReb_Property); } }
        public object HasRefl { get { return GetValue(HasRefl_Property); } }
        public object tab0_var { get { return GetValue(tab0_var_Property); } }
        public object tab1_var { get { return GetValue(tab1_var_Property); } }
        public object tab2_var { get { return GetValue(tab2_var_Property); } }
        public object tab3_var { get { return GetValue(tab3_var_Property); } }
        public object tab4_var { get { return GetValue(tab4_var_Property); } }
        #endregion

        /// <summary>
        /// Empty, because every declaration is a static field, initialised once for the type and
        /// shared by all instances.
        /// </summary>
        public MMPetrofrac_Dynam_ViewModel()
        {

        }

        #region Static Constructor

        //Register  Custom Properties
        public static readonly CxvPropertyDeclaration sht0_Property = CxvPropertyDeclaration.Register("sht0", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.SHT0", });
        public static readonly CxvPropertyDeclaration sht1_Property = CxvPropertyDeclaration.Register("sht1", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.SHT1", });
        public static readonly CxvPropertyDeclaration sht2_Property = CxvPropertyDeclaration.Register("sht2", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.SHT2", });
        /// <summary>
        /// Names that differ by one letter are separate variables: dynsh0 reads DYNSH0 and dyncsh0
        /// reads DYNCSH0. tab0 lists both in its complete group.
        /// </summary>
        public static readonly CxvPropertyDeclaration dynsh0_Property = CxvPropertyDeclaration.Register("dynsh0", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.DYNSH0", });
        public static readonly CxvPropertyDeclaration dynsh1_Property = CxvPropertyDeclaration.Register("dynsh1", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.DYNSH1", });
        public static readonly CxvPropertyDeclaration dyncsh0_Property = CxvPropertyDeclaration.Register("dyncsh0", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.DYNCSH0", });
        public static readonly CxvPropertyDeclaration dyncsh1_Property = CxvPropertyDeclaration.Register("dyncsh1", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.DYNCSH1", });
        public static readonly CxvPropertyDeclaration dyncsh2_Property = CxvPropertyDeclaration.Register("dyncsh2", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.DYNCSH2", });
        public static readonly CxvPropertyDeclaration dyncsh3_Property = CxvPropertyDeclaration.Register("dyncsh3", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.DYNCSH3", });
        public static readonly CxvPropertyDeclaration dyncsh4_Property = CxvPropertyDeclaration.Register("dyncsh4", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.DYNCSH4", });
        public static readonly CxvPropertyDeclaration dynsh5_Property = CxvPropertyDeclaration.Register("dynsh5", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.DYNSH5", });
        /// <summary>
        /// dyncs5r, dyncs5p and dyncs5t lack the 'h' of the other dync names, and tab4 lists these
        /// exact spellings.
        /// </summary>
        public static readonly CxvPropertyDeclaration dyncs5r_Property = CxvPropertyDeclaration.Register("dyncs5r", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.DYNCS5R", });
        public static readonly CxvPropertyDeclaration dyncs5p_Property = CxvPropertyDeclaration.Register("dyncs5p", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.DYNCS5P", });
        public static readonly CxvPropertyDeclaration dyncs5t_Property = CxvPropertyDeclaration.Register("dyncs5t", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.DYNCS5T", });
        public static readonly CxvPropertyDeclaration ucsh0_Property = CxvPropertyDeclaration.Register("ucsh0", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.UCSH0", });
        public static readonly CxvPropertyDeclaration ucsh1_Property = CxvPropertyDeclaration.Register("ucsh1", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.UCSH1", });
        public static readonly CxvPropertyDeclaration sht35_Property = CxvPropertyDeclaration.Register("sht35", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.SHT35", });
        public static readonly CxvPropertyDeclaration sht4_Property = CxvPropertyDeclaration.Register("sht4", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.SHT4", });
        public static readonly CxvPropertyDeclaration traychk_Property = CxvPropertyDeclaration.Register("traychk", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.TRAYCHK", });
        public static readonly CxvPropertyDeclaration packchk_Property = CxvPropertyDeclaration.Register("packchk", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.PACKCHK", });
        public static readonly CxvPropertyDeclaration dynsh4_Property = CxvPropertyDeclaration.Register("dynsh4", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.DYNSH4", });
        public static readonly CxvPropertyDeclaration sht3f2_Property = CxvPropertyDeclaration.Register("sht3f2", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.SHT3F2", });
        /// <summary>
        /// IsDynamic, HasCond, HasReb and HasRefl keep mixed-case registered names with upper-case
        /// paths. These are the names the tabs' accessible groups use.
        /// </summary>
        public static readonly CxvPropertyDeclaration IsDynamic_Property = CxvPropertyDeclaration.Register("IsDynamic", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.ISDYNAMIC", });
        public static readonly CxvPropertyDeclaration HasCond_Property = CxvPropertyDeclaration.Register("HasCond", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.HASCOND", });
        public static readonly CxvPropertyDeclaration HasReb_Property = CxvPropertyDeclaration.Register("HasReb", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.HASREB", });
        public static readonly CxvPropertyDeclaration HasRefl_Property = CxvPropertyDeclaration.Register("HasRefl", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.HASREFL", });
        /// <summary>
        /// tab0 uses the index-0 variables: its complete group is dyncsh0 and dynsh0, its entered
        /// group is ucsh0, and its accessible group is HasCond.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvTabItemProperty {
                CompleteDataPaths = { "@dyncsh0", "@dynsh0", },
                AccessibleDataPaths = { "@HasCond", },
                EnteredDataPaths = { "@ucsh0", },
            });
        /// <summary>
        /// tab1 mirrors tab0 with the index-1 variables, with HasReb as its accessible name.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvTabItemProperty {
                CompleteDataPaths = { "@dyncsh1", "@dynsh1", },
                AccessibleDataPaths = { "@HasReb", },
                EnteredDataPaths = { "@ucsh1", },
            });
        /// <summary>
        /// tab2 has no entered group. It lists dyncsh2 as its complete group and HasRefl as its
        /// accessible group.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvTabItemProperty {
                CompleteDataPaths = { "@dyncsh2", },
                AccessibleDataPaths = { "@HasRefl", },
            });
        /// <summary>
        /// tab3 also has no entered group and pairs dyncsh3 with IsDynamic. IsDynamic is the
        /// accessible name for both tab3 and tab4.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvTabItemProperty {
                CompleteDataPaths = { "@dyncsh3", },
                AccessibleDataPaths = { "@IsDynamic", },
            });
        /// <summary>
        /// tab4 has the largest complete group, with six names: the three dyncs5 variables, dynsh5,
        /// packchk and traychk. Its accessible group still names only IsDynamic, and its index 4
        /// differs from the variables' digit 5.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMPetrofrac_Dynam_ViewModel),
            new CxvTabItemProperty {
                CompleteDataPaths = { "@dyncs5p", "@dyncs5r", "@dyncs5t", "@dynsh5", "@packchk", "@traychk", },
                AccessibleDataPaths = { "@IsDynamic", },
            });
        #endregion
    }
}
