/*
 * Declares the bindings behind a tab page as twelve read-only properties. Each is backed by a
 * static CxvPropertyDeclaration that the static constructor registers once for the type. Ten are
 * CxvVariableProperty entries whose DataPath names an item under @main.Input; the other two are
 * CxvGroupBoxProperty entries that carry only an enabled condition. Where an IsEnabledCondition is
 * given, a CxvLogicalTest on a path under @main.CC Nodes decides whether the bound element is
 * enabled. Each getter hands its declaration to the inherited GetValue, so the class keeps no
 * instance state of its own.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Granulator
{
    public class MMGranulator_Input_Conver_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Runs once before the type is first used, so every declaration field is assigned before
        /// any getter passes it to GetValue. The fields have no initializers, so this is the only
        /// place they get a value, each under the same name as the property that reads it.
        /// </summary>
        static MMGranulator_Input_Conver_ViewModel()
        {
            // The frame declarations set no DataPath, only a condition: MMFrame1_state is enabled
            // by the test at CC Nodes.CONV1, and MMFrame2_state below by the one at CC
            // Nodes.CONV2.
            MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMGranulator_Input_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty {
                IsEnabledCondition = new CxvLogicalTest {
                    DataPath = "@main.CC Nodes.CONV1"
                }
            });
            MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMGranulator_Input_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty {
                IsEnabledCondition = new CxvLogicalTest {
                    DataPath = "@main.CC Nodes.CONV2"
                }
            });
            // The next eight bindings set only a DataPath and no IsEnabledCondition, and each
            // pairs one name with one Input item, for example spnMaxnstep_display with
            // Input.MAX_NSTEP.
            spnMaxit_display_Property = CxvPropertyDeclaration.Register("spnMaxit_display", typeof(MMGranulator_Input_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                DataPath = "@main.Input.MAXIT"
            });
            lbtuTol_display_Property = CxvPropertyDeclaration.Register("lbtuTol_display", typeof(MMGranulator_Input_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                DataPath = "@main.Input.AREA_TOL"
            });
            spnMaxnstep_display_Property = CxvPropertyDeclaration.Register("spnMaxnstep_display", typeof(MMGranulator_Input_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                DataPath = "@main.Input.MAX_NSTEP"
            });
            lbTol_display_Property = CxvPropertyDeclaration.Register("lbTol_display", typeof(MMGranulator_Input_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                DataPath = "@main.Input.TOL"
            });
            lbInitial_display_Property = CxvPropertyDeclaration.Register("lbInitial_display", typeof(MMGranulator_Input_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                DataPath = "@main.Input.INIT_STEP"
            });
            lbDiscre_display_Property = CxvPropertyDeclaration.Register("lbDiscre_display", typeof(MMGranulator_Input_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                DataPath = "@main.Input.LITSTER_Q"
            });
            // lbMaxit_display binds Input.FLASH_MAXIT, while the similarly named spnMaxit_display
            // above binds Input.MAXIT, so the two read different items.
            lbMaxit_display_Property = CxvPropertyDeclaration.Register("lbMaxit_display", typeof(MMGranulator_Input_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                DataPath = "@main.Input.FLASH_MAXIT"
            });
            lbFlaTol_display_Property = CxvPropertyDeclaration.Register("lbFlaTol_display", typeof(MMGranulator_Input_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                DataPath = "@main.Input.FLASH_TOL"
            });
            // This declaration and the next are the only variable bindings with an enabled
            // condition. lbtuP_est_display reads Input.PINIT and is enabled by the test at CC
            // Nodes.GEPI, while lbtuT_est_display pairs Input.TINIT with CC Nodes.GETI.
            lbtuP_est_display_Property = CxvPropertyDeclaration.Register("lbtuP_est_display", typeof(MMGranulator_Input_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                DataPath = "@main.Input.PINIT",
                IsEnabledCondition = new CxvLogicalTest {
                    DataPath = "@main.CC Nodes.GEPI"
                }
            });
            lbtuT_est_display_Property = CxvPropertyDeclaration.Register("lbtuT_est_display", typeof(MMGranulator_Input_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                DataPath = "@main.Input.TINIT",
                IsEnabledCondition = new CxvLogicalTest {
                    DataPath = "@main.CC Nodes.GETI"
                }
            });
        }
        /// <summary>
        /// Does no per-instance setup; all binding metadata lives in the static declarations
        /// registered above.
        /// </summary>
        public MMGranulator_Input_Conver_ViewModel()
        {
        }

        /// <summary>
        /// Every getter in this class has this shape: it is typed as object, has no setter, and
        /// returns whatever GetValue yields for the matching declaration.
        /// </summary>
        public object MMFrame1_state
        {
            get
            {
                return this.GetValue(MMFrame1_state_Property);
            }
        }

        public object MMFrame2_state
        {
            get
            {
                return this.GetValue(MMFrame2_state_Property);
            }
        }

        /// <summary>
        /// The declaration fields are public static readonly, so code outside the class can read
        /// them, but only the static constructor writes them.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property;

        public static readonly CxvPropertyDeclaration MMFrame2_state_Property;

        public object spnMaxit_display
        {
            get
            {
                return this.GetValue(spnMaxit_display_Property);
            }
        }

        public static readonly CxvPropertyDeclaration spnMaxit_display_Property;

        public object lbtuTol_display
        {
            get
            {
                return this.GetValue(lbtuTol_display_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuTol_display_Property;

        public object spnMaxnstep_display
        {
            get
            {
                return this.GetValue(spnMaxnstep_display_Property);
            }
        }

        public static readonly CxvPropertyDeclaration spnMaxnstep_display_Property;

        public object lbTol_display
        {
            get
            {
                return this.GetValue(lbTol_display_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbTol_display_Property;

        public object lbInitial_display
        {
            get
            {
                return this.GetValue(lbInitial_display_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbInitial_display_Property;

        public object lbDiscre_display
        {
            get
            {
                return this.GetValue(lbDiscre_display_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbDiscre_display_Property;

        public object lbMaxit_display
        {
            get
            {
                return this.GetValue(lbMaxit_display_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbMaxit_display_Property;

        public object lbFlaTol_display
        {
            get
            {
                return this.GetValue(lbFlaTol_display_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbFlaTol_display_Property;

        public object lbtuP_est_display
        {
            get
            {
                return this.GetValue(lbtuP_est_display_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuP_est_display_Property;

        public object lbtuT_est_display
        {
            get
            {
                return this.GetValue(lbtuT_est_display_Property);
            }
        }

        /// <summary>
        /// Each binding in this class has three parts: a registration in the static constructor, a
        /// static declaration field like this one, and a getter that passes the field to GetValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuT_est_display_Property;
    }
}
