/*
 * Backs the heater's additional heating-curve tab. The view model exposes the PROPERTIES input as
 * a table and offers a command that opens a generic table-specification form. The command is built
 * on first access, and its handler packs form settings into DisplayFormEventArgs and passes them
 * to DisplayForm.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;
using System.Windows.Input;
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heater;

/// <summary>
/// Heater hcurve additi view model
/// </summary>
public class MMHeater_Hcurve_Additi_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
{
   public static readonly CxvPropertyDeclaration lstpPropSet_var1_Property = CxvPropertyDeclaration.Register("lstpPropSet_var1", typeof(MMHeater_Hcurve_Additi_ViewModel), new CxvVariableProperty() {ExposeAs = CxvVariableTypeCode.TypeTable, DataPath = "@main.Input.PROPERTIES.@id"});

   public object lstpPropSet_var1
   {
      get
      {
         return GetValue(lstpPropSet_var1_Property);
      }
   }

   private ICommand _cmdTableSpecifications_Command;

   /// <summary>
   /// Table Specifications for Table in Report Command.
   /// </summary>
   public ICommand cmdTableSpecifications_Command
   {
      get
      {
         // The command is created on the first get and cached in the field, so every later get
         // returns the same instance.
         if(_cmdTableSpecifications_Command == null)
         {
            _cmdTableSpecifications_Command = new CxvDelegateCommand<object>(cmdTableSpecifications_CommandExecute);
         }
         return _cmdTableSpecifications_Command;
      }
   }

   private void cmdTableSpecifications_CommandExecute(object parameter)
   {
      // Each Parameters pair joins a parameter name such as "_123HEADING" with a value name such
      // as "HEADING". Help points at id 128 in COMMON.HLP, and ShowPrompts is on.
      DisplayFormEventArgs eventArgs = new DisplayFormEventArgs() {
        FormProgId = "MMGeneric.MMGeneric_Hcurve_TabDB", 
        LegacyFlags = 0, 
        Parameters = {{        "_123HEADING", "HEADING"}, {        "_123LINES", "LINES"}, {        "_123WIDE", "WIDE"}, {        "_123HIGHPREC", "HIGH_PREC"}}, 
        HelpId = 128, 
        HelpFile = "COMMON.HLP", 
        ShowPrompts = true, 
        ShortName = Resources.MMDecanter_Hcurve_Additi_ViewModel_SpecsForTableInReport
      };
      DisplayForm(eventArgs);
   }
}


/// <summary>
/// Heater hcurve additi user control
/// </summary>
[ProgId("MMHeater.MMHeater_Hcurve_Additi")]
public partial class MMHeater_Hcurve_Additi : BelneLia.LanroVex.MMControls.MMTabPage
{
   /// <summary>
   /// As in the other controls, ViewModelType is assigned before InitializeComponent.
   /// </summary>
   public MMHeater_Hcurve_Additi()
   {
      ViewModelType = typeof(MMHeater_Hcurve_Additi_ViewModel);
      InitializeComponent();
   }
}
