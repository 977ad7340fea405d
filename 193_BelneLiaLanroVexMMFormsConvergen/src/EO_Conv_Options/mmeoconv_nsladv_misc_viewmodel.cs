/*
 * Gives a tab page of miscellaneous settings a "mode" parameter, a collection combo over MAXIT_N,
 * a two-choice combo mapped onto IDXCHK, and spin-box and text values for LODIAG and TOLFMX. Every
 * property is a static declaration read through GetValue, so the base class holds all values. The
 * three @mode-suffixed values can be refreshed together by a reset command that addresses them by
 * string property paths.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    using System.Resources;
    using System.Windows;
    using System.Windows.Input;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    public class MMEOConv_NSLAdv_Misc_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Stays null until CmdReset_Command is first read.
        /// </summary>
        private ICommand _CmdReset_Command;
        public ICommand CmdReset_Command
        {
            get
            {
                // Creates the command on first access and hands back the same instance afterwards,
                // so every binding runs CmdReset_CommandExecute through one object.
                return this._CmdReset_Command ?? (this._CmdReset_Command = new CxvDelegateCommand<object>(this.CmdReset_CommandExecute));
            }
        }
		
        /// <summary>
        /// Exposes the "mode" parameter; the collection combo below takes its selected item from
        /// this property's Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property =
            CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMEOConv_NSLAdv_Misc_ViewModel), new CxvParameterProperty
            {
                
                Parameter = @"mode",
                
            });
		
        public object MMAdvCombo1_var2
        {
            get { return GetValue(MMAdvCombo1_var2_Property); }
        }

        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property =
            CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMEOConv_NSLAdv_Misc_ViewModel), new CxvAdvCollectionProperty
            {
                
                DataPath = @"@main.Input.MAXIT_N",
                SelectedItemBinding = @"MMAdvCombo1_var2.Value",
                EnteredPaths = { @"ENTNSL3" },
                
            });
		
        public object MMAdvCombo1_var1
        {
            get { return GetValue(MMAdvCombo1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property =
            CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMEOConv_NSLAdv_Misc_ViewModel), new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable
                    {
                        Name = "MMComboBox1_var1",
                        DataPath = @"@main.Input.IDXCHK.@mode"
                    },
                },
                Options = 
                {
                    new CxvMultiMapOption
                    {
                        // Each label has a literal Display text and a DisplayResourceKey built
                        // from the view model name and that text.
                        Display = @"Check",
                        DisplayResourceKey = @"MMEOConv_NSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Check",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = @"MMComboBox1_var1",
                                Value = @"0",
                            },
                        },
                        Value = @"MMComboBox1_MultiMapOption_1",
                    },
                    new CxvMultiMapOption
                    {
                        Display = @"Do not check",
                        DisplayResourceKey = @"MMEOConv_NSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Do_not_check",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = @"MMComboBox1_var1",
                                Value = @"1",
                            },
                        },
                        Value = @"MMComboBox1_MultiMapOption_2",
                    },
                },
                
            });
		
        public object MMComboBox1_MultiMap
        {
            get { return GetValue(MMComboBox1_MultiMap_Property); }
        }

        public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property =
            CxvPropertyDeclaration.Register("MMSpinBox3_var1", typeof(MMEOConv_NSLAdv_Misc_ViewModel), new CxvVariableProperty
            {
                
                DataPath = @"@main.Input.LODIAG.@mode",
                
            });
		
        public object MMSpinBox3_var1
        {
            get { return GetValue(MMSpinBox3_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property =
            CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMEOConv_NSLAdv_Misc_ViewModel), new CxvVariableProperty
            {
                
                DataPath = @"@main.Input.TOLFMX.@mode",
                
            });
		
        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }

        /// <summary>
        /// Re-resolves the view value of the multimap combo, the spin box and the text box by path,
        /// each path being a registered property name plus ".Value". The MAXIT_N combo and the mode
        /// parameter are not in this list, and these strings must follow any renamed property.
        /// </summary>
        private void CmdReset_CommandExecute(object parameter)
        {
            base.ResolveUpdateViewPropertyPath(@"MMComboBox1_MultiMap.Value");
            base.ResolveUpdateViewPropertyPath(@"MMSpinBox3_var1.Value");
            base.ResolveUpdateViewPropertyPath(@"MMLBUText2_var1.Value");
        }

        
    }
}
