/*
 * Three option tab pages, Defaul, Direct and Method, are declared here, each exposed to COM under
 * a ProgId and each naming the view-model type that backs it. The Direct and Method view models
 * register read-only properties whose values come from data paths under "@main". The Method view
 * model also registers tab-item properties. These refer back by "@name" to its own variable
 * properties and group them into Complete and Entered lists. A page's constructor sets
 * ViewModelType and then calls InitializeComponent, and the getters read their values through
 * GetValue on the registered declarations.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using CxsViewModel = BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Convergence.Conv_Options {
    /// <summary>
    /// Interaction logic for MMConv_Option_Defaul.xaml
    /// </summary>
    [ProgId("MMConv_Options.MMConv_Option_Defaul")]
    public partial class MMConv_Option_Defaul : MMTabPage {
        /// <summary>
        /// The page sets only its view-model type and loads its XAML content; everything it shows
        /// comes through that view model.
        /// </summary>
        public MMConv_Option_Defaul() {
            // ViewModelType is a Type, not an instance, so the view model is created by MMTabPage
            // code elsewhere. Assigning it before InitializeComponent means it is already set
            // while the XAML content is loaded.
            ViewModelType = typeof (MMConv_Option_Defaul_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// MMConv_Option_Direct_ViewModel class
    /// </summary>
    public class MMConv_Option_Direct_ViewModel : MMTabPageViewModel {
        public static readonly CxsViewModel.CxvPropertyDeclaration spnDirMaxit_display_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "spnDirMaxit_display", typeof(MMConv_Option_Direct_ViewModel), new CxsViewModel.CxvVariableProperty {
                DataPath = "@main.Input.DIR_MAXIT"
            });

        /// <summary>
        /// The property is read-only, with no setter. The value comes from GetValue on the
        /// declaration and is typed as object, so callers must cast or convert it themselves.
        /// </summary>
        public object spnDirMaxit_display {
            get { return GetValue(spnDirMaxit_display_Property); }
        }
    }

    /// <summary>
    /// Interaction logic for MMConv_Option_Direct.xaml
    /// </summary>
    [ProgId("MMConv_Options.MMConv_Option_Direct")]
    public partial class MMConv_Option_Direct : MMTabPage {
        /// <summary>
        /// Same pattern as the Defaul page: pick the view-model type, then load the XAML.
        /// </summary>
        public MMConv_Option_Direct() {
            ViewModelType = typeof (MMConv_Option_Direct_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// MMConv_Option_Method_ViewModel class
    /// </summary>
    public class MMConv_Option_Method_ViewModel : MMTabPageViewModel {

        public static readonly CxsViewModel.CxvPropertyDeclaration weg1_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "weg1", typeof(MMConv_Option_Method_ViewModel), new CxsViewModel.CxvVariableProperty {
                DataPath = "@main.CC Nodes.WEG1"
            });
        public static readonly CxsViewModel.CxvPropertyDeclaration bro1_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "bro1", typeof(MMConv_Option_Method_ViewModel), new CxsViewModel.CxvVariableProperty {
                DataPath = "@main.CC Nodes.BRO1"
            });
        /// <summary>
        /// bro2 is registered and exposed like the others but appears in none of the tab-item lists
        /// below. Changing it therefore affects no tab's Complete or Entered set.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration bro2_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "bro2", typeof(MMConv_Option_Method_ViewModel), new CxsViewModel.CxvVariableProperty {
                DataPath = "@main.CC Nodes.BRO2"
            });
        public static readonly CxsViewModel.CxvPropertyDeclaration new1_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "new1", typeof(MMConv_Option_Method_ViewModel), new CxsViewModel.CxvVariableProperty {
                DataPath = "@main.CC Nodes.NEW1"
            });
        /// <summary>
        /// new2, like bro2, is listed in no tab-item property. It is read only through its own
        /// getter.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration new2_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "new2", typeof(MMConv_Option_Method_ViewModel), new CxsViewModel.CxvVariableProperty {
                DataPath = "@main.CC Nodes.NEW2"
            });
        public static readonly CxsViewModel.CxvPropertyDeclaration sqp1_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "sqp1", typeof(MMConv_Option_Method_ViewModel), new CxsViewModel.CxvVariableProperty {
                DataPath = "@main.CC Nodes.SQP1"
            });
        public static readonly CxsViewModel.CxvPropertyDeclaration BOBYCOM_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "BOBYCOM", typeof(MMConv_Option_Method_ViewModel), new CxsViewModel.CxvVariableProperty {
                DataPath = "@main.CC Nodes.BOBYCOM"
            });
        /// <summary>
        /// deflt is also outside every tab-item list. Its value is reachable only through the deflt
        /// getter.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration deflt_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "deflt", typeof(MMConv_Option_Method_ViewModel), new CxsViewModel.CxvVariableProperty {
                DataPath = "@main.CC Nodes.DEFLT"
            });
        public static readonly CxsViewModel.CxvPropertyDeclaration dparm_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "dparm", typeof(MMConv_Option_Method_ViewModel), new CxsViewModel.CxvVariableProperty {
                DataPath = "@main.CC Nodes.DPARM"
            });
        public static readonly CxsViewModel.CxvPropertyDeclaration sparm_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "sparm", typeof(MMConv_Option_Method_ViewModel), new CxsViewModel.CxvVariableProperty {
                DataPath = "@main.CC Nodes.SPARM"
            });
        public static readonly CxsViewModel.CxvPropertyDeclaration wparm_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "wparm", typeof(MMConv_Option_Method_ViewModel), new CxsViewModel.CxvVariableProperty {
                DataPath = "@main.CC Nodes.WPARM"
            });
        public static readonly CxsViewModel.CxvPropertyDeclaration bparm_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "bparm", typeof(MMConv_Option_Method_ViewModel), new CxsViewModel.CxvVariableProperty {
                DataPath = "@main.CC Nodes.BPARM"
            });
        public static readonly CxsViewModel.CxvPropertyDeclaration nparm_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "nparm", typeof(MMConv_Option_Method_ViewModel), new CxsViewModel.CxvVariableProperty {
                DataPath = "@main.CC Nodes.NPARM"
            });
        public static readonly CxsViewModel.CxvPropertyDeclaration sqppar_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "sqppar", typeof(MMConv_Option_Method_ViewModel), new CxsViewModel.CxvVariableProperty {
                DataPath = "@main.CC Nodes.SQPPAR"
            });
        public static readonly CxsViewModel.CxvPropertyDeclaration BOBYPAR_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "BOBYPAR", typeof(MMConv_Option_Method_ViewModel), new CxsViewModel.CxvVariableProperty {
                DataPath = "@main.CC Nodes.BOBYPAR"
            });
        public static readonly CxsViewModel.CxvPropertyDeclaration wqmin_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "wqmin", typeof(MMConv_Option_Method_ViewModel), new CxsViewModel.CxvVariableProperty {
                DataPath = "@main.CC Nodes.WQMIN"
            });
        public static readonly CxsViewModel.CxvPropertyDeclaration bqmin_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "bqmin", typeof(MMConv_Option_Method_ViewModel), new CxsViewModel.CxvVariableProperty {
                DataPath = "@main.CC Nodes.BQMIN"
            });
        public static readonly CxsViewModel.CxvPropertyDeclaration nqmin_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "nqmin", typeof(MMConv_Option_Method_ViewModel), new CxsViewModel.CxvVariableProperty {
                DataPath = "@main.CC Nodes.NQMIN"
            });
        public static readonly CxsViewModel.CxvPropertyDeclaration sqqmin_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "sqqmin", typeof(MMConv_Option_Method_ViewModel), new CxsViewModel.CxvVariableProperty {
                DataPath = "@main.CC Nodes.SQQMIN"
            });

        /// <summary>
        /// A tab-item property groups the view model's own properties by their registered names,
        /// prefixed with "@". Here tab0 lists weg1 and wqmin as CompleteDataPaths and wparm as
        /// EnteredDataPaths. How the two lists are evaluated is up to CxvTabItemProperty.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration tab0_var_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "tab0_var", typeof(MMConv_Option_Method_ViewModel), new CxsViewModel.CxvTabItemProperty {
                CompleteDataPaths =
                {
                    "@weg1", "@wqmin"
                },
                EnteredDataPaths =
                {
                    "@wparm"
                }
            });
        /// <summary>
        /// tab1 lists only an Entered path, dparm, and sets no CompleteDataPaths. Its Complete list
        /// keeps whatever CxvTabItemProperty starts it with.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration tab1_var_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "tab1_var", typeof(MMConv_Option_Method_ViewModel), new CxsViewModel.CxvTabItemProperty {
                EnteredDataPaths =
                {
                    "@dparm"
                }
            });
        /// <summary>
        /// tab2 is set up like tab1, with the single Entered path sparm.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration tab2_var_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "tab2_var", typeof(MMConv_Option_Method_ViewModel), new CxsViewModel.CxvTabItemProperty {
                EnteredDataPaths =
                {
                    "@sparm"
                }
            });
        /// <summary>
        /// tab3 pairs bqmin and bro1 as Complete paths with bparm as its Entered path. It follows
        /// the same one-Entered-path layout as tab0, tab4 and tab5.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration tab3_var_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "tab3_var", typeof(MMConv_Option_Method_ViewModel), new CxsViewModel.CxvTabItemProperty {
                CompleteDataPaths =
                {
                    "@bqmin", "@bro1"
                },
                EnteredDataPaths =
                {
                    "@bparm"
                }
            });

        public static readonly CxsViewModel.CxvPropertyDeclaration tab4_var_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "tab4_var", typeof(MMConv_Option_Method_ViewModel), new CxsViewModel.CxvTabItemProperty {
                CompleteDataPaths =
                {
                    "@new1", "@nqmin"
                },
                EnteredDataPaths =
                {
                    "@nparm"
                }
            });
        public static readonly CxsViewModel.CxvPropertyDeclaration tab5_var_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "tab5_var", typeof(MMConv_Option_Method_ViewModel), new CxsViewModel.CxvTabItemProperty {
                CompleteDataPaths =
                {
                    "@sqp1", "@sqqmin"
                },
                EnteredDataPaths =
                {
                    "@sqppar"
                }
            });
        /// <summary>
        /// tab6 sets EnteredDataPaths before CompleteDataPaths. Each initializer adds to its own
        /// collection, so the order makes no difference. It lists BOBYPAR as Entered and BOBYCOM as
        /// Complete.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration tab6_var_Property = CxsViewModel.CxvPropertyDeclaration.Register(
            "tab6_var", typeof(MMConv_Option_Method_ViewModel), new CxsViewModel.CxvTabItemProperty {
                EnteredDataPaths =
                {
                    "@BOBYPAR"
                },
                CompleteDataPaths =
                {
                    "@BOBYCOM"
                }
            }); public object weg1 {
            // The variable getters below each return GetValue on their own declaration. None of
            // them has a setter, so this view model exposes these values for reading only.
            get { return GetValue(weg1_Property); }
        }
        public object bro1 {
            get { return GetValue(bro1_Property); }
        }
        public object bro2 {
            get { return GetValue(bro2_Property); }
        }
        public object new1 {
            get { return GetValue(new1_Property); }
        }
        public object new2 {
            get { return GetValue(new2_Property); }
        }
        public object sqp1 {
            get { return GetValue(sqp1_Property); }
        }
        public object BOBYCOM {
            get { return GetValue(BOBYCOM_Property); }
        }
        public object deflt {
            get { return GetValue(deflt_Property); }
        }
        public object dparm {
            get { return GetValue(dparm_Property); }
        }
        public object sparm {
            get { return GetValue(sparm_Property); }
        }
        public object wparm {
            get { return GetValue(wparm_Property); }
        }
        public object bparm {
            get { return GetValue(bparm_Property); }
        }
        public object nparm {
            get { return GetValue(nparm_Property); }
        }
        public object sqppar {
            get { return GetValue(sqppar_Property); }
        }
        public object BOBYPAR {
            get { return GetValue(BOBYPAR_Property); }
        }
        public object wqmin {
            get { return GetValue(wqmin_Property); }
        }
        public object bqmin {
            get { return GetValue(bqmin_Property); }
        }
        public object nqmin {
            get { return GetValue(nqmin_Property); }
        }
        public object sqqmin {
            get { return GetValue(sqqmin_Property); }
        }
        /// <summary>
        /// The tab getters return the value computed for each CxvTabItemProperty declaration above.
        /// What that value holds is defined by CxvTabItemProperty, not here. tab0_var to tab6_var
        /// follow declaration order.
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
        public object tab5_var {
            get { return GetValue(tab5_var_Property); }
        }
        public object tab6_var {
            get { return GetValue(tab6_var_Property); }
        }
    }

    /// <summary>
    /// Interaction logic for MMConv_Option_Method.xaml
    /// </summary>
    [ProgId("MMConv_Options.MMConv_Option_Method")]
    public partial class MMConv_Option_Method : MMTabTemplate {
        /// <summary>
        /// Unlike the Defaul and Direct pages, this page derives from MMTabTemplate rather than
        /// MMTabPage. Its constructor still follows the same two steps, setting the type and then
        /// loading the XAML.
        /// </summary>
        public MMConv_Option_Method() {
            ViewModelType = typeof (MMConv_Option_Method_ViewModel);
            InitializeComponent();
        }
    }
}
