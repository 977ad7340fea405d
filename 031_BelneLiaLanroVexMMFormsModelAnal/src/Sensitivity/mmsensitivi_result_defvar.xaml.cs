/*
 * Sets up a tab page that uses the DefVar grid view-model as its view-model type and then loads
 * its XAML layout, with a COM ProgId attached.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Sensitivity
{
   /// <summary>
   /// MMSensitivi_Result_DefVar: Interaction logic for MMSensitivi_Result_DefVar.xaml
   /// </summary>
   [System.Runtime.InteropServices.ProgId("MMSensitivity.MMSensitivi_Result_DefVar")]
   public partial class MMSensitivi_Result_DefVar : MMTabPage
   {
      public MMSensitivi_Result_DefVar()
      {
          // The view-model type is assigned ahead of InitializeComponent, so it is set when the
          // page's XAML loads.
          this.ViewModelType = typeof(MMSensitivi_Result_DefVar_ViewModel);
          InitializeComponent();
      }
   }
}
