/*
 * Provides a view model with one data-path property exposed as a stream set, plus a command that
 * opens a separate table-specification form. Reading the command property creates the command on
 * first access and returns the same instance afterwards. Running the command fills display
 * arguments and hands them to DisplayForm. Those arguments are a target ProgId, help settings, a
 * localized short name and four parameter-to-name pairs.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;

#region Composite using statements
using BelneLia.LanroVex.Localization;

using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.LanroVex.MMControls.CompositeEvents;
#endregion





namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public partial class MMPetrofrac_Hcurve_Additi_ViewModel : MMTabPageViewModel
    {
    	#region Block Variables

        public static readonly CxvPropertyDeclaration lstpPropSet_var1_Property = CxvPropertyDeclaration.Register(
            "lstpPropSet_var1",
            typeof(MMPetrofrac_Hcurve_Additi_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Input.CH_PROPERTIE.@id", ExposeAs = CxvVariableTypeCode.StreamSet });
        public object lstpPropSet_var1
        {
            get { return GetValue(lstpPropSet_var1_Property); }
        }


        #endregion


        #region Tab Commands

        private ICommand _cmdTableSpecifications_Command;
        public ICommand cmdTableSpecifications_Command
        {
            get
            {
               // The field is null only until the first read. After that the same
               // CxvDelegateCommand is returned on every read.
               if (_cmdTableSpecifications_Command == null)
                {
                    _cmdTableSpecifications_Command = new CxvDelegateCommand<object>(cmdTableSpecifications_CommandExecute);
                }
                return _cmdTableSpecifications_Command;
            }
        }

        private void cmdTableSpecifications_CommandExecute(object parameter)
        {
            var ondisplay = new DisplayFormEventArgs();

            ondisplay.FormProgId = "MMGeneric.MMGeneric_Hcurve_TabDB";

            ondisplay.LegacyFlags = 0;
            ondisplay.HelpId = 128;
            ondisplay.HelpFile = "COMMON.HLP";
            ondisplay.ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMMultifrac_Hcurve_Additi_ViewModel_Specification_For_Tables_In_Report;
            // Each entry maps a parameter name to a fixed name. This is the same two-string form
            // as the ResolveUpdateParameter calls in the other view models.
            ondisplay.Parameters.Add("_123LINES", "CH_LINES");
            ondisplay.Parameters.Add("_123HEADING", "CH_HEADING");
            ondisplay.Parameters.Add("_123WIDE", "CH_WIDE");
            ondisplay.Parameters.Add("_123HIGHPREC", "CH_HIGH_PREC");
            ondisplay.ShowPrompts = true;
            // DisplayForm is called last, after every field and parameter has been set.
            DisplayForm(ondisplay);
        }
		#endregion
    }


}
