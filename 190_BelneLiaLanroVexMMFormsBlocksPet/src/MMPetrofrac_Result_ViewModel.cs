/*
 * Declares the view model behind the Petrofrac result tab, the type that MMPetrofrac_Result
 * assigns to ViewModelType before InitializeComponent runs. It registers three kinds of property
 * declarations through CxvPropertyDeclaration.Register. Nineteen are parameter properties
 * identified by a parameter name. Twelve are variable properties bound to a data path of the form
 * "@main.Output.<name>". Seven are tab item properties that each list which of those twelve
 * variables a tab may reach. Every public property is a getter-only object that reads its value
 * through GetValue with its own static declaration, so the class holds no fields of its own beyond
 * these declarations.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// All state lives behind the static CxvPropertyDeclaration fields and the inherited GetValue
    /// of MMTabPageViewModel; adding a value means adding a matching declaration and getter pair in
    /// the same pattern as below.
    /// </summary>
    public class MMPetrofrac_Result_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Parameter properties use CxvParameterProperty, and in every declaration here the
        /// registered name, the Parameter string and the C# property name are the same text, for
        /// example "ConnStr" three times; keep all three in step when renaming.
        /// </summary>
        public static readonly CxvPropertyDeclaration ConnStr_Property = CxvPropertyDeclaration.Register(
            "ConnStr",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvParameterProperty { Parameter = "ConnStr" });
        /// <summary>
        /// There is no setter, so bindings can only read this value, and it is typed object, so
        /// consumers must cast or convert it themselves.
        /// </summary>
        public object ConnStr
        {
            get { return GetValue(ConnStr_Property); }
        }
        /// <summary>
        /// Connone through Connfive repeat the ConnStr pattern exactly; none of the six Conn
        /// parameters is listed in any tab's AccessibleDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration Connone_Property = CxvPropertyDeclaration.Register(
            "Connone",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvParameterProperty { Parameter = "Connone" });
        public object Connone
        {
            get { return GetValue(Connone_Property); }
        }
        public static readonly CxvPropertyDeclaration Conntwo_Property = CxvPropertyDeclaration.Register(
            "Conntwo",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvParameterProperty { Parameter = "Conntwo" });
        public object Conntwo
        {
            get { return GetValue(Conntwo_Property); }
        }
        public static readonly CxvPropertyDeclaration Connthree_Property = CxvPropertyDeclaration.Register(
            "Connthree",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvParameterProperty { Parameter = "Connthree" });
        public object Connthree
        {
            get { return GetValue(Connthree_Property); }
        }
        public static readonly CxvPropertyDeclaration Connfour_Property = CxvPropertyDeclaration.Register(
            "Connfour",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvParameterProperty { Parameter = "Connfour" });
        public object Connfour
        {
            get { return GetValue(Connfour_Property); }
        }
        public static readonly CxvPropertyDeclaration Connfive_Property = CxvPropertyDeclaration.Register(
            "Connfive",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvParameterProperty { Parameter = "Connfive" });
        public object Connfive
        {
            get { return GetValue(Connfive_Property); }
        }
        public static readonly CxvPropertyDeclaration B_TEMP4_Property = CxvPropertyDeclaration.Register(
            "B_TEMP4",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.B_TEMP4" });
        public object B_TEMP4
        {
            get { return GetValue(B_TEMP4_Property); }
        }
        public static readonly CxvPropertyDeclaration B_PRES6_Property = CxvPropertyDeclaration.Register(
            "B_PRES6",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.B_PRES6" });
        public object B_PRES6
        {
            get { return GetValue(B_PRES6_Property); }
        }
        public static readonly CxvPropertyDeclaration X_Property = CxvPropertyDeclaration.Register(
            "X",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.X" });
        public object X
        {
            get { return GetValue(X_Property); }
        }
        public static readonly CxvPropertyDeclaration Y_Property = CxvPropertyDeclaration.Register(
            "Y",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.Y" });
        public object Y
        {
            get { return GetValue(Y_Property); }
        }
        /// <summary>
        /// TOP_TEMP and TOP_PRES are the two variables that tab0_var makes reachable, listed there
        /// in the order TOP_PRES then TOP_TEMP.
        /// </summary>
        public static readonly CxvPropertyDeclaration TOP_TEMP_Property = CxvPropertyDeclaration.Register(
            "TOP_TEMP",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.TOP_TEMP" });
        public object TOP_TEMP
        {
            get { return GetValue(TOP_TEMP_Property); }
        }
        public static readonly CxvPropertyDeclaration TOP_PRES_Property = CxvPropertyDeclaration.Register(
            "TOP_PRES",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.TOP_PRES" });
        public object TOP_PRES
        {
            get { return GetValue(TOP_PRES_Property); }
        }
        /// <summary>
        /// furn, one, two and three are parameter properties like the Conn group, with the
        /// registered name, the Parameter string and the property name all identical, and no tab
        /// references them.
        /// </summary>
        public static readonly CxvPropertyDeclaration furn_Property = CxvPropertyDeclaration.Register(
            "furn",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvParameterProperty { Parameter = "furn" });
        public object furn
        {
            get { return GetValue(furn_Property); }
        }
        public static readonly CxvPropertyDeclaration one_Property = CxvPropertyDeclaration.Register(
            "one",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvParameterProperty { Parameter = "one" });
        public object one
        {
            get { return GetValue(one_Property); }
        }
        public static readonly CxvPropertyDeclaration two_Property = CxvPropertyDeclaration.Register(
            "two",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvParameterProperty { Parameter = "two" });
        public object two
        {
            get { return GetValue(two_Property); }
        }
        public static readonly CxvPropertyDeclaration three_Property = CxvPropertyDeclaration.Register(
            "three",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvParameterProperty { Parameter = "three" });
        public object three
        {
            get { return GetValue(three_Property); }
        }
        /// <summary>
        /// BAL_MOLI_TFL is the only path in tab1_var, so that tab reaches a single output variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration BAL_MOLI_TFL_Property = CxvPropertyDeclaration.Register(
            "BAL_MOLI_TFL",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.BAL_MOLI_TFL" });
        public object BAL_MOLI_TFL
        {
            get { return GetValue(BAL_MOLI_TFL_Property); }
        }
        /// <summary>
        /// The _basis_ parameters keep their leading underscore in the registered name, the
        /// Parameter string and the property name alike; the group continues with _basis_RR and
        /// _basis_DW after sumView and sumBasis.
        /// </summary>
        public static readonly CxvPropertyDeclaration _basis_B_Property = CxvPropertyDeclaration.Register(
            "_basis_B",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvParameterProperty { Parameter = "_basis_B" });
        public object _basis_B
        {
            get { return GetValue(_basis_B_Property); }
        }
        public static readonly CxvPropertyDeclaration _basis_D_Property = CxvPropertyDeclaration.Register(
            "_basis_D",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvParameterProperty { Parameter = "_basis_D" });
        public object _basis_D
        {
            get { return GetValue(_basis_D_Property); }
        }
        public static readonly CxvPropertyDeclaration _basis_BR_Property = CxvPropertyDeclaration.Register(
            "_basis_BR",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvParameterProperty { Parameter = "_basis_BR" });
        public object _basis_BR
        {
            get { return GetValue(_basis_BR_Property); }
        }
        public static readonly CxvPropertyDeclaration _basis_L1_Property = CxvPropertyDeclaration.Register(
            "_basis_L1",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvParameterProperty { Parameter = "_basis_L1" });
        public object _basis_L1
        {
            get { return GetValue(_basis_L1_Property); }
        }
        public static readonly CxvPropertyDeclaration _basis_VN_Property = CxvPropertyDeclaration.Register(
            "_basis_VN",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvParameterProperty { Parameter = "_basis_VN" });
        public object _basis_VN
        {
            get { return GetValue(_basis_VN_Property); }
        }
        /// <summary>
        /// sumView and sumBasis are parameter properties declared between the two runs of _basis_
        /// declarations, and they follow the same naming rule as the rest.
        /// </summary>
        public static readonly CxvPropertyDeclaration sumView_Property = CxvPropertyDeclaration.Register(
            "sumView",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvParameterProperty { Parameter = "sumView" });
        public object sumView
        {
            get { return GetValue(sumView_Property); }
        }
        public static readonly CxvPropertyDeclaration sumBasis_Property = CxvPropertyDeclaration.Register(
            "sumBasis",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvParameterProperty { Parameter = "sumBasis" });
        public object sumBasis
        {
            get { return GetValue(sumBasis_Property); }
        }
        public static readonly CxvPropertyDeclaration _basis_RR_Property = CxvPropertyDeclaration.Register(
            "_basis_RR",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvParameterProperty { Parameter = "_basis_RR" });
        public object _basis_RR
        {
            get { return GetValue(_basis_RR_Property); }
        }
        public static readonly CxvPropertyDeclaration _basis_DW_Property = CxvPropertyDeclaration.Register(
            "_basis_DW",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvParameterProperty { Parameter = "_basis_DW" });
        public object _basis_DW
        {
            get { return GetValue(_basis_DW_Property); }
        }
        /// <summary>
        /// The three UTL_ variables are split across tabs: UTL_PAUSG goes to tab4_var, UTL_STRUSG
        /// to tab5_var and UTL_STGUSG to tab6_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration UTL_STGUSG_Property = CxvPropertyDeclaration.Register(
            "UTL_STGUSG",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.UTL_STGUSG" });
        public object UTL_STGUSG
        {
            get { return GetValue(UTL_STGUSG_Property); }
        }
        public static readonly CxvPropertyDeclaration UTL_PAUSG_Property = CxvPropertyDeclaration.Register(
            "UTL_PAUSG",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.UTL_PAUSG" });
        public object UTL_PAUSG
        {
            get { return GetValue(UTL_PAUSG_Property); }
        }
        public static readonly CxvPropertyDeclaration UTL_STRUSG_Property = CxvPropertyDeclaration.Register(
            "UTL_STRUSG",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.UTL_STRUSG" });
        public object UTL_STRUSG
        {
            get { return GetValue(UTL_STRUSG_Property); }
        }
        /// <summary>
        /// COND_USAGE and REB_USAGE both appear in tab4_var alongside UTL_PAUSG.
        /// </summary>
        public static readonly CxvPropertyDeclaration COND_USAGE_Property = CxvPropertyDeclaration.Register(
            "COND_USAGE",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.COND_USAGE" });
        public object COND_USAGE
        {
            get { return GetValue(COND_USAGE_Property); }
        }
        public static readonly CxvPropertyDeclaration REB_USAGE_Property = CxvPropertyDeclaration.Register(
            "REB_USAGE",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.REB_USAGE" });
        public object REB_USAGE
        {
            get { return GetValue(REB_USAGE_Property); }
        }
        /// <summary>
        /// Tab item properties use CxvTabItemProperty, whose AccessibleDataPaths is filled with a
        /// collection initializer of "@"+name entries; each entry matches the registered name of a
        /// variable property above, so renaming a variable means updating its entry here too.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvTabItemProperty { AccessibleDataPaths = { "@TOP_PRES", "@TOP_TEMP" } });
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvTabItemProperty { AccessibleDataPaths = { "@BAL_MOLI_TFL" } });
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            "tab2_var",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvTabItemProperty { AccessibleDataPaths = { "@B_PRES6", "@B_TEMP4" } });
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
            "tab3_var",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvTabItemProperty { AccessibleDataPaths = { "@X", "@Y" } });
        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }
        /// <summary>
        /// tab4_var lists three paths, the most of any tab, while tab1, tab5 and tab6 list one each
        /// and tab0, tab2 and tab3 list two each.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(
            "tab4_var",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvTabItemProperty { AccessibleDataPaths = { "@COND_USAGE", "@REB_USAGE", "@UTL_PAUSG" } });
        public object tab4_var
        {
            get { return GetValue(tab4_var_Property); }
        }
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register(
            "tab5_var",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvTabItemProperty { AccessibleDataPaths = { "@UTL_STRUSG" } });
        public object tab5_var
        {
            get { return GetValue(tab5_var_Property); }
        }
        /// <summary>
        /// Across tab0_var to tab6_var each of the twelve variable properties appears in exactly
        /// one tab, and no parameter property appears in any.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab6_var_Property = CxvPropertyDeclaration.Register(
            "tab6_var",
            typeof(MMPetrofrac_Result_ViewModel),
            new CxvTabItemProperty { AccessibleDataPaths = { "@UTL_STGUSG" } });
        public object tab6_var
        {
            get { return GetValue(tab6_var_Property); }
        }
    }
}
