/*
 * Defines a settings tab page and its view model. The view model declares read-only properties,
 * each bound to one entry under @main.Input: PRES_BAND, PRES_UPPER, PRES_LOWER, PSTEP_INIT, MAXIT,
 * PFLASH_TOL and VOLUME_TOL. It adds a solver choice that maps three displayed options to values
 * of the SOLVER input. The page class only names that view model type and then builds its content.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using BelneLia;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.Ads;
    using BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch;
    using BelneLia.WpfControls.Engineering;
    using Infragistics.Windows.Editors;
    
    /// <summary>
    /// Unlike the profile view model, this one derives from MMTabPageViewModel and has no lifecycle
    /// overrides. Every property is a GetValue getter with no setter.
    /// </summary>
    public class MMRBatch_Conver_Pres_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration lbtuPresband_presband_Property = CxvPropertyDeclaration.Register("lbtuPresband_presband", typeof(MMRBatch_Conver_Pres_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.PRES_BAND"
        });

        public object lbtuPresband_presband
        {
            get
            {
                return GetValue(lbtuPresband_presband_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuPresUp_presupper_Property = CxvPropertyDeclaration.Register("lbtuPresUp_presupper", typeof(MMRBatch_Conver_Pres_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.PRES_UPPER"
        });

        public object lbtuPresUp_presupper
        {
            get
            {
                return GetValue(lbtuPresUp_presupper_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuPresLow_preslower_Property = CxvPropertyDeclaration.Register("lbtuPresLow_preslower", typeof(MMRBatch_Conver_Pres_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.PRES_LOWER"
        });

        public object lbtuPresLow_preslower
        {
            get
            {
                return GetValue(lbtuPresLow_preslower_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuPstepinit_stepinit_Property = CxvPropertyDeclaration.Register("lbtuPstepinit_stepinit", typeof(MMRBatch_Conver_Pres_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.PSTEP_INIT"
        });

        public object lbtuPstepinit_stepinit
        {
            get
            {
                return GetValue(lbtuPstepinit_stepinit_Property);
            }
        }

        public static readonly CxvPropertyDeclaration spnMaxit_maxit_Property = CxvPropertyDeclaration.Register("spnMaxit_maxit", typeof(MMRBatch_Conver_Pres_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.MAXIT"
        });

        public object spnMaxit_maxit
        {
            get
            {
                return GetValue(spnMaxit_maxit_Property);
            }
        }

        /// <summary>
        /// The multi-map links the solver combo box to the SOLVER input through the intermediate
        /// variable cboSolver_solver. Each option carries an identifier in Value and one
        /// CxvMultiMapValue giving what that variable should hold, so the Modified Secant option
        /// corresponds to SOLVER "ROOT1N". DisplayResourceKey names a resource entry for the option
        /// text alongside the literal Display string.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSolver_MultiMap_Property = CxvPropertyDeclaration.Register("cboSolver_MultiMap", typeof(MMRBatch_Conver_Pres_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
                    {
                        new CxvMultiMapVariable{ Name = "cboSolver_solver", DataPath = "@main.Input.SOLVER" },
                    },
            Options =
                    {
                        new CxvMultiMapOption{ Display = "Newton", DisplayResourceKey = "MMRBatch_Conver_Pres_ViewModel__CxvMultiMapOption_Display_Newton", Value = "cboSolver_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue{ Variable = "cboSolver_solver", Value = "NEWTON" }, 
                            },
                        },
                        new CxvMultiMapOption{ Display = "Modified Secant", DisplayResourceKey = "MMRBatch_Conver_Pres_ViewModel__CxvMultiMapOption_Display_Modified_Secant", Value = "cboSolver_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue{ Variable = "cboSolver_solver", Value = "ROOT1N" }, 
                            },
                        },
                        new CxvMultiMapOption{ Display = "Standard Secant", DisplayResourceKey = "MMRBatch_Conver_Pres_ViewModel__CxvMultiMapOption_Display_Standard_Secant", Value = "cboSolver_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue{ Variable = "cboSolver_solver", Value = "ARCONS" }, 
                            },
                        },
                    },
        });

        public object cboSolver_MultiMap
        {
            get
            {
                return GetValue(cboSolver_MultiMap_Property);
            }
        }

        /// <summary>
        /// PFLASH_TOL and VOLUME_TOL are bound the same way as the entries above, each to its own
        /// input entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPflashTol_flashtol_Property = CxvPropertyDeclaration.Register("lbtuPflashTol_flashtol", typeof(MMRBatch_Conver_Pres_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.PFLASH_TOL"
        });

        public object lbtuPflashTol_flashtol
        {
            get
            {
                return GetValue(lbtuPflashTol_flashtol_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuVolTol_voltol_Property = CxvPropertyDeclaration.Register("lbtuVolTol_voltol", typeof(MMRBatch_Conver_Pres_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.VOLUME_TOL"
        });

        public object lbtuVolTol_voltol
        {
            get
            {
                return GetValue(lbtuVolTol_voltol_Property);
            }
        }
    }

    [System.Runtime.InteropServices.ProgId("MMRbatch.MMRBatch_Conver_Pres")]
    public partial class MMRBatch_Conver_Pres : MMTabPage
    {
        /// <summary>
        /// The view model type is assigned before InitializeComponent builds the markup-defined
        /// content, so it is already set during that step.
        /// </summary>
        public MMRBatch_Conver_Pres()
        {
            this.ViewModelType = typeof(MMRBatch_Conver_Pres_ViewModel);
            InitializeComponent();
        }
    }
}
