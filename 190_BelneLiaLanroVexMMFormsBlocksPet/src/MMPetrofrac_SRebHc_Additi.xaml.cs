/*
 * Hosts a tab page whose view model exposes one input list bound to a data path, and a command
 * that opens another form. The command is built on first read. Running it packs fixed parameter
 * strings, plus one value resolved on this page, into the event arguments that are handed to
 * DisplayForm.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.Windows.Input;
using System.Windows.Markup;
using System.Runtime.InteropServices;

  
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
   /// <summary>
   /// Interaction logic for MMPetrofrac_SRebHc_Additi.xaml
   /// </summary>
   [ProgId("MMPetrofrac.MMPetrofrac_SRebHc_Additi")]
   public partial class MMPetrofrac_SRebHc_Additi : MMTabPage
   {
      public MMPetrofrac_SRebHc_Additi()
      {
         // Assigned before InitializeComponent, so the view model type is already set when the
         // XAML content loads.
         ViewModelType = typeof(MMPetrofrac_SRebHc_Additi_ViewModel);
         InitializeComponent();
      }
   }

   public class MMPetrofrac_SRebHc_Additi_ViewModel : MMTabPageViewModel
   {
      public static readonly CxvPropertyDeclaration lstpPropSet_var1_Property = CxvPropertyDeclaration.Register(
         /*Name*/"lstpPropSet_var1",
         /*OwnerType*/ typeof(MMPetrofrac_SRebHc_Additi_ViewModel),
         new CxvVariableProperty
         {
            ExposeAs = CxvVariableTypeCode.VectorUserDefinedData,
            DataPath = "@main.Input.SR_PROPERTIE.@id.@id2"
         });

      /// <summary>
      /// Read-only; the value comes through GetValue using the declaration above.
      /// </summary>
      public object lstpPropSet_var1 { get { return GetValue(lstpPropSet_var1_Property); } }

      #region cmdTableSpecifications_Command

      ICommand _cmdTableSpecifications_Command = null;

      public ICommand cmdTableSpecifications_Command
      {
         get
         {
            // Built on first read and kept in the field, so every later read returns the same
            // command instance.
            if (_cmdTableSpecifications_Command == null)
               _cmdTableSpecifications_Command =
                  new CxvDelegateCommand<object>(cmdTableSpecifications_CommandExecute);

            return _cmdTableSpecifications_Command;
         }
      }

      private void cmdTableSpecifications_CommandExecute(object parameter)
      {
         DisplayFormEventArgs arg1 = new DisplayFormEventArgs {
               FormProgId = "MMGeneric.MMGeneric_Hcur2D_TabDB",
               LegacyFlags = 0,
               HelpId =  128,
               HelpFile = "COMMON.HLP",
               ShowPrompts = true,
               ShortName = Resources.MMMultifrac_Hcurve_Additi_ViewModel_Specification_For_Tables_In_Report 
         };
         // The four "_123" entries carry fixed strings, while "id2" carries a value that
         // ResolveParameter looks up on this page each time the command runs.
         arg1.Parameters.Add("_123HEADING", "SR_HEADING");
         arg1.Parameters.Add("_123LINES", "SR_LINES");
         arg1.Parameters.Add("_123WIDE", "SR_WIDE");
         arg1.Parameters.Add("_123HIGHPREC", "SR_HIGH_PREC");
         arg1.Parameters.Add("id2", ResolveParameter("id2"));
         DisplayForm(arg1);

      }

      #endregion
   }
}
