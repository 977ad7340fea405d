/*
 * Declares the bindable properties of a pipe tab page and ties each one to a path in the "@main"
 * data tree. Every declaration is a static readonly field registered against
 * MMPipe_Advanc_Conver_ViewModel, and a read-only property with the same name returns it through
 * GetValue. Some declarations carry an IsEnabledCondition that tests another data path, and one
 * maps combo-box options onto string values of a single input. The MMPipe_Advanc_Conver page
 * selects this view model by assigning ViewModelType in its constructor.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    public class MMPipe_Advanc_Conver_ViewModel : MMTabPageViewModel
    {
        #region Properties
        public static readonly CxvPropertyDeclaration fraBBCoeff_state_Property = CxvPropertyDeclaration.Register("fraBBCoeff_state", typeof(MMPipe_Advanc_Conver_ViewModel), new CxvGroupBoxProperty()
        {
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.BEG"
            },
            DisabledPrompt =  Localization.Properties.Resources.MMPipe_Advanc_Conver_ViewModel_fraBBCoeff_state_DisabledPrompt
        });
        /// <summary>
        /// The string passed to Register matches this property's name, a pairing every declaration
        /// in this class keeps, so a rename should change both together.
        /// </summary>
        public object fraBBCoeff_state
        {
            get { return GetValue(fraBBCoeff_state_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuBB10_bb10_Property = CxvPropertyDeclaration.Register("lbtuBB10_bb10", typeof(MMPipe_Advanc_Conver_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.BB10",
        });
        public object lbtuBB10_bb10
        {
            get { return GetValue(lbtuBB10_bb10_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuBB9_bb9_Property = CxvPropertyDeclaration.Register("lbtuBB9_bb9", typeof(MMPipe_Advanc_Conver_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.BB9",
        });
        public object lbtuBB9_bb9
        {
            get { return GetValue(lbtuBB9_bb9_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuBB8_bb8_Property = CxvPropertyDeclaration.Register("lbtuBB8_bb8", typeof(MMPipe_Advanc_Conver_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.BB8",
        });
        public object lbtuBB8_bb8
        {
            get { return GetValue(lbtuBB8_bb8_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuBB7_bb7_Property = CxvPropertyDeclaration.Register("lbtuBB7_bb7", typeof(MMPipe_Advanc_Conver_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.BB7",
        });
        public object lbtuBB7_bb7
        {
            get { return GetValue(lbtuBB7_bb7_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuBB6_bb6_Property = CxvPropertyDeclaration.Register("lbtuBB6_bb6", typeof(MMPipe_Advanc_Conver_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.BB6",
        });
        public object lbtuBB6_bb6
        {
            get { return GetValue(lbtuBB6_bb6_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuBB5_bb5_Property = CxvPropertyDeclaration.Register("lbtuBB5_bb5", typeof(MMPipe_Advanc_Conver_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.BB5",
        });
        public object lbtuBB5_bb5
        {
            get { return GetValue(lbtuBB5_bb5_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuBB4_bb4_Property = CxvPropertyDeclaration.Register("lbtuBB4_bb4", typeof(MMPipe_Advanc_Conver_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.BB4",
        });
        public object lbtuBB4_bb4
        {
            get { return GetValue(lbtuBB4_bb4_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuBB3_bb3_Property = CxvPropertyDeclaration.Register("lbtuBB3_bb3", typeof(MMPipe_Advanc_Conver_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.BB3",
        });
        public object lbtuBB3_bb3
        {
            get { return GetValue(lbtuBB3_bb3_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuBB2_bb2_Property = CxvPropertyDeclaration.Register("lbtuBB2_bb2", typeof(MMPipe_Advanc_Conver_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.BB2",
        });
        public object lbtuBB2_bb2
        {
            get { return GetValue(lbtuBB2_bb2_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuBB1_bb1_Property = CxvPropertyDeclaration.Register("lbtuBB1_bb1", typeof(MMPipe_Advanc_Conver_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.BB1",
        });
        public object lbtuBB1_bb1
        {
            get { return GetValue(lbtuBB1_bb1_Property); }
        }

        /// <summary>
        /// HINIT binds like the BB entries, with no condition attached.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuHINIT_hinit_Property = CxvPropertyDeclaration.Register("lbtuHINIT_hinit", typeof(MMPipe_Advanc_Conver_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.HINIT",
        });
        public object lbtuHINIT_hinit
        {
            get { return GetValue(lbtuHINIT_hinit_Property); }
        }

        public static readonly CxvPropertyDeclaration _lbtuCDPDL_TOL_cdpdl_tol_Property = CxvPropertyDeclaration.Register("_lbtuCDPDL_TOL_cdpdl_tol", typeof(MMPipe_Advanc_Conver_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.CDPDL_TOL",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.PRW"
            }
        });
        public object _lbtuCDPDL_TOL_cdpdl_tol
        {
            get { return GetValue(_lbtuCDPDL_TOL_cdpdl_tol_Property); }
        }

        /// <summary>
        /// Has no IsEnabledCondition, so the PRW test that gates CDPDL_TOL does not affect it.
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuCORR_TOL_RAT_corr_tol_rat_Property = CxvPropertyDeclaration.Register("_lbtuCORR_TOL_RAT_corr_tol_rat", typeof(MMPipe_Advanc_Conver_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.CORR_TOL_RAT",
        });
        public object _lbtuCORR_TOL_RAT_corr_tol_rat
        {
            get { return GetValue(_lbtuCORR_TOL_RAT_corr_tol_rat_Property); }
        }

        public static readonly CxvPropertyDeclaration _lbtuINT_TOL_int_tol_Property = CxvPropertyDeclaration.Register("_lbtuINT_TOL_int_tol", typeof(MMPipe_Advanc_Conver_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.INT_TOL",
        });
        public object _lbtuINT_TOL_int_tol
        {
            get { return GetValue(_lbtuINT_TOL_int_tol_Property); }
        }

        public static readonly CxvPropertyDeclaration cboConvMethod_MultiMap_Property = CxvPropertyDeclaration.Register("cboConvMethod_MultiMap", typeof(MMPipe_Advanc_Conver_ViewModel), new CxvMultiMapProperty()
        {
            Variables = 
            { 
                new CxvMultiMapVariable() {Name = "_cboConvMethod_corr_method", DataPath = "@main.Input.CORR_METHOD"},
            },

            Options = 
            {
                new CxvMultiMapOption()
                {
                    // Display holds the literal label, and DisplayResourceKey names a resource
                    // entry for it. Value identifies the option within the map and differs from
                    // the "NEWTON" string that the option pairs with CORR_METHOD.
                    Display = "Newton",
                    DisplayResourceKey = "MMPipe_Advanc_Conver_ViewModel__CxvMultiMapOption_Display_Newton",
                    Value = "cboConvMethod_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue() {Variable = "_cboConvMethod_corr_method", Value = "NEWTON"},
                    },
                },
                new CxvMultiMapOption()
                {
                    Display = "Direct",
                    DisplayResourceKey = "MMPipe_Advanc_Conver_ViewModel__CxvMultiMapOption_Display_Direct",
                    Value = "cboConvMethod_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue() {Variable = "_cboConvMethod_corr_method", Value = "DIRECT"},
                    },
                },
            },
        });
        /// <summary>
        /// Exposes the whole multi-map declaration through GetValue, the same way as the scalar
        /// inputs.
        /// </summary>
        public object cboConvMethod_MultiMap
        {
            get { return GetValue(cboConvMethod_MultiMap_Property); }
        }
        #endregion
    }

    [System.Runtime.InteropServices.ProgId("MMPipe.MMPipe_Advanc_Conver")]
    public partial class MMPipe_Advanc_Conver : MMTabPage
    {
        /// <summary>
        /// Page class registered under the COM ProgId "MMPipe.MMPipe_Advanc_Conver", which binds
        /// itself to the view model above.
        /// </summary>
        public MMPipe_Advanc_Conver()
        {
            // Assigned before InitializeComponent, so any component setup that consults
            // ViewModelType already finds this type.
            ViewModelType = typeof(MMPipe_Advanc_Conver_ViewModel);
            InitializeComponent();
        }
    }
}
