/*
 * Backs a three-tab page. Seven variable properties each read one node under @main.CC Nodes, and
 * three tab-item properties combine them by referring to their registered names with an @ prefix.
 * Tab 0 takes its complete, accessible and entered paths from atom_c, atom_a and atom_e. Tab 1
 * takes only complete and entered paths, from estim_c and estim_e. Tab 2 takes only an entered
 * path, from conv_e.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    public class MMRGibbs_Advanc_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration atom_c_Property = CxvPropertyDeclaration.Register(
            "atom_c",
            typeof(MMRGibbs_Advanc_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ATOM",
            });

        public object atom_c
        {
            get { return GetValue(atom_c_Property); }
        }

        /// <summary>
        /// Reads PRPMTH. No tab declaration in this class refers to propm_c.
        /// </summary>
        public static readonly CxvPropertyDeclaration propm_c_Property = CxvPropertyDeclaration.Register(
            "propm_c",
            typeof(MMRGibbs_Advanc_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.PRPMTH",
            });

        public object propm_c
        {
            get { return GetValue(propm_c_Property); }
        }

        /// <summary>
        /// Feeds only tab 0's AccessibleDataPaths. No other tab in this class declares an
        /// accessible path.
        /// </summary>
        public static readonly CxvPropertyDeclaration atom_a_Property = CxvPropertyDeclaration.Register(
            "atom_a",
            typeof(MMRGibbs_Advanc_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.CHEM3",
            });

        public object atom_a
        {
            get { return GetValue(atom_a_Property); }
        }

        public static readonly CxvPropertyDeclaration estim_c_Property = CxvPropertyDeclaration.Register(
            "estim_c",
            typeof(MMRGibbs_Advanc_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ESTMT",
            });

        public object estim_c
        {
            get { return GetValue(estim_c_Property); }
        }

        public static readonly CxvPropertyDeclaration atom_e_Property = CxvPropertyDeclaration.Register(
            "atom_e",
            typeof(MMRGibbs_Advanc_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTATM",
            });

        public object atom_e
        {
            get { return GetValue(atom_e_Property); }
        }

        public static readonly CxvPropertyDeclaration estim_e_Property = CxvPropertyDeclaration.Register(
            "estim_e",
            typeof(MMRGibbs_Advanc_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTEST",
            });

        public object estim_e
        {
            get { return GetValue(estim_e_Property); }
        }

        /// <summary>
        /// The only source for tab 2, which declares no complete or accessible path.
        /// </summary>
        public static readonly CxvPropertyDeclaration conv_e_Property = CxvPropertyDeclaration.Register(
            "conv_e",
            typeof(MMRGibbs_Advanc_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTCNV",
            });

        public object conv_e
        {
            get { return GetValue(conv_e_Property); }
        }

        /// <summary>
        /// Each list holds one @ reference. Adding a property here means registering a matching
        /// variable above under the same name.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var",
            typeof(MMRGibbs_Advanc_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@atom_c" },
                AccessibleDataPaths = { "@atom_a" },
                EnteredDataPaths = { "@atom_e" }
            });

        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        /// <summary>
        /// Has no AccessibleDataPaths, unlike tab 0, so only completeness and entered state come
        /// from data.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var",
            typeof(MMRGibbs_Advanc_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@estim_c" },
                EnteredDataPaths = { "@estim_e" }
            });

        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

        /// <summary>
        /// Declares an entered path only, from conv_e.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            "tab2_var",
            typeof(MMRGibbs_Advanc_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = { "@conv_e" }
            });

        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }
    }
}
