/*
 * Backs the additional tab of the decanter H-curve page. Its view model exposes the property list
 * at @main.Input.PROPERTIES as a real array and offers a command that opens a separate
 * table-specification form. The command is built lazily; when run, it fills a DisplayFormEventArgs
 * with the target form id, help data and four parameter mappings, then hands it to DisplayForm.
 */
using System.Windows.Controls;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;
using System.Windows.Input;
using System.Runtime.InteropServices;
using Microsoft.Practices.Composite.Events;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Decanter
{
    public class MMDecanter_Hcurve_Additi_ViewModel : MMTabPageViewModel
    {
        private ICommand _cmdTableSpecifications_Command;
        public ICommand cmdTableSpecifications_Command
        {
            get
            {
                // Created on first read and cached in the field, so every later read of the
                // property returns the same command instance.
                if (_cmdTableSpecifications_Command == null)
                {
                    _cmdTableSpecifications_Command = new CxvDelegateCommand<object>(this.cmdTableSpecifications_CommandExecute);
                }
                return _cmdTableSpecifications_Command;
            }
        }

        /// <summary>
        /// ExposeAs RealArray requests the value at the PROPERTIES id path as an array of reals.
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpPropSet_var1_Property = CxvPropertyDeclaration.Register(nameof(lstpPropSet_var1), typeof(MMDecanter_Hcurve_Additi_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.RealArray, DataPath = "@main.Input.PROPERTIES.@id" });
        public object lstpPropSet_var1
        {
            get { return GetValue(lstpPropSet_var1_Property); }
        }

        /// <summary>
        /// The object argument is ignored. The four Parameters entries are added before DisplayForm
        /// so they are part of the request, each pairing a _123 name with the name it maps to, for
        /// example _123HIGHPREC to HIGH_PREC.
        /// </summary>
        private void cmdTableSpecifications_CommandExecute(object parameter)
        {
            var parameters = new DisplayFormEventArgs()
            {
                FormProgId = "MMGeneric.MMGeneric_Hcurve_TabDB",
                LegacyFlags = 0,
                HelpId = 128,
                HelpFile = "COMMON.HLP",
                ShowPrompts = true,
                ShortName = Resources.MMDecanter_Hcurve_Additi_ViewModel_SpecsForTableInReport
            };
            parameters.Parameters.Add("_123LINES", "LINES");
            parameters.Parameters.Add("_123HEADING", "HEADING");
            parameters.Parameters.Add("_123WIDE", "WIDE");
            parameters.Parameters.Add("_123HIGHPREC", "HIGH_PREC");
            DisplayForm(parameters);
        }
    }

    [System.Runtime.InteropServices.ProgId("MMDecanter.MMDecanter_Hcurve_Additi")]
    public partial class MMDecanter_Hcurve_Additi
    {
        public MMDecanter_Hcurve_Additi()
        {
            this.ViewModelType = typeof(MMDecanter_Hcurve_Additi_ViewModel);
            InitializeComponent();
        }
    }
}
