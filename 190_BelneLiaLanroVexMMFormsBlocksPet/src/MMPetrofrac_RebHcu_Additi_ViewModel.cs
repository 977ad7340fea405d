/*
 * Exposes the id of Input.RH_PROPERTIE as a string and provides a command that opens a
 * table-specification form. The command is built on first read and then reused. When run, it fills
 * a DisplayFormEventArgs with the target ProgID, help settings, a localized short name and four
 * parameter mappings, then passes it to DisplayForm.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Input;
    
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa;
    
    using M = BelneLia.LanroVex.Localization.Properties.Resources;
    
    /// <summary>
    /// Utility class that provides access to the child data through properties.
    /// </summary>
    public class MMPetrofrac_RebHcu_Additi_ViewModel : MMTabPageViewModel
    {
        #region Command Fields
        /// <summary>
        /// Backing field for the lazily created command; it stays null until the property getter is
        /// first read.
        /// </summary>
        private System.Windows.Input.ICommand _cmdTableSpecifications_Command;
        #endregion

        #region Commands
        /// <summary>
        /// Gets the cmdTableSpecifications_Command command.
        /// </summary>
        public System.Windows.Input.ICommand cmdTableSpecifications_Command 
        {
            get
            {
                // The command is created only on first access, so every later read returns the
                // same instance and any bound button holds one stable command.
                if (_cmdTableSpecifications_Command == null)
                {
                    // Only an execute delegate is supplied; no can-execute condition is given
                    // here.
                    _cmdTableSpecifications_Command = new CxvDelegateCommand<object>(
                        cmdTableSpecifications_CommandExecute
                    );
                }

                return _cmdTableSpecifications_Command;
            }
        }
        #endregion
        
        /// <summary>
        /// Identifies the lstpPropSet_var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpPropSet_var1_Property = CxvPropertyDeclaration.Register(
            "lstpPropSet_var1"
            , typeof(MMPetrofrac_RebHcu_Additi_ViewModel)
            , new CxvVariableProperty()
            {
                ExposeAs=CxvVariableTypeCode.String,
                DataPath="@main.Input.RH_PROPERTIE.@id"
            }
        );
        
        /// <summary>
        /// Gets the lstpPropSet_var1 value.
        /// </summary>
        public object lstpPropSet_var1 
        {
            // Unlike the other files' paths, this one reads directly under @main.Input with no
            // @parent steps, and it is exposed as a String.
            get { return GetValue(lstpPropSet_var1_Property); }
        }
        
        #region Commands/Events
        /// <remarks>
        ///   This call back is for the Table Specifications button.
        /// </remarks>
        private void cmdTableSpecifications_CommandExecute(object parameter)
        {
            // Names the form to open by ProgID together with its help id, help file, prompt
            // setting and a short name from the localized resources.
            DisplayFormEventArgs displayFormArgs = new DisplayFormEventArgs()
            {
                FormProgId = "MMGeneric.MMGeneric_Hcurve_TabDB",
                LegacyFlags = 0,
                HelpId = 128,
                HelpFile = "COMMON.HLP",
                ShowPrompts = true,
                ShortName = M.MMMultifrac_Hcurve_Additi_ViewModel_Specification_For_Tables_In_Report
            };

            // Each entry maps a _123 parameter name to an RH_ node name, so the opened generic
            // form works on this block's table settings.
            displayFormArgs.Parameters.Add("_123HEADING", "RH_HEADING");
            displayFormArgs.Parameters.Add("_123LINES", "RH_LINES");
            displayFormArgs.Parameters.Add("_123WIDE", "RH_WIDE");
            displayFormArgs.Parameters.Add("_123HIGHPREC", "RH_HIGH_PREC");

            // Hands the filled arguments to the inherited DisplayForm.
            this.DisplayForm(displayFormArgs);
        }
        #endregion
    }
}
