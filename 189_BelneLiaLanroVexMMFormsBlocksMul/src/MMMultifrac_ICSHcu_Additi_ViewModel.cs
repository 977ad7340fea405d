/*
 * Backs a tab page that shows a text binding to an input node and offers a command that opens a
 * generic table-specification form. The command object is created the first time its property is
 * read. Running it builds a DisplayFormEventArgs with four parameters, each pairing a parameter
 * name with an input name of this block, and passes it to DisplayForm.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using CxsViewModel = BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_ICSHcu_Additi_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Cache for the command. It stays null until the getter first runs, and the same instance
        /// is returned after that.
        /// </summary>
        private System.Windows.Input.ICommand _cmdTableSpecifications_Command = null;
        public System.Windows.Input.ICommand cmdTableSpecifications_Command
        {
            get
            {
                if (_cmdTableSpecifications_Command == null)
                {
                    _cmdTableSpecifications_Command = new CxsViewModel.CxvDelegateCommand<object>(cmdTableSpecifications_CommandExecute);
                }

                return _cmdTableSpecifications_Command;
            }
        }
        /// <summary>
        /// Exposed as plain text and bound to the ICHTR_PROPER input node.
        /// </summary>
        public readonly static CxsViewModel.CxvPropertyDeclaration lstpPropSet_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("lstpPropSet_var1", typeof(MMMultifrac_ICSHcu_Additi_ViewModel), new CxsViewModel.CxvVariableProperty() { ExposeAs = CxsViewModel.CxvVariableTypeCode.Text, DataPath = "@main.Input.ICHTR_PROPER.@id" });
        public object lstpPropSet_var1
        {
            get { return GetValue(lstpPropSet_var1_Property); }
        }
        /// <summary>
        /// The command parameter is not used. The form to open is named by FormProgId, with help id
        /// 128 in COMMON.HLP and a localized short name.
        /// </summary>
        void cmdTableSpecifications_CommandExecute(object parameter)
        {
            DisplayFormEventArgs args = new DisplayFormEventArgs()
            {
                FormProgId = "MMGeneric.MMGeneric_Hcurve_TabDB",
                LegacyFlags = 0,
                HelpId = 128,
                HelpFile = "COMMON.HLP",
                ShowPrompts = true,
                ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMMultifrac_Hcurve_Additi_ViewModel_Specification_For_Tables_In_Report
            };

            // Each entry pairs a parameter name with a name in this block, for example _123LINES
            // with ICHTR_LINES. DisplayForm is called only after all four entries are added.
            args.Parameters.Add("_123LINES", "ICHTR_LINES");
            args.Parameters.Add("_123HEADING", "ICHT_HEADING");
            args.Parameters.Add("_123WIDE", "ICHTR_WIDE");
            args.Parameters.Add("_123HIGHPREC", "ICHTR_HI_PRE");
            DisplayForm(args);
        }
    }
}
