using System.Runtime.InteropServices;

using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heater
{
   /// <summary>
   /// Provides data to support the <see cref="MMHeater_Input_FlashO"/>.
   /// </summary>
   public class MMHeater_Input_FlashO_ViewModel : MMTabPageViewModel
   {

      /// <summary>
      /// Declares the property that backs the <see cref="lbtuTol_display"/> property.
      /// </summary>
      public static readonly CxvPropertyDeclaration lbtuTol_display_Property = CxvPropertyDeclaration.Register(
         nameof(lbtuTol_display),
         typeof(MMHeater_Input_FlashO_ViewModel),
         new CxvVariableProperty
         {
            DataPath = "@main.Input.TOL"
         });

      /// <summary>
      /// Represents the 'lbtuTol_display' property.
      /// </summary>
      public object lbtuTol_display
      {
         // The tolerance and the iteration limit have no IsEnabledCondition, so these declarations
         // keep them enabled whatever the model holds.
         get
         {
            return GetValue(lbtuTol_display_Property);
         }
      }

      /// <summary>
      /// Declares the property that backs the <see cref="spnMaxit_display"/> property.
      /// </summary>
      public static readonly CxvPropertyDeclaration spnMaxit_display_Property = CxvPropertyDeclaration.Register(
         nameof(spnMaxit_display),
         typeof(MMHeater_Input_FlashO_ViewModel),
         new CxvVariableProperty
         {
            DataPath = "@main.Input.MAXIT"
         });

      /// <summary>
      /// Represents the 'spnMaxit_display' property.
      /// </summary>
      public object spnMaxit_display
      {
         get
         {
            return GetValue(spnMaxit_display_Property);
         }
      }

      /// <summary>
      /// Declares the property that backs the <see cref="lbtuT_est_display"/> property.
      /// </summary>
      public static readonly CxvPropertyDeclaration lbtuT_est_display_Property = CxvPropertyDeclaration.Register(
         nameof(lbtuT_est_display),
         typeof(MMHeater_Input_FlashO_ViewModel),
         new CxvVariableProperty
         {
            DataPath = "@main.Input.T_EST",
            IsEnabledCondition = new CxvLogicalTest
            {
               DataPath = "@main.CC Nodes.EXISTST"
            }
         });

      /// <summary>
      /// Represents the 'lbtuT_est_display' property.
      /// </summary>
      public object lbtuT_est_display
      {
         // The temperature estimate is enabled only while the "@main.CC Nodes.EXISTST" test holds.
         // Its value still comes from "@main.Input.T_EST" either way.
         get
         {
            return GetValue(lbtuT_est_display_Property);
         }
      }

      /// <summary>
      /// Declares the property that backs the <see cref="lbtuP_est_display"/> property.
      /// </summary>
      public static readonly CxvPropertyDeclaration lbtuP_est_display_Property = CxvPropertyDeclaration.Register(
         nameof(lbtuP_est_display),
         typeof(MMHeater_Input_FlashO_ViewModel),
         new CxvVariableProperty
         {
            DataPath = "@main.Input.P_EST",
            IsEnabledCondition = new CxvLogicalTest
            {
               DataPath = "@main.CC Nodes.EXISTSP"
            }
         });

      /// <summary>
      /// Represents the 'lbtuP_est_display' property.
      /// </summary>
      public object lbtuP_est_display
      {
         // The pressure estimate is gated separately by "@main.CC Nodes.EXISTSP", so it can be
         // enabled while the temperature estimate is not, and the reverse.
         get
         {
            return GetValue(lbtuP_est_display_Property);
         }
      }
   }

   /// <summary>
   /// Interaction logic for MMHeater_Input_FlashO.xaml.
   /// </summary>
   [ProgId("MMHeater.MMHeater_Input_FlashO")]
   public partial class MMHeater_Input_FlashO : MMTabPage
   {
      /// <summary>
      /// Initializes a new instance of <see cref="MMHeater_Input_FlashO"/>.
      /// </summary>
      public MMHeater_Input_FlashO()
      {
         // The view model type is assigned before InitializeComponent, so it is in place while the
         // group boxes in the markup load.
         this.ViewModelType = typeof(MMHeater_Input_FlashO_ViewModel);
         this.InitializeComponent();
      }
   }
}
