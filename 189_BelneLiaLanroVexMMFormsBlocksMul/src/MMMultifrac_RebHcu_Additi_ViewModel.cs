/*
 * Supplies the view model for the additional-options tab: one variable bound with write access to
 * an id under the main input data, and one command. The command is created lazily and cached. When
 * run, it asks the host, through DisplayForm, to open a generic table-specification form with help
 * settings, a localized short name and four parameter mappings.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_RebHcu_Additi_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Registers lstpPropSet_var1 as a variable property bound to a data path rather than a
        /// form parameter, with write access; the read-only getter below reads it back through
        /// GetValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpPropSet_var1_Property = CxvPropertyDeclaration.Register(
            nameof(lstpPropSet_var1),
            typeof(MMMultifrac_RebHcu_Additi_ViewModel),
            new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.WriteAccess,
                DataPath = "@main.Input.RH_PROPERTIE.@id"
            });

        private ICommand _cmdTableSpecifications_Command;
        public ICommand cmdTableSpecifications_Command
        {
            get
            {
                // Created on first read and kept in the field, so each later read returns that
                // same command instance.
                if (_cmdTableSpecifications_Command == null)
                {
                    _cmdTableSpecifications_Command = new CxvDelegateCommand<object>(cmdTableSpecifications_CommandExecute);
                }
                return _cmdTableSpecifications_Command;
            }
        }

        public object lstpPropSet_var1 { get { return GetValue(lstpPropSet_var1_Property); } }

        private void cmdTableSpecifications_CommandExecute(object parameter)
        {
            // The object initializer sets the target ProgId, help file and id, and the short name
            // from localized resources.
            DisplayFormEventArgs argsDisplayFormEventArgs = new DisplayFormEventArgs()
            {
                FormProgId = "MMGeneric.MMGeneric_Hcurve_TabDB",
                LegacyFlags = 0,
                HelpId = 128,
                HelpFile = "COMMON.HLP",
                ShowPrompts = true,
                ShortName = Resources.MMMultifrac_Hcurve_Additi_ViewModel_Specification_For_Tables_In_Report
            };
            // The Parameters collection exists once the initializer has run, so the four entries
            // are added after it and before DisplayForm; each pairs a parameter name of the opened
            // form with a value string.
            argsDisplayFormEventArgs.Parameters.Add("_123LINES", "RH_LINES");
            argsDisplayFormEventArgs.Parameters.Add("_123HEADING", "RH_HEADING");
            argsDisplayFormEventArgs.Parameters.Add("_123WIDE", "RH_WIDE");
            argsDisplayFormEventArgs.Parameters.Add("_123HIGHPREC", "RH_HIGH_PREC");
            DisplayForm(argsDisplayFormEventArgs);
        }
    }
}
