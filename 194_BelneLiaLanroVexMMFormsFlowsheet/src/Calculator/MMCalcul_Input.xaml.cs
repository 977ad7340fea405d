/*
 * Declares the view model and code-behind for a tabbed input form. Each static declaration
 * registers a named property, either taken from a form parameter or bound to a data path under
 * "@main.CC Nodes". The matching public getter returns that property's value through GetValue.
 * Five tab-item declarations group these variables by referring to them with "@name" paths. After
 * the base data update, an update parameter is resolved, but only on the initial update.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator {
    public class MMCalcul_Input_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {

        /// <summary>
        /// choice and varid are read from form parameters rather than from data paths; only varid
        /// is used by another declaration here.
        /// </summary>
        public static readonly CxvPropertyDeclaration choice_Property = CxvPropertyDeclaration.Register("choice", typeof(MMCalcul_Input_ViewModel), new CxvParameterProperty { Parameter = "choice" });
        /// <summary>
        /// From def1 through stre, each property binds to one fixed variable under the CC Nodes
        /// node of the main object, named by the path's last segment.
        /// </summary>
        public static readonly CxvPropertyDeclaration def1_Property = CxvPropertyDeclaration.Register("def1", typeof(MMCalcul_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.DEF1" });
        public static readonly CxvPropertyDeclaration def2_Property = CxvPropertyDeclaration.Register("def2", typeof(MMCalcul_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.DEF2" });
        public static readonly CxvPropertyDeclaration seq1_Property = CxvPropertyDeclaration.Register("seq1", typeof(MMCalcul_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SEQ1" });
        public static readonly CxvPropertyDeclaration seq2_Property = CxvPropertyDeclaration.Register("seq2", typeof(MMCalcul_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SEQ2" });
        public static readonly CxvPropertyDeclaration seq3_Property = CxvPropertyDeclaration.Register("seq3", typeof(MMCalcul_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SEQ3" });
        public static readonly CxvPropertyDeclaration flsp_Property = CxvPropertyDeclaration.Register("flsp", typeof(MMCalcul_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.FLSP" });
        public static readonly CxvPropertyDeclaration tvar_Property = CxvPropertyDeclaration.Register("tvar", typeof(MMCalcul_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TVAR" });
        public static readonly CxvPropertyDeclaration teare_Property = CxvPropertyDeclaration.Register("teare", typeof(MMCalcul_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TEARE" });
        public static readonly CxvPropertyDeclaration stre_Property = CxvPropertyDeclaration.Register("stre", typeof(MMCalcul_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.STRE" });

        public static readonly CxvPropertyDeclaration varid_Property = CxvPropertyDeclaration.Register("varid", typeof(MMCalcul_Input_ViewModel), new CxvParameterProperty { Parameter = "varid" });
        public static readonly CxvPropertyDeclaration def3_Property = CxvPropertyDeclaration.Register("def3", typeof(MMCalcul_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.DEF1.@varid" });
        public static readonly CxvPropertyDeclaration seq4_Property = CxvPropertyDeclaration.Register("seq4", typeof(MMCalcul_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SEQ4" });
        public static readonly CxvPropertyDeclaration fort_Property = CxvPropertyDeclaration.Register("fort", typeof(MMCalcul_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.FORT" });
        /// <summary>
        /// entitp is not listed in any tab declaration, and neither are choice, varid and def3.
        /// </summary>
        public static readonly CxvPropertyDeclaration entitp_Property = CxvPropertyDeclaration.Register("entitp", typeof(MMCalcul_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTITP" });
        public static readonly CxvPropertyDeclaration decl_Property = CxvPropertyDeclaration.Register("decl", typeof(MMCalcul_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.DECL" });

        /// <summary>
        /// Tab 0 covers the two DEF variables. Tab 1 pairs DECL with FORT. Tab 2 collects all four
        /// SEQ variables, including seq4, which is declared after the others.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMCalcul_Input_ViewModel), new CxvTabItemProperty {
            CompleteDataPaths = { "@def1", "@def2" }
        });

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMCalcul_Input_ViewModel), new CxvTabItemProperty {
            CompleteDataPaths = { "@decl", "@fort" }
        });

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMCalcul_Input_ViewModel), new CxvTabItemProperty {
            CompleteDataPaths = { "@seq1", "@seq2", "@seq3", "@seq4" }
        });

        /// <summary>
        /// Tabs 3 and 4 are the only ones with an EnteredDataPaths list, pairing tvar with teare
        /// and flsp with stre respectively.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMCalcul_Input_ViewModel), new CxvTabItemProperty {
            CompleteDataPaths = { "@tvar" },
            EnteredDataPaths = { "@teare" }
        });

        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMCalcul_Input_ViewModel), new CxvTabItemProperty {
            CompleteDataPaths = { "@flsp" },
            EnteredDataPaths = { "@stre" }
        });


        /// <summary>
        /// Every property in this view model is get-only and returns the current value of its
        /// registered declaration; no setters are declared here.
        /// </summary>
        public object choice {
            get { return GetValue(choice_Property); }
        }

        public object def1 {
            get { return GetValue(def1_Property); }
        }

        public object def2 {
            get { return GetValue(def2_Property); }
        }

        public object seq1 {
            get { return GetValue(seq1_Property); }
        }

        public object seq2 {
            get { return GetValue(seq2_Property); }
        }

        public object seq3 {
            get { return GetValue(seq3_Property); }
        }

        public object flsp {
            get { return GetValue(flsp_Property); }
        }

        public object tvar {
            get { return GetValue(tvar_Property); }
        }

        public object teare {
            get { return GetValue(teare_Property); }
        }

        public object stre {
            get { return GetValue(stre_Property); }
        }

        /// <summary>
        /// Holds the parameter value that the def3 data path is built from.
        /// </summary>
        public object varid {
            get { return GetValue(varid_Property); }
        }

        public object def3 {
            get { return GetValue(def3_Property); }
        }

        public object seq4 {
            get { return GetValue(seq4_Property); }
        }

        public object fort {
            get { return GetValue(fort_Property); }
        }

        public object entitp {
            get { return GetValue(entitp_Property); }
        }

        public object decl {
            get { return GetValue(decl_Property); }
        }

        /// <summary>
        /// The tab getters expose the tab-item state built from each tab's CompleteDataPaths and
        /// EnteredDataPaths lists.
        /// </summary>
        public object tab0_var {
            get { return GetValue(tab0_var_Property); }
        }

        public object tab1_var {
            get { return GetValue(tab1_var_Property); }
        }

        public object tab2_var {
            get { return GetValue(tab2_var_Property); }
        }

        public object tab3_var {
            get { return GetValue(tab3_var_Property); }
        }

        public object tab4_var {
            get { return GetValue(tab4_var_Property); }
        }

        /// <summary>
        /// The base update runs first, so this override only adds a step on top of it.
        /// </summary>
        protected override void OnUpdateData() {
            base.OnUpdateData();
            if (IsInitialUpdate) {
                // The IsInitialUpdate check limits this resolution to the first update; later data
                // refreshes skip it.
                ResolveUpdateParameter("NotNeedType", "NotNull");
            }

        }
    }

    [ProgId("MMCalcul.MMCalcul_Input")]
    /// <summary>
    /// Interaction logic for MMCalcul_Input.xaml
    /// </summary>
    public partial class MMCalcul_Input {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, the same order the other forms in
        /// this folder use, so it is already set when the designer initialization runs.
        /// </summary>
        public MMCalcul_Input() {
            // This is needed to configure the correct ViewModel type for the forms -
            // there is no implicit mapping used with MMEU .NET forms
            ViewModelType = typeof(MMCalcul_Input_ViewModel);
            InitializeComponent(); // This call is required by the designer.
        }
    }
}
