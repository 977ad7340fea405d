/*
 * Exposes thirteen variables, each bound to a node under "@main.CC Nodes", plus four tab item
 * properties that group those variables per tab. Each getter only reads its static declaration
 * through GetValue, and there is no further logic or state. The tab item lists use the variables'
 * registered names with an "@" prefix.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.Converters;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using System.Windows.Markup;

    public class MMRadfrac_Reacti_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The registered name of each variable declaration matches the last segment of its
        /// DataPath, and the space in "CC Nodes" is part of that path.
        /// </summary>
        public static readonly CxvPropertyDeclaration CONV_Property = CxvPropertyDeclaration.Register("CONV", typeof(MMRadfrac_Reacti_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CONV" });
        public static readonly CxvPropertyDeclaration CNV1_Property = CxvPropertyDeclaration.Register("CNV1", typeof(MMRadfrac_Reacti_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CNV1" });
        public static readonly CxvPropertyDeclaration REAC11_Property = CxvPropertyDeclaration.Register("REAC11", typeof(MMRadfrac_Reacti_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.REAC11" });
        public static readonly CxvPropertyDeclaration REAC12_Property = CxvPropertyDeclaration.Register("REAC12", typeof(MMRadfrac_Reacti_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.REAC12" });
        public static readonly CxvPropertyDeclaration REAC13_Property = CxvPropertyDeclaration.Register("REAC13", typeof(MMRadfrac_Reacti_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.REAC13" });
        public static readonly CxvPropertyDeclaration UENTRXHUP_Property = CxvPropertyDeclaration.Register("UENTRXHUP", typeof(MMRadfrac_Reacti_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTRXHUP" });
        public static readonly CxvPropertyDeclaration UENTRXTIM_Property = CxvPropertyDeclaration.Register("UENTRXTIM", typeof(MMRadfrac_Reacti_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTRXTIM" });
        /// <summary>
        /// REAC1 and EXRX1 feed the first tab item, REAC1 as a complete path and EXRX1 as an
        /// entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration REAC1_Property = CxvPropertyDeclaration.Register("REAC1", typeof(MMRadfrac_Reacti_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.REAC1" });
        public static readonly CxvPropertyDeclaration EXRX1_Property = CxvPropertyDeclaration.Register("EXRX1", typeof(MMRadfrac_Reacti_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.EXRX1" });
        public static readonly CxvPropertyDeclaration REAC2_Property = CxvPropertyDeclaration.Register("REAC2", typeof(MMRadfrac_Reacti_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.REAC2" });
        public static readonly CxvPropertyDeclaration CNVREC_Property = CxvPropertyDeclaration.Register("CNVREC", typeof(MMRadfrac_Reacti_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CNVREC" });
        public static readonly CxvPropertyDeclaration CNVLCK_Property = CxvPropertyDeclaration.Register("CNVLCK", typeof(MMRadfrac_Reacti_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CNVLCK" });
        public static readonly CxvPropertyDeclaration REAC23_Property = CxvPropertyDeclaration.Register("REAC23", typeof(MMRadfrac_Reacti_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.REAC23" });
        /// <summary>
        /// Each tab item pairs CompleteDataPaths with EnteredDataPaths; this one lists REAC1 and
        /// REAC11 as complete and EXRX1 as entered.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_Reacti_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { @"@REAC1", @"@REAC11" }, EnteredDataPaths = { @"@EXRX1" } });
        /// <summary>
        /// tab1 and tab2 both list REAC2 and REAC23 as complete paths; they differ in REAC12 versus
        /// REAC13 and in their entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_Reacti_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { @"@REAC12", @"@REAC2", @"@REAC23" }, EnteredDataPaths = { @"@UENTRXHUP" } });
        /// <summary>
        /// Same shape as tab1, with REAC13 in place of REAC12 and UENTRXTIM as the entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRadfrac_Reacti_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { @"@REAC13", @"@REAC2", @"@REAC23" }, EnteredDataPaths = { @"@UENTRXTIM" } });
        /// <summary>
        /// The last tab uses CNVREC and CONV as complete paths and CNV1 as its entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMRadfrac_Reacti_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { @"@CNVREC", @"@CONV" }, EnteredDataPaths = { @"@CNV1" } });

        /// <summary>
        /// Each getter only forwards to GetValue with its matching declaration, so adding a
        /// variable means registering a declaration and adding a getter with the same name.
        /// </summary>
        public object CONV
        {
            get
            {
                return this.GetValue(CONV_Property);
            }
        }

        public object CNV1
        {
            get
            {
                return this.GetValue(CNV1_Property);
            }
        }

        public object REAC11
        {
            get
            {
                return this.GetValue(REAC11_Property);
            }
        }

        public object REAC12
        {
            get
            {
                return this.GetValue(REAC12_Property);
            }
        }

        public object REAC13
        {
            get
            {
                return this.GetValue(REAC13_Property);
            }
        }

        public object UENTRXHUP
        {
            get
            {
                return this.GetValue(UENTRXHUP_Property);
            }
        }

        public object UENTRXTIM
        {
            get
            {
                return this.GetValue(UENTRXTIM_Property);
            }
        }

        public object REAC1
        {
            get
            {
                return this.GetValue(REAC1_Property);
            }
        }

        public object EXRX1
        {
            get
            {
                return this.GetValue(EXRX1_Property);
            }
        }

        public object REAC2
        {
            get
            {
                return this.GetValue(REAC2_Property);
            }
        }

        public object CNVREC
        {
            get
            {
                return this.GetValue(CNVREC_Property);
            }
        }

        public object CNVLCK
        {
            get
            {
                return this.GetValue(CNVLCK_Property);
            }
        }

        public object REAC23
        {
            get
            {
                return this.GetValue(REAC23_Property);
            }
        }

        /// <summary>
        /// Tab item getters return the data for the four CxvTabItemProperty declarations above, one
        /// per tab.
        /// </summary>
        public object tab0_var
        {
            get
            {
                return this.GetValue(tab0_var_Property);
            }
        }

        public object tab1_var
        {
            get
            {
                return this.GetValue(tab1_var_Property);
            }
        }

        public object tab2_var
        {
            get
            {
                return this.GetValue(tab2_var_Property);
            }
        }

        public object tab3_var
        {
            get
            {
                return this.GetValue(tab3_var_Property);
            }
        }
    }
}
