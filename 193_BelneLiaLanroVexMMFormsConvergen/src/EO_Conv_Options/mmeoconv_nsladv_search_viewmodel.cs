/*
 * Gives a tab page of search settings the same kind of layout as the misc page. It holds a "mode"
 * parameter, a collection combo over MAXIT_N with ENTNSL2 as its entered path, a spin box on
 * ITDGLG, a two-choice combo on ISRCHC and a text value on RFRAC. Values live in the base class
 * and are read through GetValue. A reset command refreshes the three @mode-bound controls by
 * string property path.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    using System.Resources;
    using System.Windows;
    using System.Windows.Input;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    public class MMEOConv_NSLAdv_Search_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Stays null until CmdReset_Command is first read.
        /// </summary>
        private ICommand _CmdReset_Command;
        public ICommand CmdReset_Command
        {
            get
            {
                // Built on first access and reused afterwards, so every binding shares one command
                // bound to CmdReset_CommandExecute.
                return this._CmdReset_Command ?? (this._CmdReset_Command = new CxvDelegateCommand<object>(this.CmdReset_CommandExecute));
            }
        }
		
        /// <summary>
        /// Carries the "mode" parameter; MMAdvCombo1_var1 binds its selected item to this
        /// property's Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property =
            CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMEOConv_NSLAdv_Search_ViewModel), new CxvParameterProperty
            {
                
                Parameter = @"mode",
                
            });
		
        public object MMAdvCombo1_var2
        {
            get { return GetValue(MMAdvCombo1_var2_Property); }
        }

        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property =
            CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMEOConv_NSLAdv_Search_ViewModel), new CxvAdvCollectionProperty
            {
                
                DataPath = @"@main.Input.MAXIT_N",
                SelectedItemBinding = @"MMAdvCombo1_var2.Value",
                EnteredPaths = { @"ENTNSL2" },
                
            });
		
        public object MMAdvCombo1_var1
        {
            get { return GetValue(MMAdvCombo1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property =
            CxvPropertyDeclaration.Register("MMSpinBox3_var1", typeof(MMEOConv_NSLAdv_Search_ViewModel), new CxvVariableProperty
            {
                
                DataPath = @"@main.Input.ITDGLG.@mode",
                
            });
		
        public object MMSpinBox3_var1
        {
            get { return GetValue(MMSpinBox3_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property =
            CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMEOConv_NSLAdv_Search_ViewModel), new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable
                    {
                        Name = "MMComboBox1_var1",
                        DataPath = @"@main.Input.ISRCHC.@mode"
                    },
                },
                Options = 
                {
                    new CxvMultiMapOption
                    {
                        // Display is the literal label, and DisplayResourceKey is its lookup key
                        // made from the view model name and that label.
                        Display = @"Dogleg",
                        DisplayResourceKey = @"MMEOConv_NSLAdv_Search_ViewModel__CxvMultiMapOption_Display_Dogleg",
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
                        Display = @"Line search",
                        DisplayResourceKey = @"MMEOConv_NSLAdv_Search_ViewModel__CxvMultiMapOption_Display_Line_search",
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

        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property =
            CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMEOConv_NSLAdv_Search_ViewModel), new CxvVariableProperty
            {
                
                DataPath = @"@main.Input.RFRAC.@mode",
                
            });
		
        public object MMLBUText3_var1
        {
            get { return GetValue(MMLBUText3_var1_Property); }
        }

        /// <summary>
        /// Refreshes the spin box, the multimap combo and the text value, in that order, by
        /// property path plus ".Value". The MAXIT_N combo and the mode parameter are left as they
        /// are, and renaming a property means updating its string here.
        /// </summary>
        private void CmdReset_CommandExecute(object parameter)
        {
            base.ResolveUpdateViewPropertyPath(@"MMSpinBox3_var1.Value");
            base.ResolveUpdateViewPropertyPath(@"MMComboBox1_MultiMap.Value");
            base.ResolveUpdateViewPropertyPath(@"MMLBUText3_var1.Value");
        }

        
    }
}
