/*
 * Defines a tab form and a view model that declare how the tab's controls map onto data paths
 * under @main.Input and @main.CC Nodes. The form's constructor sets the view-model type before
 * building its markup. The view model registers static property declarations: two option maps that
 * turn a chosen option into a text value at a data path, variable bindings for tolerances, step
 * limits and iteration counts, and enable conditions for two buttons and two group boxes. Three
 * lazily created commands each open a separate parameter form through DisplayForm, passing a form
 * ProgId, a help topic and a localized title.
 */
using System;
using System.Windows.Markup;

using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    [System.Runtime.InteropServices.ProgId("MMRcstr.MMRCSTR_Conver")]
    public partial class MMRCSTR_Conver : MMTabTemplate, IComponentConnector
    {
        /// <summary>
        /// Sets ViewModelType before InitializeComponent, so the type is already in place while the
        /// markup builds the page; moving the assignment after that call could leave the loaded
        /// controls without it.
        /// </summary>
        public MMRCSTR_Conver()
        : base()
        {
            ViewModelType = typeof(MMRCSTR_Conver_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// Every public property here is read-only and is backed by a static CxvPropertyDeclaration
    /// registered under the same name. The getter goes through GetValue with that declaration, so a
    /// new bindable value needs both a registered declaration and a matching getter.
    /// </summary>
    public class MMRCSTR_Conver_Conver_ViewModel : MMTabPageViewModel
    {
        #region Properties

        /// <summary>
        /// Three-way option map over one variable. Each option has an internal value string, a
        /// display text with a resource key, and the text it pairs with the ALGORITHM input. For
        /// example, the option "Always use integration" (value MMOptionGroup1_MultiMapOption_2)
        /// pairs with INTEGRATOR, and "Initialize using integration" pairs with MIXED.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMOptionGroup1_MultiMap", typeof(MMRCSTR_Conver_Conver_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables = 
                {
                    new CxvMultiMapVariable()
                    {
                        // Each CxvMultiMapValue below names its target by this variable name, not
                        // by the data path, so renaming it means changing every option's Values
                        // entry as well.
                        Name = "MMOptionGroup1_var1",
                        DataPath = "@main.Input.ALGORITHM"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption()
                    {
                        // Display holds the default text and DisplayResourceKey the key for a
                        // localized version. The keys follow the pattern class name, the
                        // CxvMultiMapOption_Display part, then the text with underscores.
                        Display = "Do not use integration",
                        DisplayResourceKey = "MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display_Do_not_use_integration",
                        Value = "MMOptionGroup1_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue(){Variable = "MMOptionGroup1_var1", Value = "SOLVER"}
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Always use integration",
                        DisplayResourceKey = "MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display_Always_use_integration",
                        Value = "MMOptionGroup1_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue(){Variable = "MMOptionGroup1_var1", Value = "INTEGRATOR"}
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Initialize using integration",
                        DisplayResourceKey = "MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display_Initialize_using_integration",
                        Value = "MMOptionGroup1_MultiMapOption_3",
                        Values = 
                        {
                            new CxvMultiMapValue(){Variable = "MMOptionGroup1_var1", Value = "MIXED"}
                        }
                    }
                }
            }
        );

        /// <summary>
        /// The integration-parameters button is enabled according to a logical test on the INTEG
        /// node. Its click handler is cmdIntParam_CommandExecute further down.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdIntParam_var1_Property = CxvPropertyDeclaration.Register(
            "cmdIntParam_var1", typeof(MMRCSTR_Conver_Conver_ViewModel),
            new CxvCmdButtonProperty()
            {
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.INTEG" }
            }
        );

        /// <summary>
        /// The volume group box is enabled by a test on the RTIMSP node. The three variable
        /// bindings declared after it (MAX_VSTEP, RT_TOL, RT_MAXIT) appear to belong to this group.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraVolume_state_Property = CxvPropertyDeclaration.Register(
            "fraVolume_state", typeof(MMRCSTR_Conver_Conver_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.RTIMSP" }
            }
        );

        /// <summary>
        /// A plain variable binding: the control reads and shows the value at this data path, with
        /// no condition attached.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuMaxVolStep_MaxVolStep_Property = CxvPropertyDeclaration.Register(
            "lbtuMaxVolStep_MaxVolStep", typeof(MMRCSTR_Conver_Conver_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.MAX_VSTEP"
            }
        );

        public static readonly CxvPropertyDeclaration lbtuVolConvTol_RTTol_Property = CxvPropertyDeclaration.Register(
            "lbtuVolConvTol_RTTol", typeof(MMRCSTR_Conver_Conver_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.RT_TOL"
            }
        );

        public static readonly CxvPropertyDeclaration spnRTMaxit_RTMaxit_Property = CxvPropertyDeclaration.Register(
            "spnRTMaxit_RTMaxit", typeof(MMRCSTR_Conver_Conver_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.RT_MAXIT"
            }
        );

        /// <summary>
        /// The energy group box is enabled by a test on the NOTSP1 node, a separate condition from
        /// the volume group's RTIMSP.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraEnergy_state_Property = CxvPropertyDeclaration.Register(
            "fraEnergy_state", typeof(MMRCSTR_Conver_Conver_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.NOTSP1" }
            }
        );

        /// <summary>
        /// Binds to the input named TOL, which has no prefix. The mass-balance tolerance further
        /// down uses MB_TOL instead, so the two must not be swapped.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuEnerBalTol_EBTol_Property = CxvPropertyDeclaration.Register(
            "lbtuEnerBalTol_EBTol", typeof(MMRCSTR_Conver_Conver_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.TOL"
            }
        );

        public static readonly CxvPropertyDeclaration spnEBMaxit_EBMaxit_Property = CxvPropertyDeclaration.Register(
            "spnEBMaxit_EBMaxit", typeof(MMRCSTR_Conver_Conver_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.MAXIT"
            }
        );

        public static readonly CxvPropertyDeclaration lbtuMaxTstep_max_tstep_Property = CxvPropertyDeclaration.Register(
            "lbtuMaxTstep_max_tstep", typeof(MMRCSTR_Conver_Conver_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.MAX_TSTEP"
            }
        );

        public static readonly CxvPropertyDeclaration lbtuMassBalTol_MBTol_Property = CxvPropertyDeclaration.Register(
            "lbtuMassBalTol_MBTol", typeof(MMRCSTR_Conver_Conver_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.MB_TOL"
            }
        );

        public static readonly CxvPropertyDeclaration cboSolver_MultiMap_Property = CxvPropertyDeclaration.Register(
            "cboSolver_MultiMap", typeof(MMRCSTR_Conver_Conver_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables = 
                {
                    new CxvMultiMapVariable()
                    {
                        // This variable name is separate from MMOptionGroup1_var1. Each map keeps
                        // its own variable names, and its option Values refer only to those.
                        Name = "cboSolver_Solver",
                        DataPath = "@main.Input.SOLVER"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption()
                    {
                        Display = "Broyden",
                        DisplayResourceKey = "MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display_Broyden",
                        Value = "cboSolver_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue(){Variable = "cboSolver_Solver", Value = "BROYDEN"}
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Newton",
                        DisplayResourceKey = "MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display_Newton",
                        Value = "cboSolver_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue(){Variable = "cboSolver_Solver", Value = "NEWTON"}
                        }
                    }
                }
            }
        );

        /// <summary>
        /// Although its name says MMaxit, the binding points at MB_MAXIT, the mass-balance
        /// iteration limit.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnMMaxit_MMaxit_Property = CxvPropertyDeclaration.Register(
            "spnMMaxit_MMaxit", typeof(MMRCSTR_Conver_Conver_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.MB_MAXIT"
            }
        );

        /// <summary>
        /// The Newton-parameters button is enabled by a test on the NEWTON node. The
        /// advanced-parameters command has no declaration like this one, so nothing here ties its
        /// button to a data condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdNewtonParam_var1_Property = CxvPropertyDeclaration.Register(
            "cmdNewtonParam_var1", typeof(MMRCSTR_Conver_Conver_ViewModel),
            new CxvCmdButtonProperty()
            {
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.NEWTON" }
            }
        );
        #endregion

        #region Commands

        /// <summary>
        /// Backing field for the lazily built command. It stays null until the getter first runs.
        /// </summary>
        private System.Windows.Input.ICommand _cmdNewtonParam_Command;
        public System.Windows.Input.ICommand cmdNewtonParam_Command
        {
            get
            {
                // The command is built on first access and then reused, so every binding that
                // reads this property gets the same command instance.
                if (_cmdNewtonParam_Command == null)
                {
                    _cmdNewtonParam_Command = new CxvDelegateCommand<Object>(cmdNewtonParam_CommandExecute);
                }
                return _cmdNewtonParam_Command;
            }
        }

        /// <summary>
        /// Follows the same lazy pattern as the Newton command. It wraps
        /// cmdAdvParam_CommandExecute, which opens the advanced convergence form.
        /// </summary>
        private System.Windows.Input.ICommand _cmdAdvParam_Command;
        public System.Windows.Input.ICommand cmdAdvParam_Command
        {
            get
            {
                if (_cmdAdvParam_Command == null)
                {
                    _cmdAdvParam_Command = new CxvDelegateCommand<Object>(cmdAdvParam_CommandExecute);
                }
                return _cmdAdvParam_Command;
            }
        }

        private System.Windows.Input.ICommand _cmdIntParam_Command;
        public System.Windows.Input.ICommand cmdIntParam_Command
        {
            get
            {
                if (_cmdIntParam_Command == null)
                {
                    _cmdIntParam_Command = new CxvDelegateCommand<Object>(cmdIntParam_CommandExecute);
                }
                return _cmdIntParam_Command;
            }
        }

        #endregion

        #region Property definitions

        /// <summary>
        /// Returns whatever GetValue holds for the registered option-map declaration. There is no
        /// setter, so changes must go through the declaration machinery rather than through this
        /// property.
        /// </summary>
        public object MMOptionGroup1_MultiMap
        {
            get { return GetValue(MMOptionGroup1_MultiMap_Property); }
        }
        public object cmdIntParam_var1
        {
            get { return GetValue(cmdIntParam_var1_Property); }
        }
        public object fraVolume_state
        {
            get { return GetValue(fraVolume_state_Property); }
        }
        public object lbtuMaxVolStep_MaxVolStep
        {
            get { return GetValue(lbtuMaxVolStep_MaxVolStep_Property); }
        }
        public object lbtuVolConvTol_RTTol
        {
            get { return GetValue(lbtuVolConvTol_RTTol_Property); }
        }
        public object spnRTMaxit_RTMaxit
        {
            get { return GetValue(spnRTMaxit_RTMaxit_Property); }
        }
        public object fraEnergy_state
        {
            get { return GetValue(fraEnergy_state_Property); }
        }
        public object lbtuEnerBalTol_EBTol
        {
            get { return GetValue(lbtuEnerBalTol_EBTol_Property); }
        }
        public object spnEBMaxit_EBMaxit
        {
            get { return GetValue(spnEBMaxit_EBMaxit_Property); }
        }
        public object lbtuMaxTstep_max_tstep
        {
            get { return GetValue(lbtuMaxTstep_max_tstep_Property); }
        }
        public object lbtuMassBalTol_MBTol
        {
            get { return GetValue(lbtuMassBalTol_MBTol_Property); }
        }
        public object cboSolver_MultiMap
        {
            get { return GetValue(cboSolver_MultiMap_Property); }
        }
        public object spnMMaxit_MMaxit
        {
            get { return GetValue(spnMMaxit_MMaxit_Property); }
        }
        public object cmdNewtonParam_var1
        {
            get { return GetValue(cmdNewtonParam_var1_Property); }
        }
        #endregion

        #region Command due to button click in pages
        /// <summary>
        /// The command parameter is ignored. The handler fills in the arguments for the Newton
        /// parameters form, with help topic 26 in rcstr.hlp and a localized title, then hands them
        /// to the inherited DisplayForm.
        /// </summary>
        private void cmdNewtonParam_CommandExecute(Object parameter)
        {
            DisplayFormEventArgs e =
                new DisplayFormEventArgs()
                {
                    FormProgId = "MMRCSTR.MMRCSTR_DB_Newton",
                    LegacyFlags = 0,
                    HelpId = 26,
                    HelpFile = "rcstr.hlp",
                    ShowPrompts = true,
                    ShortName = Resources.MMRCSTR_Conver_Conver_ViewModel_ShortName_Newton_Method_Parameters
                };

            // Opening the form is left entirely to the base class. This handler only supplies what
            // to open and how it is labelled.
            DisplayForm(e);
        }

        /// <summary>
        /// Opens the advanced convergence form with help topic 28. Apart from the ProgId, help id
        /// and title, its arguments match the other two handlers: LegacyFlags 0 and ShowPrompts
        /// true.
        /// </summary>
        private void cmdAdvParam_CommandExecute(Object parameter)
        {
            DisplayFormEventArgs e =
                new DisplayFormEventArgs()
                {
                    FormProgId = "MMRCSTR.MMRCSTR_DB_AdvConv",
                    LegacyFlags = 0,
                    HelpId = 28,
                    HelpFile = "rcstr.hlp",
                    ShowPrompts = true,
                    ShortName = Resources.MMRCSTR_Conver_Conver_ViewModel_ShortName_Advanced_Convergence_Parameters
                };

            DisplayForm(e);
        }

        /// <summary>
        /// Opens the integration parameters form with help topic 31. It is reached through
        /// cmdIntParam_Command, and the button's enabled state comes from the INTEG condition
        /// declared earlier.
        /// </summary>
        private void cmdIntParam_CommandExecute(Object parameter)
        {
            DisplayFormEventArgs e =
                new DisplayFormEventArgs()
                {
                    FormProgId = "MMRCSTR.MMRCSTR_DB_AdvInt",
                    LegacyFlags = 0,
                    HelpId = 31,
                    HelpFile = "rcstr.hlp",
                    ShowPrompts = true,
                    ShortName = Resources.MMRCSTR_Conver_Conver_ViewModel_ShortName_Integration_Parameters
                };

            DisplayForm(e);
        }
        #endregion
    }
}
