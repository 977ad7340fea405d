/*
 * Declares the data bindings behind the column configuration tab: each registered property ties
 * one control to a data path under @main, and the read-only properties at the end return those
 * values through GetValue. A spec selector offers six operating specifications, and each of their
 * data paths is also registered as its own variable property. Three combo boxes translate their
 * displayed choices into stored code strings. A command button, enabled by a logical test on a
 * node path, opens a separate stage wizard form. The view sets ViewModelType to this class.
 */
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Has no instance state beyond the cached command; every bound value comes from the static
    /// declarations through GetValue.
    /// </summary>
    public class MMPetrofrac_Setup_Config_ViewModel : MMTabPageViewModel
    {
        

        /// <summary>
        /// A spec selector whose six options each pair a display text and resource key with the
        /// data path that option writes to; Count is set to 2 alongside the six options. Each
        /// option's DataPath also appears in one of the spcOpSpec1_* variable properties below, so
        /// both declarations must change together if a path moves.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcOpSpec1_Property =
            CxvPropertyDeclaration.Register(  
                "spcOpSpec1",
                typeof(MMPetrofrac_Setup_Config_ViewModel),
                new CxvSpecProperty()
                {
                    Options = 
                    { 
                        new CxvSpecOption()
                        {
                            // The literal Display text sits next to a DisplayResourceKey, so a
                            // renamed option needs both values updated.
                            Display = "Distillate rate"
                            ,DisplayResourceKey = "MMPetrofrac_Setup_Config_ViewModel__CxvSpecOption_Display_Distillate_rate"
                            ,DataPath = "@main.Input.BASIS_D"
                        }
                        ,new CxvSpecOption()
                        {
                            Display = "Reflux ratio"
                            ,DisplayResourceKey = "MMPetrofrac_Setup_Config_ViewModel__CxvSpecOption_Display_Reflux_ratio"
                            ,DataPath = "@main.Input.BASIS_RR"
                        }
                        ,new CxvSpecOption()
                        {
                            Display = "Bottoms rate"
                            ,DisplayResourceKey = "MMPetrofrac_Setup_Config_ViewModel__CxvSpecOption_Display_Bottoms_rate"
                            ,DataPath = "@main.Input.BASIS_B"
                        }
                        ,new CxvSpecOption()
                        {
                            Display = "Reflux rate"
                            ,DisplayResourceKey = "MMPetrofrac_Setup_Config_ViewModel__CxvSpecOption_Display_Reflux_rate"
                            ,DataPath = "@main.Input.BASIS_L1"
                        }
                        ,new CxvSpecOption()
                        {
                            Display = "Condenser duty"
                            ,DisplayResourceKey = "MMPetrofrac_Setup_Config_ViewModel__CxvSpecOption_Display_Condenser_duty"
                            ,DataPath = "@main.Input.Q_COND"
                        }
                        ,new CxvSpecOption()
                        {
                            Display = "Reboiler duty"
                            ,DisplayResourceKey = "MMPetrofrac_Setup_Config_ViewModel__CxvSpecOption_Display_Reboiler_duty"
                            ,DataPath = "@main.Input.Q_REB"
                        }
                    },
                    Count = 2
                }
             );

        /// <summary>
        /// Binds the same BASIS_D path as the first spec option, so the selector and this input
        /// field share one stored value.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcOpSpec1_BASIS_D_Property =
            CxvPropertyDeclaration.Register(
                 "spcOpSpec1_BASIS_D",
                typeof(MMPetrofrac_Setup_Config_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.BASIS_D"
                }
            );

        /// <summary>
        /// Shares its BASIS_RR path with the reflux ratio spec option.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcOpSpec1_BASIS_RR_Property =
            CxvPropertyDeclaration.Register(
                 "spcOpSpec1_BASIS_RR",
                typeof(MMPetrofrac_Setup_Config_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.BASIS_RR"
                }
            );

        /// <summary>
        /// Shares its BASIS_B path with the bottoms rate spec option.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcOpSpec1_BASIS_B_Property =
            CxvPropertyDeclaration.Register(
                 "spcOpSpec1_BASIS_B",
                typeof(MMPetrofrac_Setup_Config_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.BASIS_B"
                }
            );

        /// <summary>
        /// Shares its BASIS_L1 path with the reflux rate spec option.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcOpSpec1_BASIS_L1_Property =
            CxvPropertyDeclaration.Register(
                 "spcOpSpec1_BASIS_L1",
                typeof(MMPetrofrac_Setup_Config_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.BASIS_L1"
                }
            );

        /// <summary>
        /// Shares its Q_COND path with the condenser duty spec option.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcOpSpec1_Q_COND_Property =
            CxvPropertyDeclaration.Register(
                 "spcOpSpec1_Q_COND",
                typeof(MMPetrofrac_Setup_Config_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.Q_COND"
                }
            );

        /// <summary>
        /// Shares its Q_REB path with the reboiler duty spec option; this is the last of the six
        /// paths listed in spcOpSpec1.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcOpSpec1_Q_REB_Property =
            CxvPropertyDeclaration.Register(
                 "spcOpSpec1_Q_REB",
                typeof(MMPetrofrac_Setup_Config_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.Q_REB"
                }
            );

        public static readonly CxvPropertyDeclaration cmdStageWizard_var1_Property =
            CxvPropertyDeclaration.Register(  
                "cmdStageWizard_var1",                
                typeof(MMPetrofrac_Setup_Config_ViewModel),
                new CxvCmdButtonProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.INPUTOK" },
                    DisabledPrompt = Localization.Properties.Resources.MMPetrofrac_Setup_Config_ViewModel_cmdStageWizard_var1_DisabledPrompt
                }
             );

        public static readonly CxvPropertyDeclaration spnNStage_var1_Property =
            CxvPropertyDeclaration.Register(
                 "spnNStage_var1",
                typeof(MMPetrofrac_Setup_Config_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.NSTAGE"
                }
            );

        public static readonly CxvPropertyDeclaration cboMole_Rdv_MultiMap_Property =
            CxvPropertyDeclaration.Register(  
                "cboMole_Rdv_MultiMap",
                typeof(MMPetrofrac_Setup_Config_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables = 
                    { 
                        new CxvMultiMapVariable()
                        {
                            // This Name is the key that every option's CxvMultiMapValue.Variable
                            // refers to; renaming it here without updating the six options would
                            // break their mapping.
                            Name = "cboMole_Rdv_var1",
                            DataPath = "@main.Input.CTYPE"
                        }
                    },
                    Options = 
                    { 
                        new CxvMultiMapOption()
                        {
                            // The option Value identifiers follow a numbered pattern (1 to 6) and
                            // differ from the stored codes. TOTAL is the code written to CTYPE.
                            Display = "Total"
                            ,DisplayResourceKey = "MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Total"                          
                            ,Value = "cboMole_Rdv_MultiMapOption_1",
                            Values =
                            {
                               new CxvMultiMapValue() {Variable = "cboMole_Rdv_var1", Value = "TOTAL"}                            }
                        }
                        ,new CxvMultiMapOption()
                        {
                            Display = "Subcooled "
                            ,DisplayResourceKey = "MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Subcooled"                          
                            ,Value = "cboMole_Rdv_MultiMapOption_2",
                            Values =
                            {
                               new CxvMultiMapValue() {Variable = "cboMole_Rdv_var1", Value = "SUBCOOLED"}                            }
                        }
                        ,new CxvMultiMapOption()
                        {
                            Display = "Partial-Vapor "
                            ,DisplayResourceKey = "MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Partial_Vapor"                          
                            ,Value = "cboMole_Rdv_MultiMapOption_3",
                            Values =
                            {
                               new CxvMultiMapValue() {Variable = "cboMole_Rdv_var1", Value = "PARTIAL-V"}                            }
                        }
                        ,new CxvMultiMapOption()
                        {
                            Display = "Partial-Vapor-Liquid"
                            ,DisplayResourceKey = "MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Partial_Vapor_Liquid"                          
                            ,Value = "cboMole_Rdv_MultiMapOption_4",
                            Values =
                            {
                               new CxvMultiMapValue() {Variable = "cboMole_Rdv_var1", Value = "PARTIAL-VL"}                            }
                        }
                        ,new CxvMultiMapOption()
                        {
                            Display = "None-Top feed"
                            ,DisplayResourceKey = "MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None_Top_feed"                          
                            ,Value = "cboMole_Rdv_MultiMapOption_5",
                            Values =
                            {
                               new CxvMultiMapValue() {Variable = "cboMole_Rdv_var1", Value = "NONE-TOPFEED"}                            }
                        }
                        ,new CxvMultiMapOption()
                        {
                            Display = "None-Top pumparound"
                            ,DisplayResourceKey = "MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None_Top_pumparound"                          
                            ,Value = "cboMole_Rdv_MultiMapOption_6",
                            Values =
                            {
                               new CxvMultiMapValue() {Variable = "cboMole_Rdv_var1", Value = "NONE-TOPPA"}                            }
                        }
                    }
                }
             );

        public static readonly CxvPropertyDeclaration cboREBOILER_MultiMap_Property =
            CxvPropertyDeclaration.Register(  
                "cboREBOILER_MultiMap",
                typeof(MMPetrofrac_Setup_Config_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables = 
                    { 
                        new CxvMultiMapVariable()
                        {
                            // Every option in this map refers back to this variable name through
                            // its Variable field.
                            Name = "cboREBOILER_var1",
                            DataPath = "@main.Input.RTYPE"
                        }
                    },
                    Options = 
                    { 
                        new CxvMultiMapOption()
                        {
                            // The option's Value identifier is separate from the stored code
                            // KETTLE, which is the string actually written to RTYPE.
                            Display = "Kettle "
                            ,DisplayResourceKey = "MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Kettle"                          
                            ,Value = "cboREBOILER_MultiMapOption_1",
                            Values =
                            {
                               new CxvMultiMapValue() {Variable = "cboREBOILER_var1", Value = "KETTLE"}                            }
                        }
                        ,new CxvMultiMapOption()
                        {
                            Display = "None-Bottom feed"
                            ,DisplayResourceKey = "MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None_Bottom_feed"                          
                            ,Value = "cboREBOILER_MultiMapOption_2",
                            Values =
                            {
                               new CxvMultiMapValue() {Variable = "cboREBOILER_var1", Value = "NONE-BOTFEED"}                            }
                        }
                        ,new CxvMultiMapOption()
                        {
                            Display = "None-Bottom pumparound"
                            ,DisplayResourceKey = "MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None_Bottom_pumparound"                          
                            ,Value = "cboREBOILER_MultiMapOption_3",
                            Values =
                            {
                               new CxvMultiMapValue() {Variable = "cboREBOILER_var1", Value = "NONE-BOTPA"}                            }
                        }
                    }
                }
             );

        /// <summary>
        /// Maps the valid-phases combo box onto the yes/no input BLKOPFREWAT. "Vapor-Liquid" stores
        /// "NO" and "Vapor-Liquid-FreeWater" stores "YES". Unlike the other maps, each option also
        /// carries a prompt text with its own resource key.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboNphase_MultiMap_Property =
            CxvPropertyDeclaration.Register(  
                "cboNphase_MultiMap",
                typeof(MMPetrofrac_Setup_Config_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables = 
                    { 
                        new CxvMultiMapVariable()
                        {
                            // The variable name here is the one every option in this map refers
                            // to, so the two must match.
                            Name = "cboNphase_BLKOPFREWAT",
                            DataPath = "@main.Input.BLKOPFREWAT"
                        }
                    },
                    Options = 
                    { 
                        new CxvMultiMapOption()
                        {
                            // The Prompt and PromptResourceKey pair sits alongside the display
                            // text pair, so changing a description means editing both the literal
                            // and its key.
                            Display = "Vapor-Liquid"
                            ,DisplayResourceKey = "MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid"                            
                            ,Prompt = "2 phases (vapor and liquid) are considered in column calculations."
                            ,PromptResourceKey = "MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_conside"                            
                            ,Value = "cboNphase_MultiMapOption_1",
                            Values =
                            {
                               new CxvMultiMapValue() {Variable = "cboNphase_BLKOPFREWAT", Value = "NO"}                            }
                        }
                        ,new CxvMultiMapOption()
                        {
                            Display = "Vapor-Liquid-FreeWater"
                            ,DisplayResourceKey = "MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater"                            
                            ,Prompt = "3 phases (vapor, organic, and pure water) are considered in column calculations."
                            ,PromptResourceKey = "MMPetrofrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_wate"                            
                            ,Value = "cboNphase_MultiMapOption_2",
                            Values =
                            {
                               new CxvMultiMapValue() {Variable = "cboNphase_BLKOPFREWAT", Value = "YES"}                            }
                        }
                    }
                }
             );
        /// <summary>
        /// Backing field for the lazily created command; it stays null until the property is first
        /// read.
        /// </summary>
        private ICommand _cmdStageWizard_Command;

        public ICommand cmdStageWizard_Command
        {
            get
            {
                // The command is built on the first read and cached, so every later read, and each
                // binding, gets the same instance.
                if (_cmdStageWizard_Command == null)
                {
                    // Only an execute delegate is passed here; the button's enabled state comes
                    // from the cmdStageWizard_var1 declaration instead.
                    _cmdStageWizard_Command = new CxvDelegateCommand<object>(cmdStageWizard_CommandExecute);
                }
                return _cmdStageWizard_Command;
            }
        }

        /// <summary>
        /// Fills a DisplayFormEventArgs describing the stage wizard form and hands it to
        /// DisplayForm. The parameter is ignored, so the same form opens however the command is
        /// invoked.
        /// </summary>
        private void cmdStageWizard_CommandExecute(object parameter)
        {
            // Each field below is set before DisplayForm runs, since the call takes the whole
            // description at once.
            DisplayFormEventArgs v_di = new DisplayFormEventArgs();;
            v_di.LegacyFlags = 0x0000;
            v_di.HelpId =  5;
            // The help file name is set together with HelpId, so the two are passed to the form as
            // a pair.
            v_di.HelpFile = "Petrofrc.chm";
            v_di.ShowPrompts = true;
            // Lists STGWIZ as the form's only complete data path.
            v_di.CompleteDataPaths = new string[] {"STGWIZ"};
            // The form is identified by ProgId, matching the naming pattern of this view's own
            // ProgId attribute.
            v_di.FormProgId = "MMPetrofrac.MMPetrofrac_Setup_StgWiz";
            // The short name comes from localized resources rather than a literal string.
            v_di.ShortName = Localization.Properties.Resources.MMPetrofrac_Setup_Config_ViewModel_Stage_wiizard;
            // Handing the description to the base class opens the wizard; the method does no
            // further work after this.
            DisplayForm(v_di);
            return;
        }
    
        /// <summary>
        /// Each accessor below reads its value through GetValue using the matching static
        /// declaration, so a property added above needs a matching accessor here to be bindable by
        /// name.
        /// </summary>
        public object spcOpSpec1 => GetValue(spcOpSpec1_Property);

        public object spcOpSpec1_BASIS_D => GetValue(spcOpSpec1_BASIS_D_Property);

        public object spcOpSpec1_BASIS_RR => GetValue(spcOpSpec1_BASIS_RR_Property);

        public object spcOpSpec1_BASIS_B => GetValue(spcOpSpec1_BASIS_B_Property);

        public object spcOpSpec1_BASIS_L1 => GetValue(spcOpSpec1_BASIS_L1_Property);

        public object spcOpSpec1_Q_COND => GetValue(spcOpSpec1_Q_COND_Property);

        public object spcOpSpec1_Q_REB => GetValue(spcOpSpec1_Q_REB_Property);

        /// <summary>
        /// Exposes the button's state declaration for binding; executing the action goes through
        /// cmdStageWizard_Command instead.
        /// </summary>
        public object cmdStageWizard_var1 => GetValue(cmdStageWizard_var1_Property);

        public object spnNStage_var1 => GetValue(spnNStage_var1_Property);

        /// <summary>
        /// The three combo box accessors return whatever GetValue produces for their multimap
        /// declarations, typed only as object.
        /// </summary>
        public object cboMole_Rdv_MultiMap => GetValue(cboMole_Rdv_MultiMap_Property);

        public object cboREBOILER_MultiMap => GetValue(cboREBOILER_MultiMap_Property);

        public object cboNphase_MultiMap => GetValue(cboNphase_MultiMap_Property);
   }

}
