/*
 * Backs a five-tab page with a view model whose values all come from declarations bound to data
 * paths, plus a thin view that names that view model type. The static constructor registers each
 * declaration once for the type, and the read-only properties only forward to GetValue. Most paths
 * end in @id.@id2, so the data they reach depends on the two parameters that OnUpdateData rewrites
 * on the first update, before it calls the base update. The tab declarations refer back to the
 * variable declarations by name. They set which paths each tab tracks and, for one tab, when it is
 * visible.
 */
using System;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Localization;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public class MMPetrofrac_SPkRat_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// These fields are static and readonly, so one declaration per name is shared by every
        /// instance of the view model. Each is assigned exactly once in the static constructor
        /// below.
        /// </summary>
        public static readonly CxvPropertyDeclaration PKRTST2_Property;
        public static readonly CxvPropertyDeclaration PKRTST3_Property;
        public static readonly CxvPropertyDeclaration PKRTST4_Property;
        public static readonly CxvPropertyDeclaration UENTSPKROPT_Property;
        public static readonly CxvPropertyDeclaration UENTSPKRPRS_Property;
        public static readonly CxvPropertyDeclaration PROVERS_Property;
        public static readonly CxvPropertyDeclaration TRPROVES_Property;
        public static readonly CxvPropertyDeclaration PRTROVES_Property;
        public static readonly CxvPropertyDeclaration PSPROVES_Property;
        public static readonly CxvPropertyDeclaration PRPSOVES_Property;
        public static readonly CxvPropertyDeclaration HT_FROM_TOP3_Property;
        public static readonly CxvPropertyDeclaration FLOOD_FAC7_Property;
        public static readonly CxvPropertyDeclaration START_STG6_Property;
        public static readonly CxvPropertyDeclaration STOP_STG7_Property;
        public static readonly CxvPropertyDeclaration CPSPRAA_Property;
        public static readonly CxvPropertyDeclaration CPSPRAB_Property;
        public static readonly CxvPropertyDeclaration CPSPRBB_Property;
        public static readonly CxvPropertyDeclaration CPSPRCC_Property;
        public static readonly CxvPropertyDeclaration THEMEFF17_Property;
        public static readonly CxvPropertyDeclaration UENTSTRPRDP3_Property;
        public static readonly CxvPropertyDeclaration tab0_var_Property;
        public static readonly CxvPropertyDeclaration tab1_var_Property;
        public static readonly CxvPropertyDeclaration tab2_var_Property;
        public static readonly CxvPropertyDeclaration tab3_var_Property;
        public static readonly CxvPropertyDeclaration tab4_var_Property;

        /// <summary>
        /// Each property below is get-only and returns what GetValue holds for its matching
        /// declaration; none of them has a setter.
        /// </summary>
        public object PKRTST2
        {
            get { return GetValue(PKRTST2_Property); }
        }

        public object PKRTST3
        {
            get { return GetValue(PKRTST3_Property); }
        }

        public object PKRTST4
        {
            get { return GetValue(PKRTST4_Property); }
        }

        public object UENTSPKROPT
        {
            get { return GetValue(UENTSPKROPT_Property); }
        }

        public object UENTSPKRPRS
        {
            get { return GetValue(UENTSPKRPRS_Property); }
        }

        public object PROVERS
        {
            get { return GetValue(PROVERS_Property); }
        }

        public object TRPROVES
        {
            get { return GetValue(TRPROVES_Property); }
        }

        public object PRTROVES
        {
            get { return GetValue(PRTROVES_Property); }
        }

        public object PSPROVES
        {
            get { return GetValue(PSPROVES_Property); }
        }

        public object PRPSOVES
        {
            get { return GetValue(PRPSOVES_Property); }
        }

        public object HT_FROM_TOP3
        {
            get { return GetValue(HT_FROM_TOP3_Property); }
        }

        public object FLOOD_FAC7
        {
            get { return GetValue(FLOOD_FAC7_Property); }
        }

        public object START_STG6
        {
            get { return GetValue(START_STG6_Property); }
        }

        public object STOP_STG7
        {
            get { return GetValue(STOP_STG7_Property); }
        }

        public object CPSPRAA
        {
            get { return GetValue(CPSPRAA_Property); }
        }

        public object CPSPRAB
        {
            get { return GetValue(CPSPRAB_Property); }
        }

        public object CPSPRBB
        {
            get { return GetValue(CPSPRBB_Property); }
        }

        public object CPSPRCC
        {
            get { return GetValue(CPSPRCC_Property); }
        }

        public object THEMEFF17
        {
            get { return GetValue(THEMEFF17_Property); }
        }

        public object UENTSTRPRDP3
        {
            get { return GetValue(UENTSTRPRDP3_Property); }
        }

        /// <summary>
        /// The tab properties expose the tab item declarations registered at the end of the static
        /// constructor, one per tab, from tab0 through tab4.
        /// </summary>
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }

        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }

        public object tab4_var
        {
            get { return GetValue(tab4_var_Property); }
        }

        protected override void OnUpdateData()
        {
            // The id2 null check stops the remap from running when id2 was already supplied;
            // otherwise id2 would be overwritten with an already rewritten id.
            if (IsInitialUpdate && ResolveParameter("id2") == null)
            {
                // The original id is captured before ResolveUpdateParameter overwrites it below.
                // If these steps were reversed, id2 would receive the new relative path instead of
                // the original id.
                string var = CxsConverter.ValueToString(ResolveParameter("id"));
                string currPath = ExpandDataPath("@main.@parent.@parent.@parent");
                string basePath = ExpandDataPath("@main.@parent.@parent.@parent.@parent") + ".";
                // Strips the parent path and its trailing dot. For example, with currPath A.B.C
                // and basePath A.B., relativePath is C. String.Replace removes every occurrence of
                // basePath, and if basePath does not occur at all, the full currPath is kept.
                string relativePath = currPath.Replace(basePath, "");
                ResolveUpdateParameter("id", relativePath);
                ResolveUpdateParameter("id2", var);
            }

            // The base update is called on every update, after any remap above.
            base.OnUpdateData();
        }

        /// <summary>
        /// Registers every declaration against this view model type. The variable declarations bind
        /// to entries under CC Nodes or Output. The tab declarations then list them as @ followed
        /// by the registered name, so renaming a property also means changing that string in the
        /// tab lists.
        /// </summary>
        static MMPetrofrac_SPkRat_ViewModel()
        {
            // The trailing @id and @id2 segments are the id and id2 parameters that OnUpdateData
            // rewrites.
            PKRTST2_Property = CxvPropertyDeclaration.Register("PKRTST2", typeof(MMPetrofrac_SPkRat_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.PKRTST2.@id.@id2"
            });
            PKRTST3_Property = CxvPropertyDeclaration.Register("PKRTST3", typeof(MMPetrofrac_SPkRat_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.PKRTST3.@id.@id2"
            });
            PKRTST4_Property = CxvPropertyDeclaration.Register("PKRTST4", typeof(MMPetrofrac_SPkRat_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.PKRTST4.@id.@id2"
            });
            UENTSPKROPT_Property = CxvPropertyDeclaration.Register("UENTSPKROPT", typeof(MMPetrofrac_SPkRat_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.UENTSPKROPT.@id.@id2"
            });
            UENTSPKRPRS_Property = CxvPropertyDeclaration.Register("UENTSPKRPRS", typeof(MMPetrofrac_SPkRat_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.UENTSPKRPRS.@id.@id2"
            });
            PROVERS_Property = CxvPropertyDeclaration.Register("PROVERS", typeof(MMPetrofrac_SPkRat_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.PROVERS.@id.@id2"
            });
            TRPROVES_Property = CxvPropertyDeclaration.Register("TRPROVES", typeof(MMPetrofrac_SPkRat_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.TRPROVES.@id.@id2"
            });
            PRTROVES_Property = CxvPropertyDeclaration.Register("PRTROVES", typeof(MMPetrofrac_SPkRat_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.PRTROVES.@id.@id2"
            });
            PSPROVES_Property = CxvPropertyDeclaration.Register("PSPROVES", typeof(MMPetrofrac_SPkRat_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.PSPROVES.@id.@id2"
            });
            PRPSOVES_Property = CxvPropertyDeclaration.Register("PRPSOVES", typeof(MMPetrofrac_SPkRat_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.PRPSOVES.@id.@id2"
            });
            // These four declarations read from Output rather than CC Nodes, and they are the ones
            // that tab3 and tab4 list as accessible paths.
            HT_FROM_TOP3_Property = CxvPropertyDeclaration.Register("HT_FROM_TOP3", typeof(MMPetrofrac_SPkRat_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.HT_FROM_TOP3.@id.@id2"
            });
            FLOOD_FAC7_Property = CxvPropertyDeclaration.Register("FLOOD_FAC7", typeof(MMPetrofrac_SPkRat_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.FLOOD_FAC7.@id.@id2"
            });
            START_STG6_Property = CxvPropertyDeclaration.Register("START_STG6", typeof(MMPetrofrac_SPkRat_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.START_STG6.@id.@id2"
            });
            STOP_STG7_Property = CxvPropertyDeclaration.Register("STOP_STG7", typeof(MMPetrofrac_SPkRat_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.STOP_STG7.@id.@id2"
            });
            CPSPRAA_Property = CxvPropertyDeclaration.Register("CPSPRAA", typeof(MMPetrofrac_SPkRat_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.CPSPRAA.@id.@id2"
            });
            CPSPRAB_Property = CxvPropertyDeclaration.Register("CPSPRAB", typeof(MMPetrofrac_SPkRat_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.CPSPRAB.@id.@id2"
            });
            CPSPRBB_Property = CxvPropertyDeclaration.Register("CPSPRBB", typeof(MMPetrofrac_SPkRat_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.CPSPRBB.@id.@id2"
            });
            CPSPRCC_Property = CxvPropertyDeclaration.Register("CPSPRCC", typeof(MMPetrofrac_SPkRat_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.CPSPRCC.@id.@id2"
            });
            // Unlike the others, this path has no @id.@id2 suffix, so it does not change with the
            // id and id2 parameters.
            THEMEFF17_Property = CxvPropertyDeclaration.Register("THEMEFF17", typeof(MMPetrofrac_SPkRat_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.THEMEFF17"
            });
            UENTSTRPRDP3_Property = CxvPropertyDeclaration.Register("UENTSTRPRDP3", typeof(MMPetrofrac_SPkRat_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.UENTSTRPRDP3.@id.@id2"
            });

            // Tab 0 lists eight CC Nodes declarations as complete paths and has no entered paths.
            tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPetrofrac_SPkRat_ViewModel), new CxvTabItemProperty()
            {
                CompleteDataPaths = { "@CPSPRAA", "@CPSPRAB", "@PKRTST2", "@PKRTST3", "@PKRTST4", "@PROVERS", "@PRPSOVES", "@PRTROVES" }
            });

            // Tab 1 shares CPSPRAB, PROVERS, PRPSOVES and PRTROVES with tab 0, and it adds two
            // entered paths.
            tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPetrofrac_SPkRat_ViewModel), new CxvTabItemProperty()
            {
                CompleteDataPaths = { "@CPSPRAB", "@CPSPRBB", "@PROVERS", "@PRPSOVES", "@PRTROVES", "@THEMEFF17" },
                EnteredDataPaths = { "@UENTSPKROPT", "@UENTSTRPRDP3" }
            });

            // Tab 2 is the only tab with a visibility condition: a logical test on the
            // GESPRSTICHLM node, scoped by the same id and id2.
            tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPetrofrac_SPkRat_ViewModel), new CxvTabItemProperty()
            {
                CompleteDataPaths = { "@CPSPRCC" },
                EnteredDataPaths = { "@UENTSPKRPRS" },
                IsVisibleCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.GESPRSTICHLM.@id.@id2"
                }
            });

            // Tabs 3 and 4 list only accessible paths, all of which point at Output declarations;
            // they have no complete or entered paths.
            tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMPetrofrac_SPkRat_ViewModel), new CxvTabItemProperty()
            {
                AccessibleDataPaths = { "@START_STG6", "@STOP_STG7" }
            });

            tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMPetrofrac_SPkRat_ViewModel), new CxvTabItemProperty()
            {
                AccessibleDataPaths = { "@FLOOD_FAC7", "@HT_FROM_TOP3" }
            });
        }
    }

    /// <summary>
    /// MMPetrofrac_SPkRat.xaml 的交互逻辑
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_SPkRat")]
    public partial class MMPetrofrac_SPkRat : MMTabTemplate
    {
        public MMPetrofrac_SPkRat()
        {
            // ViewModelType is assigned before InitializeComponent, so it is already set while the
            // XAML content is built.
            ViewModelType = typeof(MMPetrofrac_SPkRat_ViewModel);
            InitializeComponent();
        }
    }
}
