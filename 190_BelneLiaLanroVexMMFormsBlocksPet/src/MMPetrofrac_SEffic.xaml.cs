/*
 * Declares a view model for a templated tab page that exposes twenty-one values read from @main.CC
 * Nodes paths, plus three tab entries that group those values by name. Each value is registered
 * once as a static declaration with a data path, and a read-only getter returns it through
 * GetValue. The three tab entries hold no data path of their own. Instead, they list "@" followed
 * by the registered names, sorting them into complete, entered and accessible groups. Every one of
 * the twenty-one names appears in exactly one tab list. The page class assigns ViewModelType to
 * this view model before loading its markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// No setters are declared, so values are only read from code. The tab entries at the end refer
    /// back to the registrations above by their registered names.
    /// </summary>
    public class MMPetrofrac_SEffic_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration CPSEFFSTG_Property =
            CxvPropertyDeclaration.Register("CPSEFFSTG", typeof(MMPetrofrac_SEffic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.CPSEFFSTG.@id",
            });

        public static readonly CxvPropertyDeclaration CPSEFFSTG2_Property =
            CxvPropertyDeclaration.Register("CPSEFFSTG2", typeof(MMPetrofrac_SEffic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.CPSEFFSTG2.@id",
            });

        public static readonly CxvPropertyDeclaration CPSEFFCMP_Property =
            CxvPropertyDeclaration.Register("CPSEFFCMP", typeof(MMPetrofrac_SEffic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.CPSEFFCMP.@id",
            });

        public static readonly CxvPropertyDeclaration CPSEFFCMP2_Property =
            CxvPropertyDeclaration.Register("CPSEFFCMP2", typeof(MMPetrofrac_SEffic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.CPSEFFCMP2.@id",
            });

        /// <summary>
        /// UNSEFFOPT is the only name listed by tab0_var, where it sits in EnteredDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration UNSEFFOPT_Property =
            CxvPropertyDeclaration.Register("UNSEFFOPT", typeof(MMPetrofrac_SEffic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UNSEFFOPT.@id",
            });

        /// <summary>
        /// UNSEFFCMP, UNSEFFSTG and UNSEFFSEC are the entered names of tab1_var. UNSTEFFSTG and
        /// UNSTEFFSEC are the entered names of tab2_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration UNSEFFCMP_Property =
            CxvPropertyDeclaration.Register("UNSEFFCMP", typeof(MMPetrofrac_SEffic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UNSEFFCMP.@id",
            });

        public static readonly CxvPropertyDeclaration UNSEFFSTG_Property =
            CxvPropertyDeclaration.Register("UNSEFFSTG", typeof(MMPetrofrac_SEffic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UNSEFFSTG.@id",
            });

        public static readonly CxvPropertyDeclaration UNSEFFSEC_Property =
            CxvPropertyDeclaration.Register("UNSEFFSEC", typeof(MMPetrofrac_SEffic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UNSEFFSEC.@id",
            });

        public static readonly CxvPropertyDeclaration UNSTEFFSTG_Property =
            CxvPropertyDeclaration.Register("UNSTEFFSTG", typeof(MMPetrofrac_SEffic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UNSTEFFSTG.@id",
            });

        public static readonly CxvPropertyDeclaration UNSTEFFSEC_Property =
            CxvPropertyDeclaration.Register("UNSTEFFSEC", typeof(MMPetrofrac_SEffic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UNSTEFFSEC.@id",
            });

        /// <summary>
        /// CPSEFF entries come in eight registrations: STG and STG2, CMP and CMP2, and SEC through
        /// SEC4. All eight are listed as complete paths of tab1_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration CPSEFFSEC_Property =
            CxvPropertyDeclaration.Register("CPSEFFSEC", typeof(MMPetrofrac_SEffic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.CPSEFFSEC.@id",
            });

        public static readonly CxvPropertyDeclaration CPSEFFSEC2_Property =
            CxvPropertyDeclaration.Register("CPSEFFSEC2", typeof(MMPetrofrac_SEffic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.CPSEFFSEC2.@id",
            });

        public static readonly CxvPropertyDeclaration CPSEFFSEC3_Property =
            CxvPropertyDeclaration.Register("CPSEFFSEC3", typeof(MMPetrofrac_SEffic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.CPSEFFSEC3.@id",
            });

        public static readonly CxvPropertyDeclaration CPSEFFSEC4_Property =
            CxvPropertyDeclaration.Register("CPSEFFSEC4", typeof(MMPetrofrac_SEffic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.CPSEFFSEC4.@id",
            });

        /// <summary>
        /// CPSTEFF entries come in six registrations: STG and STG2, and SEC through SEC4. There is
        /// no CMP pair, and all six are listed as complete paths of tab2_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration CPSTEFFSTG_Property =
            CxvPropertyDeclaration.Register("CPSTEFFSTG", typeof(MMPetrofrac_SEffic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.CPSTEFFSTG.@id",
            });

        public static readonly CxvPropertyDeclaration CPSTEFFSTG2_Property =
            CxvPropertyDeclaration.Register("CPSTEFFSTG2", typeof(MMPetrofrac_SEffic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.CPSTEFFSTG2.@id",
            });

        public static readonly CxvPropertyDeclaration CPSTEFFSEC_Property =
            CxvPropertyDeclaration.Register("CPSTEFFSEC", typeof(MMPetrofrac_SEffic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.CPSTEFFSEC.@id",
            });

        public static readonly CxvPropertyDeclaration CPSTEFFSEC2_Property =
            CxvPropertyDeclaration.Register("CPSTEFFSEC2", typeof(MMPetrofrac_SEffic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.CPSTEFFSEC2.@id",
            });

        public static readonly CxvPropertyDeclaration CPSTEFFSEC3_Property =
            CxvPropertyDeclaration.Register("CPSTEFFSEC3", typeof(MMPetrofrac_SEffic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.CPSTEFFSEC3.@id",
            });

        public static readonly CxvPropertyDeclaration CPSTEFFSEC4_Property =
            CxvPropertyDeclaration.Register("CPSTEFFSEC4", typeof(MMPetrofrac_SEffic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.CPSTEFFSEC4.@id",
            });

        /// <summary>
        /// This path ends at the node name itself, without the trailing ".@id" used by every other
        /// registration here. It is the only value listed under AccessibleDataPaths, in tab2_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration THEMEFF18_Property =
            CxvPropertyDeclaration.Register("THEMEFF18", typeof(MMPetrofrac_SEffic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.THEMEFF18",
            });

        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMPetrofrac_SEffic_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths =
                {
                "@UNSEFFOPT",
                },
            });

        /// <summary>
        /// Second tab: eight CPSEFF names as complete paths and three UNSEFF names as entered
        /// paths. A new value belonging on this tab has to be added to one of these lists by its
        /// registered name.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register("tab1_var", typeof(MMPetrofrac_SEffic_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths =
                {
                "@CPSEFFCMP",
                "@CPSEFFCMP2",
                "@CPSEFFSEC",
                "@CPSEFFSEC2",
                "@CPSEFFSEC3",
                "@CPSEFFSEC4",
                "@CPSEFFSTG",
                "@CPSEFFSTG2",
                },
                EnteredDataPaths =
                {
                "@UNSEFFCMP",
                "@UNSEFFSEC",
                "@UNSEFFSTG",
                },
            });

        /// <summary>
        /// Third tab: six CPSTEFF names as complete paths, two UNSTEFF names as entered paths, and
        /// THEMEFF18 as the only accessible path. This is the only tab entry that fills all three
        /// lists.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register("tab2_var", typeof(MMPetrofrac_SEffic_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths =
                {
                "@CPSTEFFSEC",
                "@CPSTEFFSEC2",
                "@CPSTEFFSEC3",
                "@CPSTEFFSEC4",
                "@CPSTEFFSTG",
                "@CPSTEFFSTG2",
                },
                EnteredDataPaths =
                {
                "@UNSTEFFSEC",
                "@UNSTEFFSTG",
                },
                AccessibleDataPaths =
                {
                "@THEMEFF18",
                },
            });

        /// <summary>
        /// Each getter returns object from GetValue with its own registration, so callers cast the
        /// value to the type they need.
        /// </summary>
        public object CPSEFFSTG
        {
            get { return this.GetValue(CPSEFFSTG_Property); }
        }

        public object CPSEFFSTG2
        {
            get { return this.GetValue(CPSEFFSTG2_Property); }
        }

        public object CPSEFFCMP
        {
            get { return this.GetValue(CPSEFFCMP_Property); }
        }

        public object CPSEFFCMP2
        {
            get { return this.GetValue(CPSEFFCMP2_Property); }
        }

        public object UNSEFFOPT
        {
            get { return this.GetValue(UNSEFFOPT_Property); }
        }

        public object UNSEFFCMP
        {
            get { return this.GetValue(UNSEFFCMP_Property); }
        }

        public object UNSEFFSTG
        {
            get { return this.GetValue(UNSEFFSTG_Property); }
        }

        public object UNSEFFSEC
        {
            get { return this.GetValue(UNSEFFSEC_Property); }
        }

        public object UNSTEFFSTG
        {
            get { return this.GetValue(UNSTEFFSTG_Property); }
        }

        public object UNSTEFFSEC
        {
            get { return this.GetValue(UNSTEFFSEC_Property); }
        }

        public object CPSEFFSEC
        {
            get { return this.GetValue(CPSEFFSEC_Property); }
        }

        public object CPSEFFSEC2
        {
            get { return this.GetValue(CPSEFFSEC2_Property); }
        }

        public object CPSEFFSEC3
        {
            get { return this.GetValue(CPSEFFSEC3_Property); }
        }

        public object CPSEFFSEC4
        {
            get { return this.GetValue(CPSEFFSEC4_Property); }
        }

        public object CPSTEFFSTG
        {
            get { return this.GetValue(CPSTEFFSTG_Property); }
        }

        public object CPSTEFFSTG2
        {
            get { return this.GetValue(CPSTEFFSTG2_Property); }
        }

        public object CPSTEFFSEC
        {
            get { return this.GetValue(CPSTEFFSEC_Property); }
        }

        public object CPSTEFFSEC2
        {
            get { return this.GetValue(CPSTEFFSEC2_Property); }
        }

        public object CPSTEFFSEC3
        {
            get { return this.GetValue(CPSTEFFSEC3_Property); }
        }

        public object CPSTEFFSEC4
        {
            get { return this.GetValue(CPSTEFFSEC4_Property); }
        }

        public object THEMEFF18
        {
            get { return this.GetValue(THEMEFF18_Property); }
        }

        /// <summary>
        /// The tab getters return whatever GetValue holds for their tab registrations, not the path
        /// lists declared above.
        /// </summary>
        public object tab0_var
        {
            get { return this.GetValue(tab0_var_Property); }
        }

        public object tab1_var
        {
            get { return this.GetValue(tab1_var_Property); }
        }

        public object tab2_var
        {
            get { return this.GetValue(tab2_var_Property); }
        }
    }

    /// <summary>
    /// Interaction logic for MMPetrofrac_SEffic.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_SEffic")]
    public partial class MMPetrofrac_SEffic : MMTabTemplate
    {
        public MMPetrofrac_SEffic()
        {
            // ViewModelType is assigned before InitializeComponent, so it already holds this view
            // model type while the markup loads. The base here is MMTabTemplate rather than
            // MMTabPage.
            this.ViewModelType = typeof(MMPetrofrac_SEffic_ViewModel);
            this.InitializeComponent();
        }
    }
}
