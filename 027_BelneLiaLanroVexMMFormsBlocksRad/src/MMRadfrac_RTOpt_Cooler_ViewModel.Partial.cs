/*
 * Backs a tab page whose six check boxes each read and write a YES/NO text value at a path under
 * @main.Input, and whose close command ends the page. Each value is declared once as a static
 * CxvPropertyDeclaration that holds its data path, the two texts and a default of true. The
 * matching instance property only reads that declaration through GetValue, and its TwoWayBinding
 * attribute repeats the registered name. Closing runs UpdateAll before CloseForm, so the update
 * happens while the form is still open.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System;
    using System.Windows.Input;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    /// <summary>
    /// GetValue, UpdateAll and CloseForm come from MMTabPageViewModel; this class adds only the
    /// close command and the six property declarations.
    /// </summary>
    public class MMRadfrac_RTOpt_Cooler_ViewModel : MMTabPageViewModel
    {
        #region Delegate Command - cmdClose

        /// <summary>
        /// Stays null until cmdClose_Command is first read; after that the same instance is
        /// returned on every read.
        /// </summary>
        private ICommand _cmdClose_Command = null;

        /// <summary>
        /// Gets the command to invoke when the command cmdClose_Command is invoked
        /// </summary>
        public ICommand cmdClose_Command
        {
            get
            {
                // The first read builds a CxvDelegateCommand around cmdClose_CommandExecute,
                // passing no CanExecute delegate.
                if (_cmdClose_Command == null)
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);

                return _cmdClose_Command;
            }
        }

        /// <summary>
        /// Executes command cmdClose_Command when invoked
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            //Update form variables via PropertyChanged event callbacks
            UpdateAll();

            //Close the dialog
            CloseForm();
        }

        #endregion

        #region CxvProperty declarations

        public static readonly CxvPropertyDeclaration MMCheckBox13_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox13_var1", typeof(MMRadfrac_RTOpt_Cooler_ViewModel), 
                                                        new CxvBooleanProperty {
                                                            DataPath = "@main.Input.SPC_EFF"
                                                            , TrueValue="YES"
                                                            , FalseValue="NO"

                                                            , DefaultValue = (Boolean?) true 
                                                        });

        /// <summary>
        /// No setter is declared, so writes from the view depend on this attribute; its name must
        /// stay identical to the string passed to Register.
        /// </summary>
        [TwoWayBinding("MMCheckBox13_var1")]
        public object MMCheckBox13_var1
        {
            // Returns object rather than bool, so callers get whatever GetValue holds for this
            // declaration.
            get { return this.GetValue(MMCheckBox13_var1_Property); }
            
        }

        public static readonly CxvPropertyDeclaration MMCheckBox12_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox12_var1", typeof(MMRadfrac_RTOpt_Cooler_ViewModel), 
                                                        new CxvBooleanProperty {
                                                            DataPath = "@main.Input.SPC_WV"
                                                            , TrueValue="YES"
                                                            , FalseValue="NO"

                                                            , DefaultValue = (Boolean?) true 
                                                        });

        [TwoWayBinding("MMCheckBox12_var1")]
        public object MMCheckBox12_var1
        {
            // Reads through MMCheckBox12_var1_Property; pairing a getter with the wrong
            // declaration would show another box's value.
            get { return this.GetValue(MMCheckBox12_var1_Property); }
            
        }

        public static readonly CxvPropertyDeclaration MMCheckBox9_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox9_var1", typeof(MMRadfrac_RTOpt_Cooler_ViewModel), 
                                                        new CxvBooleanProperty {
                                                            DataPath = "@main.Input.SPC_V"
                                                            , TrueValue="YES"
                                                            , FalseValue="NO"

                                                            , DefaultValue = (Boolean?) true 
                                                        });

        [TwoWayBinding("MMCheckBox9_var1")]
        public object MMCheckBox9_var1
        {
            get { return this.GetValue(MMCheckBox9_var1_Property); }
            
        }

        public static readonly CxvPropertyDeclaration MMCheckBox11_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox11_var1", typeof(MMRadfrac_RTOpt_Cooler_ViewModel), 
                                                        new CxvBooleanProperty {
                                                            DataPath = "@main.Input.SPC_Q_STAGE"
                                                            , TrueValue="YES"
                                                            , FalseValue="NO"

                                                            , DefaultValue = (Boolean?) true 
                                                        });

        [TwoWayBinding("MMCheckBox11_var1")]
        public object MMCheckBox11_var1
        {
            get { return this.GetValue(MMCheckBox11_var1_Property); }
            
        }

        public static readonly CxvPropertyDeclaration MMCheckBox10_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox10_var1", typeof(MMRadfrac_RTOpt_Cooler_ViewModel), 
                                                        new CxvBooleanProperty {
                                                            DataPath = "@main.Input.SPC_L"
                                                            , TrueValue="YES"
                                                            , FalseValue="NO"

                                                            , DefaultValue = (Boolean?) true 
                                                        });

        [TwoWayBinding("MMCheckBox10_var1")]
        public object MMCheckBox10_var1
        {
            get { return this.GetValue(MMCheckBox10_var1_Property); }
            
        }

        public static readonly CxvPropertyDeclaration MMCheckBox8_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox8_var1", typeof(MMRadfrac_RTOpt_Cooler_ViewModel), 
                                                        new CxvBooleanProperty {
                                                            DataPath = "@main.Input.SPC_WL"
                                                            , TrueValue="YES"
                                                            , FalseValue="NO"

                                                            , DefaultValue = (Boolean?) true 
                                                        });

        [TwoWayBinding("MMCheckBox8_var1")]
        public object MMCheckBox8_var1
        {
            // Like the other five getters, it only reads; the value is changed through the bound
            // control.
            get { return this.GetValue(MMCheckBox8_var1_Property); }
            
        }


        #endregion
    }
}
