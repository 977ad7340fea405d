/*
 * Binds fourteen variables under @main.CC Nodes to a tab template and splits them between two tab
 * items. Each variable property reads the @id child of its own node, for example @main.CC
 * Nodes.CPLSPEC.@id. tab0_var lists the six CPLSPEC-named paths as complete-data paths and UNLSPEC
 * as an entered-data path; tab1_var does the same for the six CPVSPEC-named paths and UNVSPEC. No
 * path appears in both tab items, and together they cover all fourteen variables. The getters only
 * read through GetValue, and the view supplies this view model type before building its
 * components.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    #region View Model
    /// <summary>
    /// Declarations are static readonly fields, so each is registered once when the type is
    /// initialised, not once per instance.
    /// </summary>
    public class MMMultifrac_FlwSpe_ViewModel : MMTabPageViewModel
    {
        #region PropertyDeclarations
        public static readonly CxvPropertyDeclaration CPLSPEC_Property = CxvPropertyDeclaration.Register(nameof (CPLSPEC),
                                    typeof (MMMultifrac_FlwSpe_ViewModel),
                                    new CxvVariableProperty
                                    {
                                        DataPath = "@main.CC Nodes.CPLSPEC.@id"
                                    });

        /// <summary>
        /// The CPL and CPV names are declared interleaved and split: CPLSPEC and CPLSPEC2 here,
        /// CPLSPEC3 to CPLSPEC6 further down. Tab membership is given by the lists in tab0_var and
        /// tab1_var, not by where a declaration sits.
        /// </summary>
        public static readonly CxvPropertyDeclaration CPLSPEC2_Property = CxvPropertyDeclaration.Register(nameof (CPLSPEC2),
                                    typeof (MMMultifrac_FlwSpe_ViewModel),
                                    new CxvVariableProperty
                                    {
                                        DataPath = "@main.CC Nodes.CPLSPEC2.@id"
                                    });

        /// <summary>
        /// CPVSPEC and CPVSPEC2 belong to tab1_var, not tab0_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration CPVSPEC_Property = CxvPropertyDeclaration.Register(nameof (CPVSPEC),
                                    typeof (MMMultifrac_FlwSpe_ViewModel),
                                    new CxvVariableProperty
                                    {
                                        DataPath = "@main.CC Nodes.CPVSPEC.@id"
                                    });

        public static readonly CxvPropertyDeclaration CPVSPEC2_Property = CxvPropertyDeclaration.Register(nameof (CPVSPEC2),
                                    typeof (MMMultifrac_FlwSpe_ViewModel),
                                    new CxvVariableProperty
                                    {
                                        DataPath = "@main.CC Nodes.CPVSPEC2.@id"
                                    });

        /// <summary>
        /// UNLSPEC is the only entry in tab0_var's EnteredDataPaths and is kept apart from that
        /// tab's six complete-data paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration UNLSPEC_Property = CxvPropertyDeclaration.Register(nameof (UNLSPEC),
                                    typeof (MMMultifrac_FlwSpe_ViewModel),
                                    new CxvVariableProperty
                                    {
                                        DataPath = "@main.CC Nodes.UNLSPEC.@id"
                                    });

        /// <summary>
        /// UNVSPEC plays the same part for tab1_var that UNLSPEC plays for tab0_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration UNVSPEC_Property = CxvPropertyDeclaration.Register(nameof (UNVSPEC),
                                    typeof (MMMultifrac_FlwSpe_ViewModel),
                                    new CxvVariableProperty
                                    {
                                        DataPath = "@main.CC Nodes.UNVSPEC.@id"
                                    });

        public static readonly CxvPropertyDeclaration CPLSPEC3_Property = CxvPropertyDeclaration.Register(nameof (CPLSPEC3),
                                    typeof (MMMultifrac_FlwSpe_ViewModel),
                                    new CxvVariableProperty
                                    {
                                        DataPath = "@main.CC Nodes.CPLSPEC3.@id"
                                    });

        public static readonly CxvPropertyDeclaration CPLSPEC4_Property = CxvPropertyDeclaration.Register(nameof (CPLSPEC4),
                                    typeof (MMMultifrac_FlwSpe_ViewModel),
                                    new CxvVariableProperty
                                    {
                                        DataPath = "@main.CC Nodes.CPLSPEC4.@id"
                                    });

        public static readonly CxvPropertyDeclaration CPLSPEC5_Property = CxvPropertyDeclaration.Register(nameof (CPLSPEC5),
                                    typeof (MMMultifrac_FlwSpe_ViewModel),
                                    new CxvVariableProperty
                                    {
                                        DataPath = "@main.CC Nodes.CPLSPEC5.@id"
                                    });

        public static readonly CxvPropertyDeclaration CPLSPEC6_Property = CxvPropertyDeclaration.Register(nameof (CPLSPEC6),
                                    typeof (MMMultifrac_FlwSpe_ViewModel),
                                    new CxvVariableProperty
                                    {
                                        DataPath = "@main.CC Nodes.CPLSPEC6.@id"
                                    });

        /// <summary>
        /// CPVSPEC3 to CPVSPEC6 mirror the CPLSPEC3 to CPLSPEC6 block and join tab1_var's
        /// complete-data list.
        /// </summary>
        public static readonly CxvPropertyDeclaration CPVSPEC3_Property = CxvPropertyDeclaration.Register(nameof (CPVSPEC3),
                                    typeof (MMMultifrac_FlwSpe_ViewModel),
                                    new CxvVariableProperty
                                    {
                                        DataPath = "@main.CC Nodes.CPVSPEC3.@id"
                                    });

        public static readonly CxvPropertyDeclaration CPVSPEC4_Property = CxvPropertyDeclaration.Register(nameof (CPVSPEC4),
                                    typeof (MMMultifrac_FlwSpe_ViewModel),
                                    new CxvVariableProperty
                                    {
                                        DataPath = "@main.CC Nodes.CPVSPEC4.@id"
                                    });

        public static readonly CxvPropertyDeclaration CPVSPEC5_Property = CxvPropertyDeclaration.Register(nameof (CPVSPEC5),
                                    typeof (MMMultifrac_FlwSpe_ViewModel),
                                    new CxvVariableProperty
                                    {
                                        DataPath = "@main.CC Nodes.CPVSPEC5.@id"
                                    });

        public static readonly CxvPropertyDeclaration CPVSPEC6_Property = CxvPropertyDeclaration.Register(nameof (CPVSPEC6),
                                    typeof (MMMultifrac_FlwSpe_ViewModel),
                                    new CxvVariableProperty
                                    {
                                        DataPath = "@main.CC Nodes.CPVSPEC6.@id"
                                    });

        /// <summary>
        /// First tab item, with no DataPath of its own, only two lists of variable references. The
        /// collection initializers call Add on lists that CxvTabItemProperty already holds, so
        /// CompleteDataPaths and EnteredDataPaths must be non-null once it is constructed; they are
        /// filled, not replaced.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(nameof (tab0_var),
                                    typeof (MMMultifrac_FlwSpe_ViewModel),
                                    new CxvTabItemProperty
                                    {
                                        CompleteDataPaths =
                                             {
                                                 "@CPLSPEC",
                                                 "@CPLSPEC2",
                                                 "@CPLSPEC3",
                                                 "@CPLSPEC4",
                                                 "@CPLSPEC5",
                                                 "@CPLSPEC6"
                                             },
                                        EnteredDataPaths =
                                             {
                                                 "@UNLSPEC"
                                             }
                                    });

        /// <summary>
        /// Counterpart of tab0_var: the six CPVSPEC paths are complete-data paths and UNVSPEC is
        /// the entered-data path. A new CPV variable needs both a declaration above and an entry
        /// here to be counted by this tab.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(nameof (tab1_var),
                                    typeof (MMMultifrac_FlwSpe_ViewModel),
                                    new CxvTabItemProperty
                                    {
                                        CompleteDataPaths =
                                             {
                                                 "@CPVSPEC",
                                                 "@CPVSPEC2",
                                                 "@CPVSPEC3",
                                                 "@CPVSPEC4",
                                                 "@CPVSPEC5",
                                                 "@CPVSPEC6"
                                             },
                                        EnteredDataPaths =
                                             {
                                                 "@UNVSPEC"
                                             }
                                    });

        /// <summary>
        /// Each getter returns what GetValue yields for its declaration, typed as object, so
        /// callers cast or bind without compile-time types. None of them has a setter.
        /// </summary>
        public object CPLSPEC
        {
            get { return GetValue(CPLSPEC_Property); }
        }

        public object CPLSPEC2
        {
            get { return GetValue(CPLSPEC2_Property); }
        }

        public object CPVSPEC
        {
            get { return GetValue(CPVSPEC_Property); }
        }

        public object CPVSPEC2
        {
            get { return GetValue(CPVSPEC2_Property); }
        }

        public object UNLSPEC
        {
            get { return GetValue(UNLSPEC_Property); }
        }

        public object UNVSPEC
        {
            get { return GetValue(UNVSPEC_Property); }
        }

        public object CPLSPEC3
        {
            get { return GetValue(CPLSPEC3_Property); }
        }

        public object CPLSPEC4
        {
            get { return GetValue(CPLSPEC4_Property); }
        }

        public object CPLSPEC5
        {
            get { return GetValue(CPLSPEC5_Property); }
        }

        public object CPLSPEC6
        {
            get { return GetValue(CPLSPEC6_Property); }
        }

        public object CPVSPEC3
        {
            get { return GetValue(CPVSPEC3_Property); }
        }

        public object CPVSPEC4
        {
            get { return GetValue(CPVSPEC4_Property); }
        }

        public object CPVSPEC5
        {
            get { return GetValue(CPVSPEC5_Property); }
        }

        public object CPVSPEC6
        {
            get { return GetValue(CPVSPEC6_Property); }
        }

        /// <summary>
        /// The tab item values are read through GetValue like the variables, from their own
        /// declarations.
        /// </summary>
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }
        #endregion
    }
    #endregion

    #region View
    [ProgId("MMMultifrac.MMMultifrac_FlwSpe")]
    public partial class MMMultifrac_FlwSpe : MMTabTemplate
    {
        /// <summary>
        /// Supplies the view model type before InitializeComponent runs. This view derives from
        /// MMTabTemplate, whereas the Estima_VapCom view derives from MMTabPage.
        /// </summary>
        public MMMultifrac_FlwSpe()
        {
            ViewModelType = typeof(MMMultifrac_FlwSpe_ViewModel);
            InitializeComponent();
        }
    }
    #endregion
}
