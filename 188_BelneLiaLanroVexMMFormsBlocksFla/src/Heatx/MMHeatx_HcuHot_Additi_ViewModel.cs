/*
 * Backs a tab page with a string-exposed variable read from the @main.Input.HPROPERTIES data path
 * and with one command. Running the command builds a DisplayFormEventArgs for the
 * MMGeneric_Hcurve_TabDB form, with fixed help settings and a localized short name. It also adds
 * four parameter pairs, each keying a _123 name to an H-prefixed name string, and hands the
 * request to DisplayForm.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Composite.Presentation.Regions;
using global::BelneLia.LanroVex.MMControls;
public class MMHeatx_HcuHot_Additi_ViewModel : MMTabPageViewModel
{

private ICommand _cmdTableSpecifications_Command;
public ICommand cmdTableSpecifications_Command
{
	get
	{

		// The command is built on first read and then reused, so every binding that reads this
		// property gets the same instance.
		if (_cmdTableSpecifications_Command == null)
		{
			_cmdTableSpecifications_Command = new CxvDelegateCommand<object>(cmdTableSpecifications_CommandExecute);
		}
		return _cmdTableSpecifications_Command;
	}
}
public static readonly CxvPropertyDeclaration lstpPropSet_var1_Property = CxvPropertyDeclaration.Register("lstpPropSet_var1", typeof(MMHeatx_HcuHot_Additi_ViewModel), new CxvVariableProperty{ExposeAs = CxvVariableTypeCode.cxvScalarStrings,  DataPath="@main.Input.HPROPERTIES.@id"});
public object lstpPropSet_var1
{
    get { return GetValue(lstpPropSet_var1_Property); }
}
private void cmdTableSpecifications_CommandExecute(object parameter)
{
	DisplayFormEventArgs eventArgs = new DisplayFormEventArgs
	{
			FormProgId = "MMGeneric.MMGeneric_Hcurve_TabDB",
			LegacyFlags = 0,
			HelpId = 128,
			HelpFile = "COMMON.HLP",
			ShowPrompts = true,
			ShortName = Resources.MMDecanter_Hcurve_Additi_ViewModel_SpecsForTableInReport
	};
	// Each pair keys a parameter name of the opened form to a name string; the four keys are
	// distinct, so no Add repeats a key.
	eventArgs.Parameters.Add("_123LINES", "HLINES");
	eventArgs.Parameters.Add("_123HEADING", "HHEADING");
	eventArgs.Parameters.Add("_123WIDE", "HWIDE");
	eventArgs.Parameters.Add("_123HIGHPREC", "HHIGH_PREC");
	DisplayForm(eventArgs);
}
}
}
