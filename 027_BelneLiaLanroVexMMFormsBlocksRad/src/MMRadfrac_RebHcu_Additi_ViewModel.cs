/*
 * View model for a tab page that exposes a list variable over RH_PROPERTIE and a command that
 * opens a separate form. Running the command builds DisplayFormEventArgs that name the form by
 * ProgId, adds four parameter mappings, and then calls DisplayForm.
 */
using System.Collections.Generic;
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_RebHcu_Additi_ViewModel : MMTabPageViewModel
    {
        private ICommand _cmdTableSpecifications_Command;
        public ICommand cmdTableSpecifications_Command
        {
            get
            {
                // Created on the first read and cached, so every later read returns the same
                // command instance.
                _cmdTableSpecifications_Command = _cmdTableSpecifications_Command ?? new CxvDelegateCommand<object>(cmdTableSpecifications_CommandExecute);
                return _cmdTableSpecifications_Command;
            }
        }
        /// <summary>
        /// Exposed as a List variable on the RH_PROPERTIE.@id path.
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpPropSet_var1_Property = CxvPropertyDeclaration.Register("lstpPropSet_var1", typeof(MMRadfrac_RebHcu_Additi_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.List, DataPath = "@main.Input.RH_PROPERTIE.@id", });
        public object lstpPropSet_var1 { get { return GetValue(lstpPropSet_var1_Property); } }

        private void cmdTableSpecifications_CommandExecute(object parameter)
        {
            var args = new DisplayFormEventArgs
            {
                FormProgId = "MMGeneric.MMGeneric_Hcurve_TabDB",
                LegacyFlags = 0,
                HelpId = 128,
                HelpFile = "COMMON.HLP",
                ShowPrompts = true,
                ShortName = Resources.MMMultifrac_Hcurve_Additi_ViewModel_Specification_For_Tables_In_Report,
            };
            // Each entry pairs a parameter name for the opened form with an RH_ name. All four are
            // added before DisplayForm, which receives the finished args.
            args.Parameters.Add("_123HEADING", "RH_HEADING");
            args.Parameters.Add("_123LINES", "RH_LINES");
            args.Parameters.Add("_123WIDE", "RH_WIDE");
            args.Parameters.Add("_123HIGHPREC", "RH_HIGH_PREC");
            DisplayForm(args);
        }

        public MMRadfrac_RebHcu_Additi_ViewModel()
        {
        }
    }
}
