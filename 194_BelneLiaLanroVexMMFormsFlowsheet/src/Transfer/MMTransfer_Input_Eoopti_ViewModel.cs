/*
 * Defines the view-model for a tab page: four properties bound to input data paths, and a command
 * that opens an additional-options form. Each property getter reads through GetValue on its static
 * declaration. The combo box multimap converts between three display choices and the values stored
 * at AUTO_COMPS. The command object is created on first read and reused after that. Warning 1591
 * (missing XML comments on public members) is turned off here for the whole file and turned back
 * on at its end.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Transfer
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using BelneLia.LanroVex.Localization.Properties;
    
    
    public class MMTransfer_Input_Eoopti_ViewModel : MMTabPageViewModel
    {
        
        /// <summary>
        /// Stays null until the cmdAddOpt_Command getter first runs; from then on it holds that one
        /// command instance.
        /// </summary>
        private System.Windows.Input.ICommand _cmdAddOpt_Command;
        
        /// <summary>
        /// Declaration of the MMFrame1_state property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMTransfer_Input_Eoopti_ViewModel), new CxvGroupBoxProperty { DisabledPrompt = Resources.DisabledPrompt_2 });
        
        /// <summary>
        /// Declaration of the MMComboBox6_MultiMap property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox6_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox6_MultiMap", typeof(MMTransfer_Input_Eoopti_ViewModel), new CxvMultiMapProperty { 
                Variables = {
                    new CxvMultiMapVariable {
                        // Each option's value entry names this variable by the same string, so
                        // renaming it means changing all three options as well.
                        Name = "MMComboBox6_var1", 
                        DataPath = "@main.Input.AUTO_COMPS"
                    }}, 
                Options = {
                    new CxvMultiMapOption {
                        // Selecting this option puts ALWAYS into the variable; Value is the
                        // option's own identifier, not the stored data.
                        Display = "Always", 
                        DisplayResourceKey = "MMTransfer_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Always", 
                        Value = "MMComboBox6_MultiMapOption_1", 
                        Values = {
                            new CxvMultiMapValue {
                                // Must match the Name given in Variables, or this option's value
                                // has no variable to land in.
                                Variable = "MMComboBox6_var1", 
                                Value = "ALWAYS"
                            }}}, 
                    new CxvMultiMapOption {
                        Display = "No model comps", 
                        DisplayResourceKey = "MMTransfer_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_No_model_comps", 
                        Value = "MMComboBox6_MultiMapOption_2", 
                        Values = {
                            new CxvMultiMapValue {
                                // The stored strings differ from the display text, so the combo
                                // box shows "No model comps" while the data holds IF-NO-COMPS.
                                Variable = "MMComboBox6_var1", 
                                Value = "IF-NO-COMPS"
                            }}}, 
                    new CxvMultiMapOption {
                        Display = "Never", 
                        DisplayResourceKey = "MMTransfer_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Never", 
                        Value = "MMComboBox6_MultiMapOption_3", 
                        Values = {
                            new CxvMultiMapValue {
                                // Three options cover three stored values; any other value found
                                // at AUTO_COMPS matches none of them.
                                Variable = "MMComboBox6_var1", 
                                Value = "NEVER"
                            }}}}});
        
        /// <summary>
        /// Declaration of the MMLBUText10_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMTransfer_Input_Eoopti_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.AUTO_COMPS_T" });
        
        /// <summary>
        /// Declaration of the MMComboBox1_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMTransfer_Input_Eoopti_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Input, DataPath = "@main.Input.EO_COMPS" });
        
        /// <summary>
        /// Created lazily, so every read after the first returns the same command object.
        /// </summary>
        public System.Windows.Input.ICommand cmdAddOpt_Command
        {
            get
            {
                if ((this._cmdAddOpt_Command == null))
                {
                    // The delegate passes the command parameter on to cmdAddOpt_CommandExecute,
                    // which ignores it.
                    this._cmdAddOpt_Command = new CxvDelegateCommand<object>(this.cmdAddOpt_CommandExecute);
                }
                return this._cmdAddOpt_Command;
            }
        }

        /// <summary>
        /// Read-only; the value comes from the group box declaration, which also carries the
        /// disabled prompt.
        /// </summary>
        public object MMFrame1_state
        {
            get
            {
                return this.GetValue(MMFrame1_state_Property);
            }
        }
        
        public object MMComboBox6_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox6_MultiMap_Property);
            }
        }

        public object MMLBUText10_var1
        {
            get
            {
                return this.GetValue(MMLBUText10_var1_Property);
            }
        }

        /// <summary>
        /// Unlike the other properties, its declaration is exposed as an input variable for
        /// EO_COMPS.
        /// </summary>
        public object MMComboBox1_var1
        {
            get
            {
                return this.GetValue(MMComboBox1_var1_Property);
            }
        }
        
        /// <summary>
        /// Asks the base class to show the form with this ProgId, along with its help topic and a
        /// localized short name.
        /// </summary>
        private void cmdAddOpt_CommandExecute(object parameter)
        {
            this.DisplayForm(new DisplayFormEventArgs {
                    FormProgId = "MMMixer.MMMixer_AddOpt", 
                    LegacyFlags = 0, 
                    HelpId = 177, 
                    HelpFile = "common.chm", 
                    ShowPrompts = true, 
                    ShortName = Resources.MMTransfer_Input_Eoopti_ViewModel__ShortName_AdditionalOptions});
        }
    }
}

#pragma warning restore 1591
