/*
 * Declares the bindable values behind a tab page form and the rules that tie its tab items to
 * those values. Each static field registers one named property with
 * CxvPropertyDeclaration.Register under this view model type, and the descriptor passed in chooses
 * its source. A CxvParameterProperty names a parameter, a CxvVariableProperty names a data path
 * under "@main.CC Nodes", and a CxvTabItemProperty lists other properties of this class by
 * "@"-prefixed name. The instance properties only read those registrations back through GetValue.
 * Because the tab descriptors refer to their sibling properties by string, the registered names
 * act as keys that must stay in step across the whole class.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.User.User2 {
    /// <summary>
    /// Derives from MMTabPageViewModel, which supplies GetValue. The form's code-behind selects
    /// this type through ViewModelType, so renaming the class means updating that assignment too.
    /// </summary>
    public class MMUser2_PChar_ViewModel : MMTabPageViewModel {
        /// <summary>
        /// Parameter-backed fields use the same text for the registered name and the Parameter
        /// string in all four cases: strStrm, strPType, strTRef and strKTRef. Each value therefore
        /// comes from the parameter of that name, not from the data tree, and both strings must
        /// change together.
        /// </summary>
        public static readonly CxvPropertyDeclaration strStrm_Property = CxvPropertyDeclaration.Register("strStrm", typeof(MMUser2_PChar_ViewModel), new CxvParameterProperty { Parameter = "strStrm" });
        public static readonly CxvPropertyDeclaration strPType_Property = CxvPropertyDeclaration.Register("strPType", typeof(MMUser2_PChar_ViewModel), new CxvParameterProperty { Parameter = "strPType" });
        public static readonly CxvPropertyDeclaration strTRef_Property = CxvPropertyDeclaration.Register("strTRef", typeof(MMUser2_PChar_ViewModel), new CxvParameterProperty { Parameter = "strTRef" });
        public static readonly CxvPropertyDeclaration GEOCSUB_Property = CxvPropertyDeclaration.Register("GEOCSUB", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.GEOCSUB" });
        public static readonly CxvPropertyDeclaration CPOCSUB_Property = CxvPropertyDeclaration.Register("CPOCSUB", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.CPOCSUB" });
        public static readonly CxvPropertyDeclaration UNOCSUB_Property = CxvPropertyDeclaration.Register("UNOCSUB", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.UNOCSUB" });
        public static readonly CxvPropertyDeclaration UNOCOPTION_Property = CxvPropertyDeclaration.Register("UNOCOPTION", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.UNOCOPTION" });
        public static readonly CxvPropertyDeclaration UNOCTBPBAS_Property = CxvPropertyDeclaration.Register("UNOCTBPBAS", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.UNOCTBPBAS" });
        public static readonly CxvPropertyDeclaration UNOCTBPCUR_Property = CxvPropertyDeclaration.Register("UNOCTBPCUR", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.UNOCTBPCUR" });
        public static readonly CxvPropertyDeclaration UNOCGRTYPE_Property = CxvPropertyDeclaration.Register("UNOCGRTYPE", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.UNOCGRTYPE" });
        public static readonly CxvPropertyDeclaration UNOCGRBULK_Property = CxvPropertyDeclaration.Register("UNOCGRBULK", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.UNOCGRBULK" });
        public static readonly CxvPropertyDeclaration UNOCGRCUR_Property = CxvPropertyDeclaration.Register("UNOCGRCUR", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.UNOCGRCUR" });
        public static readonly CxvPropertyDeclaration UNOCMWBULK_Property = CxvPropertyDeclaration.Register("UNOCMWBULK", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.UNOCMWBULK" });
        public static readonly CxvPropertyDeclaration UNOCMWCUR_Property = CxvPropertyDeclaration.Register("UNOCMWCUR", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.UNOCMWCUR" });
        public static readonly CxvPropertyDeclaration UNOCPPCUR_Property = CxvPropertyDeclaration.Register("UNOCPPCUR", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.UNOCPPCUR" });
        public static readonly CxvPropertyDeclaration UNOCVCTYPE_Property = CxvPropertyDeclaration.Register("UNOCVCTYPE", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.UNOCVCTYPE" });
        public static readonly CxvPropertyDeclaration UNOCVCCUR_Property = CxvPropertyDeclaration.Register("UNOCVCCUR", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.UNOCVCCUR" });
        /// <summary>
        /// CPOCPCHAR and CPOCPCH2 to CPOCPCH5 together make up tab0's whole CompleteDataPaths list.
        /// CPOCPCH3 is reused by tab1, and CPOCPCH4 and CPOCPCH5 are reused by tab2, so these
        /// values feed more than one tab.
        /// </summary>
        public static readonly CxvPropertyDeclaration CPOCPCHAR_Property = CxvPropertyDeclaration.Register("CPOCPCHAR", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.CPOCPCHAR" });
        public static readonly CxvPropertyDeclaration CPOCTBPCUR_Property = CxvPropertyDeclaration.Register("CPOCTBPCUR", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.CPOCTBPCUR" });
        public static readonly CxvPropertyDeclaration CPOCGRAVCUR_Property = CxvPropertyDeclaration.Register("CPOCGRAVCUR", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.CPOCGRAVCUR" });
        public static readonly CxvPropertyDeclaration CPOCMWCUR_Property = CxvPropertyDeclaration.Register("CPOCMWCUR", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.CPOCMWCUR" });
        public static readonly CxvPropertyDeclaration CPOCPPCUR_Property = CxvPropertyDeclaration.Register("CPOCPPCUR", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.CPOCPPCUR" });
        public static readonly CxvPropertyDeclaration CPOCVCCUR_Property = CxvPropertyDeclaration.Register("CPOCVCCUR", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.CPOCVCCUR" });
        public static readonly CxvPropertyDeclaration CPOCAPICUR_Property = CxvPropertyDeclaration.Register("CPOCAPICUR", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.CPOCAPICUR" });
        /// <summary>
        /// UNOCAPICUR and CPOCAPICUR belong to tab2's lists, and UNOCKVCCUR and CPOCKVCCUR belong
        /// to tab5's. To find which tab uses a value, look at the tab descriptors, not at where its
        /// field sits.
        /// </summary>
        public static readonly CxvPropertyDeclaration UNOCAPICUR_Property = CxvPropertyDeclaration.Register("UNOCAPICUR", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.UNOCAPICUR" });
        public static readonly CxvPropertyDeclaration UNOCKVCCUR_Property = CxvPropertyDeclaration.Register("UNOCKVCCUR", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.UNOCKVCCUR" });
        public static readonly CxvPropertyDeclaration CPOCKVCCUR_Property = CxvPropertyDeclaration.Register("CPOCKVCCUR", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.CPOCKVCCUR" });
        /// <summary>
        /// A parameter-backed field placed among the variable ones. Unlike its neighbours it takes
        /// no data path, and no tab descriptor refers to it.
        /// </summary>
        public static readonly CxvPropertyDeclaration strKTRef_Property = CxvPropertyDeclaration.Register("strKTRef", typeof(MMUser2_PChar_ViewModel), new CxvParameterProperty { Parameter = "strKTRef" });
        public static readonly CxvPropertyDeclaration CPOCPCH2_Property = CxvPropertyDeclaration.Register("CPOCPCH2", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.CPOCPCH2" });
        public static readonly CxvPropertyDeclaration CPOCPCH3_Property = CxvPropertyDeclaration.Register("CPOCPCH3", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.CPOCPCH3" });
        public static readonly CxvPropertyDeclaration CPOCPCH4_Property = CxvPropertyDeclaration.Register("CPOCPCH4", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.CPOCPCH4" });
        public static readonly CxvPropertyDeclaration CPOCPCH5_Property = CxvPropertyDeclaration.Register("CPOCPCH5", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.CPOCPCH5" });
        /// <summary>
        /// ENOCTGM is the single AccessibleDataPaths entry shared by tab1 through tab5. tab0 has no
        /// accessible list and tab6 uses GEOCSUB instead, so a change to ENOCTGM's path affects
        /// five tabs at once.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENOCTGM_Property = CxvPropertyDeclaration.Register("ENOCTGM", typeof(MMUser2_PChar_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.ENOCTGM" });
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMUser2_PChar_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { @"@CPOCPCH2", @"@CPOCPCH3", @"@CPOCPCH4", @"@CPOCPCH5", @"@CPOCPCHAR" }, EnteredDataPaths = { @"@UNOCOPTION" } });
        /// <summary>
        /// tab1 uses UNOCTBPBAS and UNOCTBPCUR as entered values and CPOCTBPCUR and CPOCPCH3 as
        /// complete values; CPOCPCH3 also appears in tab0's list.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMUser2_PChar_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { @"@CPOCPCH3", @"@CPOCTBPCUR" }, AccessibleDataPaths = { @"@ENOCTGM" }, EnteredDataPaths = { @"@UNOCTBPBAS", @"@UNOCTBPCUR" } });
        /// <summary>
        /// tab2 is the largest descriptor, with four complete paths, one accessible path and four
        /// entered paths. Its CPOCPCH4 and CPOCPCH5 entries are shared with tab0.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMUser2_PChar_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { @"@CPOCAPICUR", @"@CPOCGRAVCUR", @"@CPOCPCH4", @"@CPOCPCH5" }, AccessibleDataPaths = { @"@ENOCTGM" }, EnteredDataPaths = { @"@UNOCAPICUR", @"@UNOCGRBULK", @"@UNOCGRCUR", @"@UNOCGRTYPE" } });
        /// <summary>
        /// tab3 and tab4 each have a single complete path; tab3 has two entered values and tab4 has
        /// one.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMUser2_PChar_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { @"@CPOCMWCUR" }, AccessibleDataPaths = { @"@ENOCTGM" }, EnteredDataPaths = { @"@UNOCMWBULK", @"@UNOCMWCUR" } });
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMUser2_PChar_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { @"@CPOCPPCUR" }, AccessibleDataPaths = { @"@ENOCTGM" }, EnteredDataPaths = { @"@UNOCPPCUR" } });
        /// <summary>
        /// tab5 lists three entered values, including UNOCVCTYPE, against two complete values.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMUser2_PChar_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { @"@CPOCKVCCUR", @"@CPOCVCCUR" }, AccessibleDataPaths = { @"@ENOCTGM" }, EnteredDataPaths = { @"@UNOCKVCCUR", @"@UNOCVCCUR", @"@UNOCVCTYPE" } });
        /// <summary>
        /// tab6 draws every list from the SUB values: GEOCSUB as accessible, CPOCSUB as complete
        /// and UNOCSUB as entered. It does not depend on ENOCTGM.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab6_var_Property = CxvPropertyDeclaration.Register("tab6_var", typeof(MMUser2_PChar_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { @"@CPOCSUB" }, AccessibleDataPaths = { @"@GEOCSUB" }, EnteredDataPaths = { @"@UNOCSUB" } });

        /// <summary>
        /// Each read-only accessor returns object straight from GetValue with its own declaration,
        /// without a setter or a conversion, so callers must cast. Each getter must pass the field
        /// with its own name, one to one with the declarations above.
        /// </summary>
        public object strStrm { get => GetValue(strStrm_Property); }
        public object strPType { get => GetValue(strPType_Property); }
        public object strTRef { get => GetValue(strTRef_Property); }
        public object GEOCSUB { get => GetValue(GEOCSUB_Property); }
        public object CPOCSUB { get => GetValue(CPOCSUB_Property); }
        public object UNOCSUB { get => GetValue(UNOCSUB_Property); }
        public object UNOCOPTION { get => GetValue(UNOCOPTION_Property); }
        public object UNOCTBPBAS { get => GetValue(UNOCTBPBAS_Property); }
        public object UNOCTBPCUR { get => GetValue(UNOCTBPCUR_Property); }
        public object UNOCGRTYPE { get => GetValue(UNOCGRTYPE_Property); }
        public object UNOCGRBULK { get => GetValue(UNOCGRBULK_Property); }
        public object UNOCGRCUR { get => GetValue(UNOCGRCUR_Property); }
        public object UNOCMWBULK { get => GetValue(UNOCMWBULK_Property); }
        public object UNOCMWCUR { get => GetValue(UNOCMWCUR_Property); }
        public object UNOCPPCUR { get => GetValue(UNOCPPCUR_Property); }
        public object UNOCVCTYPE { get => GetValue(UNOCVCTYPE_Property); }
        public object UNOCVCCUR { get => GetValue(UNOCVCCUR_Property); }
        public object CPOCPCHAR { get => GetValue(CPOCPCHAR_Property); }
        public object CPOCTBPCUR { get => GetValue(CPOCTBPCUR_Property); }
        public object CPOCGRAVCUR { get => GetValue(CPOCGRAVCUR_Property); }
        public object CPOCMWCUR { get => GetValue(CPOCMWCUR_Property); }
        public object CPOCPPCUR { get => GetValue(CPOCPPCUR_Property); }
        public object CPOCVCCUR { get => GetValue(CPOCVCCUR_Property); }
        public object CPOCAPICUR { get => GetValue(CPOCAPICUR_Property); }
        public object UNOCAPICUR { get => GetValue(UNOCAPICUR_Property); }
        public object UNOCKVCCUR { get => GetValue(UNOCKVCCUR_Property); }
        public object CPOCKVCCUR { get => GetValue(CPOCKVCCUR_Property); }
        public object strKTRef { get => GetValue(strKTRef_Property); }
        public object CPOCPCH2 { get => GetValue(CPOCPCH2_Property); }
        public object CPOCPCH3 { get => GetValue(CPOCPCH3_Property); }
        public object CPOCPCH4 { get => GetValue(CPOCPCH4_Property); }
        public object CPOCPCH5 { get => GetValue(CPOCPCH5_Property); }
        public object ENOCTGM { get => GetValue(ENOCTGM_Property); }
        /// <summary>
        /// The tab getters return whatever GetValue yields for the CxvTabItemProperty
        /// registrations. The type of that value is not fixed here, which is why they return
        /// object.
        /// </summary>
        public object tab0_var { get => GetValue(tab0_var_Property); }
        public object tab1_var { get => GetValue(tab1_var_Property); }
        public object tab2_var { get => GetValue(tab2_var_Property); }
        public object tab3_var { get => GetValue(tab3_var_Property); }
        public object tab4_var { get => GetValue(tab4_var_Property); }
        public object tab5_var { get => GetValue(tab5_var_Property); }
        public object tab6_var { get => GetValue(tab6_var_Property); }

    }
}
