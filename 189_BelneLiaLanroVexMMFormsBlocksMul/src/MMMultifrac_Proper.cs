/*
 * Binds the properties tab page to nine variables under @main.CC Nodes and groups them into two
 * tabs through tab-item properties. Each tab names its variables by property name with an @ prefix
 * in complete and entered lists. The second tab also has an accessible list. Every one of the nine
 * variables appears in exactly one list of one tab. The view class sets this view model as its
 * type before loading its markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    using System;

    using System.Runtime.InteropServices;
    using MMControls;
    using System.Windows.Controls;
    using System.Windows;
    using System.Windows.Markup;
 
    /// <summary>
    /// Each variable property uses one word three times: as its registered name, as its property
    /// name and as its CC Nodes path segment. The tab lists use that same word with an @ prefix, so
    /// a rename has to reach the path and the tab lists too.
    /// </summary>
    public class MMMultifrac_Proper_ViewModel : MMTabPageViewModel {
        #region Data-Binding Properties
        public static readonly CxvPropertyDeclaration PSOK_Property = CxvPropertyDeclaration.Register(
                "PSOK",
                typeof(MMMultifrac_Proper_ViewModel),
                new CxvVariableProperty() {
                    DataPath = ("@main.CC Nodes.PSOK.@id")
                }
            );
        /// <summary>
        /// Getters hand back the GetValue result as object; none of them casts or converts it.
        /// </summary>
        public object PSOK {
            get {
                return this.GetValue(MMMultifrac_Proper_ViewModel.PSOK_Property);
            }
        }

        public static readonly CxvPropertyDeclaration PSOVER_Property = CxvPropertyDeclaration.Register(
                "PSOVER",
                typeof(MMMultifrac_Proper_ViewModel),
                new CxvVariableProperty() {
                    DataPath = ("@main.CC Nodes.PSOVER.@id")
                }
            );
        public object PSOVER {
            get {
                return this.GetValue(MMMultifrac_Proper_ViewModel.PSOVER_Property);
            }
        }

        public static readonly CxvPropertyDeclaration PSNSTAGE_Property = CxvPropertyDeclaration.Register(
                "PSNSTAGE",
                typeof(MMMultifrac_Proper_ViewModel),
                new CxvVariableProperty() {
                    DataPath = ("@main.CC Nodes.PSNSTAGE.@id")
                }
            );
        public object PSNSTAGE {
            get {
                return this.GetValue(MMMultifrac_Proper_ViewModel.PSNSTAGE_Property);
            }
        }

        /// <summary>
        /// L2OK, L2OVER and L2NSTAGE make up the second tab's complete list, mirroring the PS trio
        /// on the first tab.
        /// </summary>
        public static readonly CxvPropertyDeclaration L2OK_Property = CxvPropertyDeclaration.Register(
                "L2OK",
                typeof(MMMultifrac_Proper_ViewModel),
                new CxvVariableProperty() {
                    DataPath = ("@main.CC Nodes.L2OK.@id")
                }
            );
        public object L2OK {
            get {
                return this.GetValue(MMMultifrac_Proper_ViewModel.L2OK_Property);
            }
        }

        public static readonly CxvPropertyDeclaration L2OVER_Property = CxvPropertyDeclaration.Register(
                "L2OVER",
                typeof(MMMultifrac_Proper_ViewModel),
                new CxvVariableProperty() {
                    DataPath = ("@main.CC Nodes.L2OVER.@id")
                }
            );
        public object L2OVER {
            get {
                return this.GetValue(MMMultifrac_Proper_ViewModel.L2OVER_Property);
            }
        }

        public static readonly CxvPropertyDeclaration L2NSTAGE_Property = CxvPropertyDeclaration.Register(
                "L2NSTAGE",
                typeof(MMMultifrac_Proper_ViewModel),
                new CxvVariableProperty() {
                    DataPath = ("@main.CC Nodes.L2NSTAGE.@id")
                }
            );
        public object L2NSTAGE {
            get {
                return this.GetValue(MMMultifrac_Proper_ViewModel.L2NSTAGE_Property);
            }
        }

        /// <summary>
        /// The two UENTPRP variables are split between the tabs: SEC is the entered path of the
        /// first tab, FREW of the second.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTPRPSEC_Property = CxvPropertyDeclaration.Register(
                "UENTPRPSEC",
                typeof(MMMultifrac_Proper_ViewModel),
                new CxvVariableProperty() {
                    DataPath = ("@main.CC Nodes.UENTPRPSEC.@id")
                }
            );
        public object UENTPRPSEC {
            get {
                return this.GetValue(MMMultifrac_Proper_ViewModel.UENTPRPSEC_Property);
            }
        }

        public static readonly CxvPropertyDeclaration UENTPRPFREW_Property = CxvPropertyDeclaration.Register(
                "UENTPRPFREW",
                typeof(MMMultifrac_Proper_ViewModel),
                new CxvVariableProperty() {
                    DataPath = ("@main.CC Nodes.UENTPRPFREW.@id")
                }
            );
        public object UENTPRPFREW {
            get {
                return this.GetValue(MMMultifrac_Proper_ViewModel.UENTPRPFREW_Property);
            }
        }

        /// <summary>
        /// GEL2STAGES is the only variable in an accessible list, and only the second tab has such
        /// a list.
        /// </summary>
        public static readonly CxvPropertyDeclaration GEL2STAGES_Property = CxvPropertyDeclaration.Register(
                "GEL2STAGES",
                typeof(MMMultifrac_Proper_ViewModel),
                new CxvVariableProperty() {
                    DataPath = ("@main.CC Nodes.GEL2STAGES.@id")
                }
            );
        public object GEL2STAGES {
            get {
                return this.GetValue(MMMultifrac_Proper_ViewModel.GEL2STAGES_Property);
            }
        }

        /// <summary>
        /// First tab: PSNSTAGE, PSOK and PSOVER are complete paths and UENTPRPSEC is the entered
        /// path, with no accessible list. These are collection initializers, so the strings are
        /// added to collections the new CxvTabItemProperty already holds rather than assigned as
        /// new ones.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
                "tab0_var",
                typeof(MMMultifrac_Proper_ViewModel),
                new CxvTabItemProperty() {
                    CompleteDataPaths = {
                        "@PSNSTAGE",
                        "@PSOK",
                        "@PSOVER"
                    },
                    EnteredDataPaths = {
                        "@UENTPRPSEC"
                    }
                }
            );
        public object tab0_var {
            get {
                return this.GetValue(MMMultifrac_Proper_ViewModel.tab0_var_Property);
            }
        }

        /// <summary>
        /// Second tab: the same shape with the L2 variables, plus AccessibleDataPaths naming
        /// GEL2STAGES. Nested collection initializers call Add on the existing collections, so each
        /// of the three must be non-null on a fresh CxvTabItemProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
                "tab1_var",
                typeof(MMMultifrac_Proper_ViewModel),
                new CxvTabItemProperty() {
                    CompleteDataPaths = {
                        "@L2NSTAGE",
                        "@L2OK",
                        "@L2OVER"
                    },
                    AccessibleDataPaths = {
                        "@GEL2STAGES"
                    },
                    EnteredDataPaths = {
                        "@UENTPRPFREW"
                    }
                }
            );
        public object tab1_var {
            get {
                return this.GetValue(MMMultifrac_Proper_ViewModel.tab1_var_Property);
            }
        }
        #endregion Data-Binding Properties

        #region Delegate Commands
        #endregion Delegate Commands
    }

    [ProgId("MMMultifrac.MMMultifrac_Proper")]
    public partial class MMMultifrac_Proper : MMTabTemplate {

        /// <summary>
        /// Derives from MMTabTemplate, not MMTabPage as the tray report page does. The constructor
        /// still assigns ViewModelType before InitializeComponent.
        /// </summary>
        public MMMultifrac_Proper() {
            this.ViewModelType = typeof(MMMultifrac_Proper_ViewModel);
            InitializeComponent();
        }
    }
}
