/*
 * Sets up a tab template that uses MMSensitivi_Result_ViewModel as its view-model type and then
 * loads the XAML layout, with a COM ProgId attached.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Sensitivity
{
   /// <summary>
   /// MMSensitivi_Result: Interaction logic for MMSensitivi_Result.xaml
   /// </summary>
   [System.Runtime.InteropServices.ProgId("MMSensitivity.MMSensitivi_Result")]
   public partial class MMSensitivi_Result : MMTabTemplate
   {
      public MMSensitivi_Result()
      {
          // This is set before InitializeComponent, so the type is already in place when the XAML
          // content loads.
          this.ViewModelType = typeof(MMSensitivi_Result_ViewModel);
          InitializeComponent();
      }
   }
}
