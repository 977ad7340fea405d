/*
 * Backs a tab page of convergence settings by declaring, in static fields, how each view property
 * maps to a path under @main.Input, with some enabled or shown only when a flag under @main.CC
 * Nodes holds. The read-only getters fetch those values through the inherited GetValue using the
 * matching declaration. Four option maps turn displayed choices into the strings stored for the
 * solver, algorithm, holdup and pressure settings. Three commands are built on first read and
 * cached; each one, when run, asks the base class to open a parameter form with its own help id
 * and localized title.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Flubed
{
    using System.Windows;
    using System.Windows.Input;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using System;
    using BelneLia.LanroVex.Localization.Properties;
    
    /// <summary>
    /// Adds no state beyond three cached commands; everything else is static declarations plus
    /// getters over them. Each declaration is registered with this type as owner, so the name
    /// passed to Register and the getter that reads it belong together: renaming one without the
    /// other breaks the pairing.
    /// </summary>
    public class MMflubed_Input_Conver_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Null until cmdNewtonParam_Command is first read, then holds the same command for the
        /// life of this view model.
        /// </summary>
        private ICommand _cmdNewtonParam_Command;
        
        /// <summary>
        /// Every plain variable declaration follows this shape: a registered name, this owner type,
        /// and a CxvVariableProperty whose DataPath names the input node the value comes from.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBTUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBTUText7_var1", typeof(MMflubed_Input_Conver_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TOLERANCE" });
        
        public static readonly CxvPropertyDeclaration spnNomaxsteps_var1_Property = CxvPropertyDeclaration.Register("spnNomaxsteps_var1", typeof(MMflubed_Input_Conver_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MAX_IT" });
        
        /// <summary>
        /// The registered name ends in _display rather than _var1, and the getter below uses the
        /// same name, so any view binding must use this exact spelling.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnNocallbot_display_Property = CxvPropertyDeclaration.Register("spnNocallbot_display", typeof(MMflubed_Input_Conver_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.NCELL_BOTTOM" });
        
        public static readonly CxvPropertyDeclaration spnNoDilute_display_Property = CxvPropertyDeclaration.Register("spnNoDilute_display", typeof(MMflubed_Input_Conver_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.NCELL_DILUTE" });
        
        public static readonly CxvPropertyDeclaration MMLBTUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBTUText1_var1", typeof(MMflubed_Input_Conver_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MASS_TH", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.BEDMACT" } });
        
        public static readonly CxvPropertyDeclaration MMLBTUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBTUText2_var1", typeof(MMflubed_Input_Conver_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PDROP_TH", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PDROPACT" } });
        
        public static readonly CxvPropertyDeclaration MMLBTUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBTUText6_var1", typeof(MMflubed_Input_Conver_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.FLASH_TOL" });
        
        public static readonly CxvPropertyDeclaration spnNomaxtera_var1_Property = CxvPropertyDeclaration.Register("spnNomaxtera_var1", typeof(MMflubed_Input_Conver_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.FLASH_MAXIT" });
        
        public static readonly CxvPropertyDeclaration MMLBTUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBTUText9_var1", typeof(MMflubed_Input_Conver_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TINIT" });
        
        public static readonly CxvPropertyDeclaration ReactConv_var_Property = CxvPropertyDeclaration.Register("ReactConv_var", typeof(MMflubed_Input_Conver_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PSDACT" } });
        
        public static readonly CxvPropertyDeclaration lbtuMassBalTol_MBTol_Property = CxvPropertyDeclaration.Register("lbtuMassBalTol_MBTol", typeof(MMflubed_Input_Conver_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MB_TOL" });
        
        /// <summary>
        /// A multi-map links one named variable to a data path and lists options that each write a
        /// value to that variable. Each Variable string inside Values must match a Name in
        /// Variables, here cboSolver_Solver, or the option has nothing to write to.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSolver_MultiMap_Property = CxvPropertyDeclaration.Register("cboSolver_MultiMap", typeof(MMflubed_Input_Conver_ViewModel), new CxvMultiMapProperty
        {
            Variables = 
            {
                new CxvMultiMapVariable { Name = "cboSolver_Solver", DataPath = "@main.Input.SOLVER" }
            },
            Options = 
            {
                new CxvMultiMapOption
                {
                    // Choosing the option whose Value token is cboSolver_MultiMapOption_1 stores
                    // BROYDEN at @main.Input.SOLVER, and the second option stores NEWTON; the
                    // Display text is the fallback when the resource key gives no localized text.
                    Display = "Broyden", DisplayResourceKey = "MMflubed_Input_Conver_ViewModel__CxvMultiMapOption_Display_Broyden", Value = "cboSolver_MultiMapOption_1", 
                    Values = 
                    {
                        new CxvMultiMapValue { Variable = "cboSolver_Solver", Value = "BROYDEN" }
                    }
                }, 
                new CxvMultiMapOption
                {
                    Display = "Newton", DisplayResourceKey = "MMflubed_Input_Conver_ViewModel__CxvMultiMapOption_Display_Newton", Value = "cboSolver_MultiMapOption_2", 
                    Values = 
                    {
                        new CxvMultiMapValue { Variable = "cboSolver_Solver", Value = "NEWTON" }
                    }
                }
            }
        });
        
        public static readonly CxvPropertyDeclaration spnMMaxit_MMaxit_Property = CxvPropertyDeclaration.Register("spnMMaxit_MMaxit", typeof(MMflubed_Input_Conver_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MB_MAXIT" });
        
        public static readonly CxvPropertyDeclaration cmdNewtonParam_var1_Property = CxvPropertyDeclaration.Register("cmdNewtonParam_var1", typeof(MMflubed_Input_Conver_ViewModel), new CxvCmdButtonProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.NEWTON" } });
        
        public static readonly CxvPropertyDeclaration fraEnergy_state_Property = CxvPropertyDeclaration.Register("fraEnergy_state", typeof(MMflubed_Input_Conver_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.NOTSP1" } });
        
        public static readonly CxvPropertyDeclaration lbtuEnerBalTol_EBTol_Property = CxvPropertyDeclaration.Register("lbtuEnerBalTol_EBTol", typeof(MMflubed_Input_Conver_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.REAC_TOL" });
        
        public static readonly CxvPropertyDeclaration spnEBMaxit_EBMaxit_Property = CxvPropertyDeclaration.Register("spnEBMaxit_EBMaxit", typeof(MMflubed_Input_Conver_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.REAC_MAXIT" });
        
        public static readonly CxvPropertyDeclaration lbtuMaxTstep_max_tstep_Property = CxvPropertyDeclaration.Register("lbtuMaxTstep_max_tstep", typeof(MMflubed_Input_Conver_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MAX_TSTEP" });
        
        private ICommand _cmdAdvParam_Command;
        
        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMflubed_Input_Conver_ViewModel), new CxvMultiMapProperty
        {
            Variables = 
            {
                new CxvMultiMapVariable { Name = "MMOptionGroup1_var1", DataPath = "@main.Input.ALGORITHM" }
            },
            Options = 
            {
                new CxvMultiMapOption
                {
                    // The resource keys for these three options use a different prefix from the
                    // class name, so they must be looked up under exactly these strings.
                    Display = "Do not use integration", DisplayResourceKey = "MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display_Do_not_use_integration", Value = "MMOptionGroup1_MultiMapOption_1", 
                    Values = 
                    {
                        new CxvMultiMapValue { Variable = "MMOptionGroup1_var1", Value = "SOLVER" }
                    }
                }, 
                new CxvMultiMapOption
                {
                    Display = "Always use integration", DisplayResourceKey = "MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display_Always_use_integration", Value = "MMOptionGroup1_MultiMapOption_2", 
                    Values = 
                    {
                        new CxvMultiMapValue { Variable = "MMOptionGroup1_var1", Value = "INTEGRATOR" }
                    }
                }, 
                new CxvMultiMapOption
                {
                    Display = "Initialize using integration", DisplayResourceKey = "MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display_Initialize_using_integration", Value = "MMOptionGroup1_MultiMapOption_3", 
                    Values = 
                    {
                        new CxvMultiMapValue { Variable = "MMOptionGroup1_var1", Value = "MIXED" }
                    }
                }
            }
        });
        
        public static readonly CxvPropertyDeclaration cmdIntParam_var1_Property = CxvPropertyDeclaration.Register("cmdIntParam_var1", typeof(MMflubed_Input_Conver_ViewModel), new CxvCmdButtonProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.INTEG" } });
        
        private ICommand _cmdIntParam_Command;
        
        public static readonly CxvPropertyDeclaration Holdup_MultiMap_Property = CxvPropertyDeclaration.Register("Holdup_MultiMap", typeof(MMflubed_Input_Conver_ViewModel), new CxvMultiMapProperty
        {
            Variables = 
            {
                new CxvMultiMapVariable { Name = "Holdup_var1", DataPath = "@main.Input.HOLDUP_CONV" }
            },
            Options = 
            {
                new CxvMultiMapOption
                {
                    Display = "RootN1", Value = "Holdup_MultiMapOption_1", 
                    Values = 
                    {
                        new CxvMultiMapValue { Variable = "Holdup_var1", Value = "ROOTN1" }
                    }
                }, 
                new CxvMultiMapOption
                {
                    Display = "Brent", Value = "Holdup_MultiMapOption_2", 
                    Values = 
                    {
                        new CxvMultiMapValue { Variable = "Holdup_var1", Value = "BRENT" }
                    }
                }
            }
        });
        
        public static readonly CxvPropertyDeclaration Pressure_MultiMap_Property = CxvPropertyDeclaration.Register("Pressure_MultiMap", typeof(MMflubed_Input_Conver_ViewModel), new CxvMultiMapProperty
        {
            Variables = 
            {
                new CxvMultiMapVariable { Name = "Pressure_var1", DataPath = "@main.Input.PRES_CONV" }
            },
            Options = 
            {
                new CxvMultiMapOption
                {
                    Display = "RootN1", DisplayResourceKey = "MMflubed_Input_Conv_ViewModel__Solver_MultiMapOption_1", Value = "Pressure_MultiMapOption_1", 
                    Values = 
                    {
                        new CxvMultiMapValue { Variable = "Pressure_var1", Value = "ROOTN1" }
                    }
                }, 
                new CxvMultiMapOption
                {
                    Display = "Brent", DisplayResourceKey = "MMflubed_Input_Conv_ViewModel__Solver_MultiMapOption_2", Value = "Pressure_MultiMapOption_2", 
                    Values = 
                    {
                        new CxvMultiMapValue { Variable = "Pressure_var1", Value = "BRENT" }
                    }
                }
            }
        });
        
        /// <summary>
        /// Creates the command on the first read and returns that same instance on every later
        /// read, so a view bound to it always sees one stable object.
        /// </summary>
        public ICommand cmdNewtonParam_Command
        {
            get
            {
                if (_cmdNewtonParam_Command == null)
                {
                    _cmdNewtonParam_Command = new CxvDelegateCommand<object>(cmdNewtonParam_CommandExecute);
                }
                return _cmdNewtonParam_Command;
            }
        }
        
        /// <summary>
        /// Each getter in this class takes no arguments beyond its paired static declaration and
        /// returns object; none has a setter.
        /// </summary>
        public object MMLBTUText7_var1
        {
            get
            {
                return GetValue(MMLBTUText7_var1_Property);
            }
        }
        
        public object spnNomaxsteps_var1
        {
            get
            {
                return GetValue(spnNomaxsteps_var1_Property);
            }
        }
        
        public object spnNocallbot_display
        {
            get
            {
                return GetValue(spnNocallbot_display_Property);
            }
        }
        
        public object spnNoDilute_display
        {
            get
            {
                return GetValue(spnNoDilute_display_Property);
            }
        }
        
        public object MMLBTUText1_var1
        {
            get
            {
                return GetValue(MMLBTUText1_var1_Property);
            }
        }
        
        public object MMLBTUText2_var1
        {
            get
            {
                return GetValue(MMLBTUText2_var1_Property);
            }
        }
        
        public object MMLBTUText6_var1
        {
            get
            {
                return GetValue(MMLBTUText6_var1_Property);
            }
        }
        
        public object spnNomaxtera_var1
        {
            get
            {
                return GetValue(spnNomaxtera_var1_Property);
            }
        }
        
        public object MMLBTUText9_var1
        {
            get
            {
                return GetValue(MMLBTUText9_var1_Property);
            }
        }
        
        /// <summary>
        /// Returns whatever GetValue yields for the group box declaration; the declaration has no
        /// DataPath, so this entry exists for its visibility test rather than for a stored input.
        /// </summary>
        public object ReactConv_var
        {
            get
            {
                return GetValue(ReactConv_var_Property);
            }
        }
        
        public object lbtuMassBalTol_MBTol
        {
            get
            {
                return GetValue(lbtuMassBalTol_MBTol_Property);
            }
        }
        
        public object cboSolver_MultiMap
        {
            get
            {
                return GetValue(cboSolver_MultiMap_Property);
            }
        }
        
        public object spnMMaxit_MMaxit
        {
            get
            {
                return GetValue(spnMMaxit_MMaxit_Property);
            }
        }
        
        public object cmdNewtonParam_var1
        {
            get
            {
                return GetValue(cmdNewtonParam_var1_Property);
            }
        }
        
        /// <summary>
        /// Builds the request for the Newton method parameters form and hands it to DisplayForm on
        /// the base class; the form id, help id 17, help file and localized short name travel
        /// together in the event args.
        /// </summary>
        private void cmdNewtonParam_CommandExecute(object parameter)
        {
            // LegacyFlags is cast to short because the property takes that type, and HelpId is set
            // through a nullable int, so leaving it out would pass null rather than a number.
            DisplayFormEventArgs e = new DisplayFormEventArgs
            {
                FormProgId = "MMRCSTR.MMRCSTR_DB_Newton", 
                LegacyFlags = ((short)(0)), 
                HelpId = new System.Nullable<int>(17), 
                HelpFile = "ap-fluidized.hlp", 
                ShowPrompts = true, 
                ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMRCSTR_Conver_Conver_ViewModel_ShortName_Newton_Method_Parameters
            };
            // All three execute methods end this way; which form opens is decided only by the args
            // built just before.
            this.DisplayForm(e);
        }
        
        public object fraEnergy_state
        {
            get
            {
                return GetValue(fraEnergy_state_Property);
            }
        }
        
        public object lbtuEnerBalTol_EBTol
        {
            get
            {
                return GetValue(lbtuEnerBalTol_EBTol_Property);
            }
        }
        
        public object spnEBMaxit_EBMaxit
        {
            get
            {
                return GetValue(spnEBMaxit_EBMaxit_Property);
            }
        }
        
        public object lbtuMaxTstep_max_tstep
        {
            get
            {
                return GetValue(lbtuMaxTstep_max_tstep_Property);
            }
        }
        
        /// <summary>
        /// Same lazy pattern as the Newton command: built on first read, cached in
        /// _cmdAdvParam_Command afterwards.
        /// </summary>
        public ICommand cmdAdvParam_Command
        {
            get
            {
                if (_cmdAdvParam_Command == null)
                {
                    _cmdAdvParam_Command = new CxvDelegateCommand<object>(cmdAdvParam_CommandExecute);
                }
                return _cmdAdvParam_Command;
            }
        }
        
        /// <summary>
        /// Requests the advanced convergence parameters form with help id 19 in the same help file
        /// as the other two commands.
        /// </summary>
        private void cmdAdvParam_CommandExecute(object parameter)
        {
            DisplayFormEventArgs e = new DisplayFormEventArgs
            {
                FormProgId = "MMRCSTR.MMRCSTR_DB_AdvConv", 
                LegacyFlags = ((short)(0)), 
                HelpId = new System.Nullable<int>(19), 
                HelpFile = "ap-fluidized.hlp", 
                ShowPrompts = true, 
                ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMRCSTR_Conver_Conver_ViewModel_ShortName_Advanced_Convergence_Parameters
            };
            this.DisplayForm(e);
        }
        
        public object MMOptionGroup1_MultiMap
        {
            get
            {
                return GetValue(MMOptionGroup1_MultiMap_Property);
            }
        }
        
        public object cmdIntParam_var1
        {
            get
            {
                return GetValue(cmdIntParam_var1_Property);
            }
        }
        
        /// <summary>
        /// Built on first read and cached in _cmdIntParam_Command; the enable state for the button
        /// is kept apart in cmdIntParam_var1.
        /// </summary>
        public ICommand cmdIntParam_Command
        {
            get
            {
                if (_cmdIntParam_Command == null)
                {
                    _cmdIntParam_Command = new CxvDelegateCommand<object>(cmdIntParam_CommandExecute);
                }
                return _cmdIntParam_Command;
            }
        }
        
        /// <summary>
        /// Requests the integration parameters form with help id 21; the three commands differ only
        /// in form id, help id and resource title.
        /// </summary>
        private void cmdIntParam_CommandExecute(object parameter)
        {
            DisplayFormEventArgs e = new DisplayFormEventArgs
            {
                FormProgId = "MMRCSTR.MMRCSTR_DB_AdvInt", 
                LegacyFlags = ((short)(0)), 
                HelpId = new System.Nullable<int>(21), 
                HelpFile = "ap-fluidized.hlp", 
                ShowPrompts = true, 
                ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMRCSTR_Conver_Conver_ViewModel_ShortName_Integration_Parameters
            };
            this.DisplayForm(e);
        }
        
        public object Holdup_MultiMap
        {
            get
            {
                return GetValue(Holdup_MultiMap_Property);
            }
        }
        
        public object Pressure_MultiMap
        {
            get
            {
                return GetValue(Pressure_MultiMap_Property);
            }
        }
    }
}
