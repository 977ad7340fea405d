/*
 * Declares the data behind the Analys tab page: a rep_id parameter, six variables read from
 * @main.CC Nodes, and three tab item descriptors. Each descriptor refers to variables of this
 * class through "@" plus the name passed to Register. In this way tab1_var draws on TARG1 and
 * TARGENT, and tab2_var draws on KEYOK, TARG2, KEYENT and KEYENT1. Every property is read-only and
 * returns GetValue on its static declaration.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_Analys_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Unlike the variables below, rep_id has no DataPath. It is a parameter property that
        /// reads the parameter also named rep_id.
        /// </summary>
        public static readonly CxvPropertyDeclaration rep_id_Property = CxvPropertyDeclaration.Register(
            "rep_id",
            typeof(MMRadfrac_Analys_ViewModel),
            new CxvParameterProperty
                {
                    Parameter = "rep_id"
                });

        public object rep_id
        {
            get { return GetValue(rep_id_Property); }
        }

        /// <summary>
        /// TARG1 reads the CC Nodes entry of the same name, and tab1_var lists it as its accessible
        /// path.
        /// </summary>
        public static readonly CxvPropertyDeclaration TARG1_Property = CxvPropertyDeclaration.Register(
            "TARG1",
            typeof(MMRadfrac_Analys_ViewModel),
            new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.TARG1"
                });

        public object TARG1
        {
            get { return GetValue(TARG1_Property); }
        }

        /// <summary>
        /// TARG2 is the accessible path of tab2_var, the counterpart of TARG1 for tab1_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration TARG2_Property = CxvPropertyDeclaration.Register(
            "TARG2",
            typeof(MMRadfrac_Analys_ViewModel),
            new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.TARG2"
                });

        public object TARG2
        {
            get { return GetValue(TARG2_Property); }
        }

        /// <summary>
        /// KEYOK is the only complete path declared in this class, and tab2_var uses it.
        /// </summary>
        public static readonly CxvPropertyDeclaration KEYOK_Property = CxvPropertyDeclaration.Register(
            "KEYOK",
            typeof(MMRadfrac_Analys_ViewModel),
            new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.KEYOK"
                });

        public object KEYOK
        {
            get { return GetValue(KEYOK_Property); }
        }

        /// <summary>
        /// KEYENT and KEYENT1 are both entered paths of tab2_var, the one tab here with two entered
        /// paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration KEYENT_Property = CxvPropertyDeclaration.Register(
            "KEYENT",
            typeof(MMRadfrac_Analys_ViewModel),
            new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.KEYENT"
                });

        public object KEYENT
        {
            get { return GetValue(KEYENT_Property); }
        }

        /// <summary>
        /// TARGENT is the entered path of tab1_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration TARGENT_Property = CxvPropertyDeclaration.Register(
            "TARGENT",
            typeof(MMRadfrac_Analys_ViewModel),
            new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.TARGENT"
                });

        public object TARGENT
        {
            get { return GetValue(TARGENT_Property); }
        }

        public static readonly CxvPropertyDeclaration KEYENT1_Property = CxvPropertyDeclaration.Register(
            "KEYENT1",
            typeof(MMRadfrac_Analys_ViewModel),
            new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.KEYENT1"
                });

        public object KEYENT1
        {
            get { return GetValue(KEYENT1_Property); }
        }

        /// <summary>
        /// UENTANAOPT is the only path tab0_var checks, since tab0_var sets no accessible or
        /// complete paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTANAOPT_Property = CxvPropertyDeclaration.Register(
            "UENTANAOPT",
            typeof(MMRadfrac_Analys_ViewModel),
            new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.UENTANAOPT"
                });

        public object UENTANAOPT
        {
            get { return GetValue(UENTANAOPT_Property); }
        }

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var",
            typeof(MMRadfrac_Analys_ViewModel),
            new CxvTabItemProperty
                {
                    EnteredDataPaths = { "@UENTANAOPT" }
                });

        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        /// <summary>
        /// tab1_var combines one accessible path, TARG1, with one entered path, TARGENT.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var",
            typeof(MMRadfrac_Analys_ViewModel),
            new CxvTabItemProperty
                {
                    AccessibleDataPaths = { "@TARG1" },
                    EnteredDataPaths = { "@TARGENT" }
                });

        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

        /// <summary>
        /// tab2_var is the only tab that fills all three lists: complete KEYOK, accessible TARG2,
        /// and entered KEYENT plus KEYENT1.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            "tab2_var",
            typeof(MMRadfrac_Analys_ViewModel),
            new CxvTabItemProperty
                {
                    CompleteDataPaths = { "@KEYOK" },
                    AccessibleDataPaths = { "@TARG2" },
                    EnteredDataPaths = { "@KEYENT", "@KEYENT1" }
                });

        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }
    }
}
