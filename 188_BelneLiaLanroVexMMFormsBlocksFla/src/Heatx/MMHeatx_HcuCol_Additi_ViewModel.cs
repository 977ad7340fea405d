/*
 * Backs the Additi tab page with one read-only input variable and one command. The command object
 * is created on first read. When it runs, it builds a DisplayFormEventArgs that names another form
 * by ProgId, adds four name pairs to its parameter map, and passes it to DisplayForm.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    public class MMHeatx_HcuCol_Additi_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        private ICommand _cmdTableSpecifications_Command;

        public ICommand cmdTableSpecifications_Command
        {
            get
            {
                // The command is built on the first read and then kept, so every later read
                // returns the same instance.
                if (_cmdTableSpecifications_Command == null)
                {
                    _cmdTableSpecifications_Command = new CxvDelegateCommand<object>(cmdTableSpecifications_CommandExecute);
                }

                return _cmdTableSpecifications_Command;
            }
        }

        /// <summary>
        /// This is registered as an Input variable, and its value comes from the data path given
        /// here. The property below exposes it through a getter only.
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpPropSet_var1_Property = CxvPropertyDeclaration.Register("lstpPropSet_var1", typeof(MMHeatx_HcuCol_Additi_ViewModel),
                new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Input, DataPath = "@main.Input.CPROPERTIES.@id", }
        );

        public object lstpPropSet_var1
        {
            get { return GetValue(lstpPropSet_var1_Property); }
        }

        private void cmdTableSpecifications_CommandExecute(object parameter)
        {
            var displayFormEventArgs = new DisplayFormEventArgs
            {
                FormProgId = "MMGeneric.MMGeneric_Hcurve_TabDB",
                LegacyFlags = 0,
                HelpId = 128,
                HelpFile = "COMMON.HLP",
                ShowPrompts = true,
                ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMDecanter_Hcurve_Additi_ViewModel_SpecsForTableInReport,
            };

            // Each entry pairs a parameter name with a key string. All four are added to the same
            // args object before it reaches DisplayForm.
            displayFormEventArgs.Parameters.Add("_123LINES", "CLINES");
            displayFormEventArgs.Parameters.Add("_123HEADING", "CHEADING");
            displayFormEventArgs.Parameters.Add("_123WIDE", "CWIDE");
            displayFormEventArgs.Parameters.Add("_123HIGHPREC", "CHIGH_PREC");
            DisplayForm(displayFormEventArgs);
        }
    }
}
