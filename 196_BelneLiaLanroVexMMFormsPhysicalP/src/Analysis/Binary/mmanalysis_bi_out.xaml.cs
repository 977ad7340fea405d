/*
 * Defines the binary analysis output tab and its view model. The view model binds accres to the
 * PROPTAB table under the output Prop Data node. It also declares tab0_var, a tab item property
 * whose accessible data paths list @accres, so the tab item reaches that table through the accres
 * name rather than the full path. Both declarations are registered in the static constructor, and
 * the code-behind class sets this view model type before loading its markup.
 */
using System.Runtime.InteropServices;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary
{
  public class MMAnalysis_Bi_Out_ViewModel : MMTabPageViewModel
  {
    public static readonly CxvPropertyDeclaration accres_Property;
    public static readonly CxvPropertyDeclaration tab0_var_Property;

    public object accres
    {
      get
      {
        return this.GetValue(MMAnalysis_Bi_Out_ViewModel.accres_Property);
      }
    }

    public object tab0_var
    {
      get
      {
        return this.GetValue(MMAnalysis_Bi_Out_ViewModel.tab0_var_Property);
      }
    }

    public MMAnalysis_Bi_Out_ViewModel()
    {
    }

    static MMAnalysis_Bi_Out_ViewModel()
    {
      MMAnalysis_Bi_Out_ViewModel.accres_Property = CxvPropertyDeclaration.Register("accres", typeof (MMAnalysis_Bi_Out_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
      {
        DataPath = "@main.Output.Prop Data.PROPTAB"
      });
      // The entry refers to the property registered just above by its name, so renaming accres
      // means changing "@accres" here as well.
      MMAnalysis_Bi_Out_ViewModel.tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof (MMAnalysis_Bi_Out_ViewModel), (CxvPropertyBase) new CxvTabItemProperty()
      {
        AccessibleDataPaths = {
          "@accres"
        }
      });
    }
  }

  [ProgId("MMAnalysis_Bi.MMAnalysis_Bi_Out")]
  public partial class MMAnalysis_Bi_Out : MMTabTemplate, IComponentConnector
  {
    public MMAnalysis_Bi_Out()
    {
      this.ViewModelType = typeof (MMAnalysis_Bi_Out_ViewModel);
      this.InitializeComponent();
    }
  }
}
