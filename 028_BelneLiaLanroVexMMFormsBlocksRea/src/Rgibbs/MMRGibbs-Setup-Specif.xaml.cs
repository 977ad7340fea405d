/*
 * Backs a tab page for a reactor block's setup specifications by registering named properties that
 * tie page controls to data paths under @main.Input. Enable and visibility rules come from logical
 * tests on paths under @main.CC Nodes. Each static declaration is registered under the same string
 * as the instance getter that reads it through GetValue, so renaming one side without the other
 * breaks the pairing. A lazily built command calls a handler that fills display-form arguments and
 * passes them to the base class DisplayForm to open the solids form. The page class names this
 * view model type in its constructor, before loading its XAML.
 */
using System.Windows;
using System.Windows.Input;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs
{
    /// <summary>
    /// Holds only static property declarations, read-only getters and one command, with no state
    /// beyond the cached command instance.
    /// </summary>
    public class MMRGibbs_Setup_Specif_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Stays null until cmdSolids_Command is first read, then holds the single command instance
        /// for the rest of this view model's life.
        /// </summary>
        private ICommand _cmdSolids_Command;

        /// <summary>
        /// Maps one combo selection onto the OPT_CHEMEQ input through the variable named
        /// "_cboPhType_opt_chemeq". Each of the four options writes one string to that variable, so
        /// choosing option 2 stores "PHASE-CHEM". The Variable in every CxvMultiMapValue must match
        /// the Name in Variables exactly, or that option's value has no variable to go to.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPhType_MultiMap_Property =
            CxvPropertyDeclaration.Register("cboPhType_MultiMap", typeof(MMRGibbs_Setup_Specif_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable { Name = "_cboPhType_opt_chemeq", DataPath = @"@main.Input.OPT_CHEMEQ"  }
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                            {
                                // Display is the literal fallback text and DisplayResourceKey
                                // names the localized text. Value is the option's own identifier,
                                // separate from the data value the option writes.
                                Display = "Calculate phase equilibrium only",
                                DisplayResourceKey = "MMRGibbs_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Calculate_phase_equilibrium_only",
                                Value = "cboPhType_MultiMapOption_1",
                                Values =
                                {
                                    new CxvMultiMapValue {  Variable = "_cboPhType_opt_chemeq", Value = "PHASE-ONLY" }
                                }
                            },new CxvMultiMapOption
                            {
                                Display = "Calculate phase equilibrium and chemical equilibrium",
                                DisplayResourceKey = "MMRGibbs_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Calculate_phase_equilibrium_and_chemical_",
                                Value = "cboPhType_MultiMapOption_2",
                                Values =
                                {
                                    new CxvMultiMapValue {  Variable = "_cboPhType_opt_chemeq", Value = "PHASE-CHEM" }
                                }
                            },new CxvMultiMapOption
                            {
                                Display = "Restrict chemical equilibrium - specify temperature approach or reaction extents",
                                DisplayResourceKey = "MMRGibbs_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Restrict_chemical_equilibrium___specify_t",
                                Value = "cboPhType_MultiMapOption_3",
                                Values =
                                {
                                    new CxvMultiMapValue {  Variable = "_cboPhType_opt_chemeq", Value = "RESTRICT" }
                                }
                            },new CxvMultiMapOption
                            {
                                Display = "Restrict chemical equilibrium - specify duty and temp, calc temp approach",
                                DisplayResourceKey = "MMRGibbs_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Restrict_chemical_equilibrium___specify_d",
                                Value = "cboPhType_MultiMapOption_4",
                                Values =
                                {
                                    new CxvMultiMapValue {  Variable = "_cboPhType_opt_chemeq", Value = "CALC-TAPP" }
                                }
                            }    
                    	}
                    });
        
        /// <summary>
        /// Bound straight to NPHASE, with no enable or visibility condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnMaxL_liqphase_Property =
            CxvPropertyDeclaration.Register("spnMaxL_liqphase", typeof(MMRGibbs_Setup_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = @"@main.Input.NPHASE"
                });
                
        /// <summary>
        /// Converts a boolean to the strings "YES" and "NO" at VAPOR, with DefaultValue true. The
        /// merge-solids checkbox declared further down uses the same strings but defaults to false.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkPureSol_vapor_Property =
            CxvPropertyDeclaration.Register("chkPureSol_vapor", typeof(MMRGibbs_Setup_Specif_ViewModel),
                new CxvBooleanProperty
                {
                    DataPath = @"@main.Input.VAPOR",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = true
                });
                
        /// <summary>
        /// The temperature field is enabled by the INHSTR2 test, which is separate from the INHSTR1
        /// test that governs the duty field.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_temp_Property =
            CxvPropertyDeclaration.Register("MMLBUText2_temp", typeof(MMRGibbs_Setup_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = @"@main.Input.TEMP",
                    IsEnabledCondition = new CxvLogicalTest
                                        { 
                                            DataPath = @"@main.CC Nodes.INHSTR2"
                                        }
                });

        /// <summary>
        /// The duty field has its own enable test, INHSTR1, so duty and temperature can be enabled
        /// independently of each other.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_duty_Property =
            CxvPropertyDeclaration.Register("MMLBUText1_duty", typeof(MMRGibbs_Setup_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = @"@main.Input.DUTY",
                    IsEnabledCondition = new CxvLogicalTest
                                        { 
                                            DataPath = @"@main.CC Nodes.INHSTR1"
                                        }
                });

        /// <summary>
        /// Pressure has no IsEnabledCondition, unlike the temperature and duty fields, so no CC
        /// Nodes test governs it.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPres_pres_Property =
            CxvPropertyDeclaration.Register("lbtuPres_pres", typeof(MMRGibbs_Setup_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = @"@main.Input.PRES"
                });
                
        /// <summary>
        /// Writes "YES" or "NO" to MERGE_SOLIDS, with DefaultValue false.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property =
            CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMRGibbs_Setup_Specif_ViewModel),
                new CxvBooleanProperty
                {
                    DataPath = @"@main.Input.MERGE_SOLIDS",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = false
                });
                
        /// <summary>
        /// Has no DataPath of its own; its only job is to show or hide a group box according to the
        /// OPCON1 test.
        /// </summary>
        public static readonly CxvPropertyDeclaration Visible_State_Property =
            CxvPropertyDeclaration.Register("Visible_State", typeof(MMRGibbs_Setup_Specif_ViewModel),
                new CxvGroupBoxProperty
                {
                IsVisibleCondition = new CxvLogicalTest
                                    { 
                                        DataPath = @"@main.CC Nodes.OPCON1"
                                    }
                });

        /// <summary>
        /// Works the same way as Visible_State, but is tied to OPCON2, so the two groups can be
        /// shown or hidden separately.
        /// </summary>
        public static readonly CxvPropertyDeclaration Visible_State2_Property =
            CxvPropertyDeclaration.Register("Visible_State2", typeof(MMRGibbs_Setup_Specif_ViewModel),
                new CxvGroupBoxProperty
                {
                IsVisibleCondition = new CxvLogicalTest
                                    { 
                                        DataPath = @"@main.CC Nodes.OPCON2"
                                    }
                });

        /// <summary>
        /// Writes "TEMP" or "DUTY" to SPEC_OPT through the variable "MMOptionGroup_var1". The whole
        /// option group is enabled by the INHSTR test, which is separate from the INHSTR1 and
        /// INHSTR2 tests on the individual duty and temperature fields.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup_MultiMap_Property =
            CxvPropertyDeclaration.Register("MMOptionGroup_MultiMap", typeof(MMRGibbs_Setup_Specif_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable { Name = "MMOptionGroup_var1", DataPath = @"@main.Input.SPEC_OPT"  }
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                            {
                                Display = "Temperature",
                                DisplayResourceKey = "MMRGibbs_Setup_Specif_ViewModel__CxvSpecOption_Display_Temperature",
                                Value = "MMOptionGroup_MultiMapOption_1",
                                Values =
                                {
                                    new CxvMultiMapValue {  Variable = "MMOptionGroup_var1", Value = "TEMP" }
                                }
                            },new CxvMultiMapOption
                            {
                                Display = "Heat duty",
                                DisplayResourceKey = "MMRGibbs_Setup_Specif_ViewModel__CxvSpecOption_Display_Heat_duty",
                                Value = "MMOptionGroup_MultiMapOption_2",
                                Values =
                                {
                                    new CxvMultiMapValue {  Variable = "MMOptionGroup_var1", Value = "DUTY" }
                                }
                            }    
                    	},
                IsEnabledCondition = new CxvLogicalTest
                                    { 
                                        DataPath = @"@main.CC Nodes.INHSTR"
                                    }
                });
                
        /// <summary>
        /// Bound directly to NPSOL with no conditions, like spnMaxL_liqphase.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnNpsol_npsol_Property =
            CxvPropertyDeclaration.Register("spnNpsol_npsol", typeof(MMRGibbs_Setup_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = @"@main.Input.NPSOL"
                });

        /// <summary>
        /// Exposes the command that opens the solids form; it has no CanExecute delegate here.
        /// </summary>
        public ICommand cmdSolids_Command
        {
            // The null-coalescing assignment builds the delegate command on first read and returns
            // the cached instance after that, so every binding shares one command.
            get { return _cmdSolids_Command ?? (_cmdSolids_Command = new CxvDelegateCommand<object>(cmdSolids_CommandExecute)); }
        }
        
        /// <summary>
        /// Each getter returns whatever GetValue yields for its declaration, typed as object, and
        /// none has a setter; writes are left to the registered property objects and their data
        /// paths.
        /// </summary>
        public object cboPhType_MultiMap
        {
            get { return GetValue(cboPhType_MultiMap_Property); }
        }

        public object spnMaxL_liqphase
        {
            get { return GetValue(spnMaxL_liqphase_Property); }
        }
                
        public object chkPureSol_vapor
        {
            get { return GetValue(chkPureSol_vapor_Property); }
        }
                
        public object MMLBUText2_temp
        {
            get { return GetValue(MMLBUText2_temp_Property); }
        }

        public object MMLBUText1_duty
        {
            get { return GetValue(MMLBUText1_duty_Property); }
        }

        public object lbtuPres_pres
        {
            get { return GetValue(lbtuPres_pres_Property); }
        }
                
        public object MMCheckBox1_var1
        {
            get { return GetValue(MMCheckBox1_var1_Property); }
        }
                
        public object Visible_State
        {
            get { return GetValue(Visible_State_Property); }
        }

        public object Visible_State2
        {
            get { return GetValue(Visible_State2_Property); }
        }

        public object MMOptionGroup_MultiMap
        {
            get { return GetValue(MMOptionGroup_MultiMap_Property); }
        }
                
        public object spnNpsol_npsol
        {
            get { return GetValue(spnNpsol_npsol_Property); }
        }

        #region Command Handlers

        ///<summary>
        /// Call the DisplayForm routine in the base class to display the MMRGibbs_DB_Solids form.
        ///</summary>
        ///<param name="parameter">The button clicked</param>
        private void cmdSolids_CommandExecute(object parameter)
        {
            // Names the solids form by its ProgId and supplies help file and topic values with it.
            // ShortName comes from the localized resources rather than a literal, so the form's
            // short title follows the active culture.
            DisplayFormEventArgs displayFormEventArgs = new DisplayFormEventArgs()
            {
                FormProgId = "MMRGibbs.MMRGibbs_DB_Solids",
                LegacyFlags = 0,
                HelpId = 72,
                HelpFile = "rgibbs.hlp",
                ShowPrompts = true,
                ShortName = Resources.MMRGibbs_DB_Solids_ViewModel__Solid_Phases_ShortName
            };

            //Display the MMRGibbs_DB_Solids form.
            base.DisplayForm(displayFormEventArgs);
        }

        #endregion

    }

    /// <summary>
    /// Interaction logic for MMRGibbs_Setup_Specif.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRGibbs.MMRGibbs_Setup_Specif")]
    public partial class MMRGibbs_Setup_Specif : MMTabPage
    {
        /// <summary>
        /// Assigns ViewModelType before InitializeComponent runs, so the type is already set while
        /// the XAML content loads.
        /// </summary>
        public MMRGibbs_Setup_Specif()
        {
            ViewModelType = typeof(MMRGibbs_Setup_Specif_ViewModel);
            InitializeComponent();
        }
    }
}
