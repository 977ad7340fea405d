/*
 * Backs a tab page that offers a command opening another form, named by a ProgId string, for the
 * table specifications used in the report. It also exposes one read-only text value taken from the
 * page's data. The command object is built on the first read and reused after that. Running it
 * fills a DisplayFormEventArgs with form settings and five named parameters, then hands it to
 * DisplayForm.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;


namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
    public class MMMCompr_Hcurve_Additi_ViewModel : MMTabPageViewModel
    {
        private System.Windows.Input.ICommand _cmdTableSpecifications_Command = null;
        public System.Windows.Input.ICommand cmdTableSpecifications_Command
        {
            get
            {
                // The command is created only on the first read of the property, and later reads
                // return the same cached instance.
                if (_cmdTableSpecifications_Command == null)
                {
                    _cmdTableSpecifications_Command =
                        new BelneLia.CydaRa.CxsViewModel.CxvDelegateCommand<object>(cmdTableSpecifications_CommandExecute);
                }
                return _cmdTableSpecifications_Command;
            }
        }


        private void cmdTableSpecifications_CommandExecute(object parameter)
        {
            // Names the form to open by its ProgId and sets its help and prompt options. The short
            // name shown for the form comes from the localized resources.
            DisplayFormEventArgs displayFormEventArgs = new DisplayFormEventArgs()
            {
                FormProgId = "MMGeneric.MMGeneric_Hcurve_TabDB",
                LegacyFlags = 0,
                HelpId = 128,
                HelpFile = "COMMON.HLP",
                ShowPrompts = true,
                ShortName = Resources.MMMultifrac_Hcurve_Additi_ViewModel_Specification_For_Tables_In_Report
            };

            // The value this page resolves for "id" is passed on under the same key. The four
            // entries after it pass fixed strings, for example "_123WIDE" maps to "WIDE".
            displayFormEventArgs.Parameters.Add("id", ResolveParameter("id"));
            displayFormEventArgs.Parameters.Add("_123HEADING", "HEADING");
            displayFormEventArgs.Parameters.Add("_123LINES", "LINES");
            displayFormEventArgs.Parameters.Add("_123WIDE", "WIDE");
            displayFormEventArgs.Parameters.Add("_123HIGHPREC", "HIGH_PREC");
            DisplayForm(displayFormEventArgs);
        }
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lstpPropSet_var1_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lstpPropSet_var1",
                typeof(MMMCompr_Hcurve_Additi_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
                {
                    DataPath = "@main.Input.PROPERTIES.@id",
                    ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.CxviVariableTypeText
                });
        /// <summary>
        /// Read-only: the getter only returns the value held under the declaration above.
        /// </summary>
        public object lstpPropSet_var1
        {
            get { return GetValue(lstpPropSet_var1_Property); }
        }
    }
}
